/*
 * Holds one row of small-item data in five fields exposed as plain properties, which default to
 * zero and empty strings. Mapping copies the matching columns from a DataRow and skips any that
 * are DBNull, so those fields keep their current values.
 */
using System.Data;

namespace Parameters
{
    public class o_doc_small_items
    {
        private int _MainID;
        private string _类别;
        private string _名称;
        private int _序号;
        private string _备注;

        public int MainID
        {
            set { _MainID = value; }
            get { return _MainID; }
        }
        public string 类别
        {
            set { _类别 = value; }
            get { return _类别; }
        }
        public string 名称
        {
            set { _名称 = value; }
            get { return _名称; }
        }
        public int 序号
        {
            set { _序号 = value; }
            get { return _序号; }
        }
        public string 备注
        {
            set { _备注 = value; }
            get { return _备注; }
        }

        public o_doc_small_items()
        {
            _MainID = 0;
            _类别 = "";
            _名称 = "";
            _序号 = 0;
            _备注 = "";
        }
        // 接受外部传递过来的结果集，完成数据类的赋值
        public void Mapping(DataRow dr)
        {
            // The row must contain columns named MainID, 类别, 名称, 序号 and 备注, since a missing column
            // makes the DataRow indexer throw.
            if (dr["MainID"] != System.DBNull.Value)
                _MainID = int.Parse(dr["MainID"].ToString());
            if (dr["类别"] != System.DBNull.Value)
                _类别 = dr["类别"].ToString();
            if (dr["名称"] != System.DBNull.Value)
                _名称 = dr["名称"].ToString();
            if (dr["序号"] != System.DBNull.Value)
                _序号 = int.Parse (dr["序号"].ToString());
            if (dr["备注"] != System.DBNull.Value)
                _备注 = dr["备注"].ToString();
        }
    }
}
