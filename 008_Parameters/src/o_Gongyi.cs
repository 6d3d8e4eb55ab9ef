/*
 * Holds one process (工艺) record: an integer ID and four text columns. The constructor sets the ID
 * to 0 and every string to empty. Mapping then overwrites each field from a query-result DataRow.
 * Any column that is DBNull keeps that default.
 */
using System;
using System.Data;

namespace Parameters
{
    //工艺类
    public class o_Gongyi
    {
        private int _工艺ID;///工艺ID
        private string _工艺名称;///工艺名称
        private string _分类;///分类
        private string _备注;///备注
        /// <summary>
        /// The disabled flag is kept as text rather than a bool; Mapping stores whatever the
        /// column's ToString yields.
        /// </summary>
        private string _是否停用;///是否停用

        #region 字段集合
        public int 工艺ID
        {
            get { return _工艺ID; }
            set { _工艺ID = value; }
        }

        public string 工艺名称
        {
            get { return _工艺名称; }
            set { _工艺名称 = value; }
        }

        public string 分类
        {
            get { return _分类; }
            set { _分类 = value; }
        }

        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        public string 是否停用
        {
            get { return _是否停用; }
            set { _是否停用 = value; }
        }
        #endregion

        //构造函数
        public o_Gongyi()
        {
            _工艺ID = 0;
            _工艺名称 = "";
            _分类 = "";
            _备注 = "";
            _是否停用 = "";
        }
        //映射表格查询结果
        public void Mapping(DataRow dr)
        {
            // Each column is copied only when it is not DBNull, so a null column leaves the
            // constructor default. A row lacking one of these column names makes the indexer
            // throw.
            if (dr["工艺ID"] != System.DBNull.Value)
            {
                // The ID goes through ToString and int.Parse, so a value of 12 yields 12, while
                // non-integer text throws FormatException.
                _工艺ID = int.Parse(dr["工艺ID"].ToString());
            }

            if (dr["工艺名称"] != System.DBNull.Value)
            {
                _工艺名称 = dr["工艺名称"].ToString();
            }

            if (dr["分类"] != System.DBNull.Value)
            {
                _分类 = dr["分类"].ToString();
            }

            if (dr["备注"] != System.DBNull.Value)
            {
                _备注 = dr["备注"].ToString();
            }

            if (dr["是否停用"] != System.DBNull.Value)
            {
                _是否停用 = dr["是否停用"].ToString();
            }
        }
    }
}
