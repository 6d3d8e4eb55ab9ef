/*
 * Holds two int fields and one decimal field, filled from a single DataRow by Mapping. The
 * constructor sets all three to zero, and a column holding DBNull leaves its field at that value.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_GoodsBili
    {
        private int _上级ID;       
 
        public int 上级ID
        {
            get { return _上级ID; }
            set { _上级ID = value; }
        }
        private int _下级ID;       
 
        public int 下级ID
        {
            get { return _下级ID; }
            set { _下级ID = value; }
        }
        private decimal _拆分比例;       
 
        public decimal 拆分比例
        {
            get { return _拆分比例; }
            set { _拆分比例 = value; }
        }
        
        public o_GoodsBili()
        {
            this._上级ID = 0;
            this._下级ID = 0;
            this._拆分比例 = 0;
        }
    
        /// <summary>
        /// 把DataRow的值映射到 实体对象的相应属性中
        /// </summary>
        /// <param name="dr">一条数据行</param>
        public void Mapping(DataRow dr)
        {
            // Each column is read by name, turned to text, then parsed, so a row lacking one of
            // these columns, or holding text that does not parse, makes Mapping throw; for example
            // the text "12" becomes 12.
            if (dr["上级ID"] != System.DBNull.Value)
                this._上级ID = int.Parse(dr["上级ID"].ToString());
            if (dr["下级ID"] != System.DBNull.Value)
                this._下级ID = int.Parse(dr["下级ID"].ToString());
            if (dr["拆分比例"] != System.DBNull.Value)
                this._拆分比例 = decimal.Parse(dr["拆分比例"].ToString());
            
        }
    }
}
