/*
 * Turns the rows of a DataSet's first table into typed record objects, one per row.
 * os_Soldalix_To.Mapping checks the set, sizes objs to the row count and hands each DataRow to
 * o_Soldalix_To.Mapping, which reads every column by name and parses it into its field. isValid
 * becomes true as soon as the first table is found to hold at least one row, before any row is
 * parsed.
 */
using System;

namespace Parameters
{
    public class o_Soldalix_To
    {
        /// <summary>
        /// Numbers start at zero, the time at DateTime.MinValue and strings empty, so a DBNull
        /// column leaves these defaults in place after Mapping.
        /// </summary>
        public o_Soldalix_To() { this.调库帐ID = 0; this.调库票ID = 0; this.商品ID = 0; this.序号 = 0; this.时间 = DateTime.MinValue; this.数量 = 0; this.进价 = 0; this.金额 = 0; this.批号 = ""; this.序列号 = ""; this.副数量 = 0; this.帐供应商ID = 0; }
        private int _调库帐ID;
        private int _调库票ID;
        private int _商品ID;
        private int _序号;
        private DateTime _时间;
        private decimal _数量;
        private decimal _进价;
        private decimal _金额;
        private string _批号;
        private decimal _副数量;
        private string _序列号;
        private int _帐供应商ID;
        public int 调库帐ID { set { _调库帐ID = value; } get { return _调库帐ID; } }
        public int 调库票ID { set { _调库票ID = value; } get { return _调库票ID; } }
        public int 商品ID { set { _商品ID = value; } get { return _商品ID; } }
        public int 序号 { set { _序号 = value; } get { return _序号; } }
        public DateTime 时间 { set { _时间 = value; } get { return _时间; } }
        public decimal 数量 { set { _数量 = value; } get { return _数量; } }
        public decimal 进价 { set { _进价 = value; } get { return _进价; } }
        public decimal 金额 { set { _金额 = value; } get { return _金额; } }
        public string 批号 { set { _批号 = value; } get { return _批号; } }
        public decimal 副数量 { set { _副数量 = value; } get { return _副数量; } }
        public string 序列号 { set { _序列号 = value; } get { return _序列号; } }
        public int 帐供应商ID { set { _帐供应商ID = value; } get { return _帐供应商ID; } }
        /// <summary>
        /// Each column is looked up by name, so a table without one of these twelve columns makes
        /// the DataRow indexer throw. Values go through ToString and then Parse, so text that is
        /// not a valid number or date throws a FormatException, and parsing follows the current
        /// culture.
        /// </summary>
        public void Mapping(System.Data.DataRow dr)
        {
            if (dr["调库帐ID"] != DBNull.Value)
                _调库帐ID = int.Parse(dr["调库帐ID"].ToString());
            if (dr["调库票ID"] != DBNull.Value)
                _调库票ID = int.Parse(dr["调库票ID"].ToString());
            if (dr["商品ID"] != DBNull.Value)
                _商品ID = int.Parse(dr["商品ID"].ToString());
            if (dr["序号"] != DBNull.Value)
                _序号 = int.Parse(dr["序号"].ToString());
            if (dr["时间"] != DBNull.Value)
                _时间 = DateTime.Parse(dr["时间"].ToString());
            if (dr["数量"] != DBNull.Value)
                _数量 = decimal.Parse(dr["数量"].ToString());
            if (dr["进价"] != DBNull.Value)
                _进价 = decimal.Parse(dr["进价"].ToString());
            if (dr["金额"] != DBNull.Value)
                _金额 = decimal.Parse(dr["金额"].ToString());
            if (dr["批号"] != DBNull.Value)
                _批号 = dr["批号"].ToString();
            if (dr["副数量"] != DBNull.Value)
                _副数量 = decimal.Parse(dr["副数量"].ToString());
            if (dr["序列号"] != DBNull.Value)
                _序列号 = dr["序列号"].ToString();
            if (dr["帐供应商ID"] != DBNull.Value)
                _帐供应商ID = int.Parse(dr["帐供应商ID"].ToString());
        }
    }

    public class os_Soldalix_To
    {
        public o_Soldalix_To[] objs;
        public bool isValid;
        public os_Soldalix_To() { this.isValid = false; }
        /// <summary>
        /// Returns false for a null set, a set with no tables or an empty first table, leaving objs
        /// untouched. If a row throws while parsing, isValid is already true and objs keeps null
        /// entries from that row on.
        /// </summary>
        public bool Mapping(System.Data.DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0)
                return false;
            if (ds.Tables[0].Rows.Count >= 1)
                isValid = true;
            else
                return false;
            System.Data.DataTable temp;
            if (ds != null && ds.Tables.Count != 0)
            { temp = (System.Data.DataTable)ds.Tables[0]; }
            else
                return false;
            // The array is sized from the row count: a three-row table gives objs indexes 0 to 2,
            // each filled in row order.
            objs = new o_Soldalix_To[temp.Rows.Count];
            for (int i = 0; i < temp.Rows.Count; i++)
            {
                objs[i] = new o_Soldalix_To();
                objs[i].Mapping(temp.Rows[i]);
            }
            return true;
        }
    }
}
