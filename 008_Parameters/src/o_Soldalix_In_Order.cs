/*
 * Holds one row's values: three integer IDs, two decimals and a note string. Mapping fills them
 * from a DataRow by matching column names. A column that is absent or holds DBNull is skipped, so
 * that field keeps its earlier value, which is the constructor default on a fresh instance.
 * Numeric columns are read by converting the cell to text and parsing it back.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Parameters
{
    public class o_Soldalix_In_Order
    {
        #region 私有变量
        private int _订单帐ID;
        private int _订单票ID;
        private int _商品ID;
        private decimal _数量;
        private decimal _进价;
        private string _帐备注;
        #endregion
        #region 公有方法

        public int 订单帐ID
        {
            get { return _订单帐ID; }
            set { _订单帐ID = value; }
        }
        public int 订单票ID
        {
            get { return _订单票ID; }
            set { _订单票ID = value; }
        }
        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }
        public decimal 数量
        {
            get { return _数量; }
            set { _数量 = value; }
        }
        public decimal 进价
        {
            get { return _进价; }
            set { _进价 = value; }
        }
        public string 帐备注
        {
            get { return _帐备注; }
            set { _帐备注 = value; }
        }
        #endregion
        #region 构造函数
        /// <summary>
        /// Zeros and an empty string are the values a field keeps when Mapping finds no usable
        /// column for it.
        /// </summary>
        public o_Soldalix_In_Order()
        {
            _订单帐ID = 0;
            _订单票ID = 0;
            _商品ID = 0;
            _数量 = 0;
            _进价 = 0;
            _帐备注 = "";
        }
        #endregion

        /// <summary>
        /// For example, a row whose table has only 商品ID = 5 and 数量 = DBNull sets 商品ID to 5 and
        /// leaves 数量 at 0. Parsing text means "1.5" in an ID column throws FormatException, and a
        /// value beyond the int range throws OverflowException.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // idx is only used to test whether the column exists; each read goes by column name.
            int idx = -1;
            if ((idx = dr.Table.Columns.IndexOf("订单帐ID")) >= 0)
            {
                if (dr["订单帐ID"] != DBNull.Value)
                    _订单帐ID = int.Parse(dr["订单帐ID"].ToString());
            }
            if ((idx = dr.Table.Columns.IndexOf("订单票ID")) >= 0)
            {
                if (dr["订单票ID"] != DBNull.Value)
                    _订单票ID = int.Parse(dr["订单票ID"].ToString());
            }
            if ((idx = dr.Table.Columns.IndexOf("商品ID")) >= 0)
            {
                if (dr["商品ID"] != DBNull.Value)
                    _商品ID = int.Parse(dr["商品ID"].ToString());
            }
            if ((idx = dr.Table.Columns.IndexOf("数量")) >= 0)
            {
                if (dr["数量"] != DBNull.Value)
                    _数量 = decimal.Parse(dr["数量"].ToString());
            }
            if ((idx = dr.Table.Columns.IndexOf("进价")) >= 0)
            {
                if (dr["进价"] != DBNull.Value)
                    _进价 = decimal.Parse(dr["进价"].ToString());
            }
            if ((idx = dr.Table.Columns.IndexOf("帐备注")) >= 0)
            {
                // A DBNull note keeps the current value, which is "" on a fresh instance.
                if (dr["帐备注"] != DBNull.Value)
                    _帐备注 = dr["帐备注"].ToString();
            }
        }
    }
}
