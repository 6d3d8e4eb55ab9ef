/*
 * Holds one order line as a plain data object and fills it from an ADO.NET DataRow. The
 * constructor sets every field to zero or an empty string. Mapping then overwrites only the fields
 * whose column exists in the row's table and holds a non-null value. Numeric columns are parsed
 * from the cell's string form, so text that does not parse throws out of Mapping.
 */
using System;

using System.Data;

namespace Parameters
{
    public class o_Soldalix_Out_Order
    {
        #region Fields
        private Int32 _订单帐ID;
        private Int32 _订单票ID;
        private Int32 _商品ID;
        private Decimal _数量;
        private Decimal _售价;
        private String _帐备注;
        private Decimal _折扣;
        #endregion

      

        #region Properties

        public Int32 订单帐ID
        {
            get { return this._订单帐ID; }
            set { this._订单帐ID = value; }
        }

        public Int32 订单票ID
        {
            get { return this._订单票ID; }
            set { this._订单票ID = value; }
        }

        public Int32 商品ID
        {
            get { return this._商品ID; }
            set { this._商品ID = value; }
        }

        public Decimal 数量
        {
            get { return this._数量; }
            set { this._数量 = value; }
        }

        public Decimal 售价
        {
            get { return this._售价; }
            set { this._售价 = value; }
        }

        public String 帐备注
        {
            get { return this._帐备注; }
            set { this._帐备注 = value; }
        }

        public Decimal 折扣
        {
            get { return this._折扣; }
            set { this._折扣 = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Mapping keeps these defaults for any column that is absent or DBNull, so a row with no
        /// 折扣 column leaves 折扣 at 0.
        /// </summary>
        public o_Soldalix_Out_Order()
        {
            this._订单帐ID = 0;
            this._订单票ID = 0;
            this._商品ID = 0;
            this._数量 = 0;
            this._售价 = 0;
            this._帐备注 = "";
            this._折扣 = 0;
        }
       
        #endregion
        public void Mapping(DataRow dr)
        {
            int index;
            // IndexOf returns -1 for a missing column, and the && stops before dr["订单帐ID"], which
            // would throw for an unknown column name; the same pattern repeats for each column
            // below.
            index = dr.Table.Columns.IndexOf("订单帐ID");
            if (index >= 0 && dr["订单帐ID"] != DBNull.Value)
                this._订单帐ID = int.Parse(dr["订单帐ID"].ToString());
             index = dr.Table.Columns.IndexOf("订单票ID");
            if (index >= 0 && dr["订单票ID"] != DBNull.Value)
                this._订单票ID = int.Parse(dr["订单票ID"].ToString());
             index = dr.Table.Columns.IndexOf("商品ID");
            if (index >= 0 && dr["商品ID"] != DBNull.Value)
                this._商品ID = int.Parse(dr["商品ID"].ToString());
             index = dr.Table.Columns.IndexOf("数量");
            // Both ToString and decimal.Parse use the current culture, so a cell holding 2.5
            // becomes the string "2.5" and parses back to 2.5m.
            if (index >= 0 && dr["数量"] != DBNull.Value)
                this._数量 = decimal.Parse(dr["数量"].ToString());
             index = dr.Table.Columns.IndexOf("售价");
            if (index >= 0 && dr["售价"] != DBNull.Value)
                this._售价 = decimal.Parse(dr["售价"].ToString());
             index = dr.Table.Columns.IndexOf("帐备注");
            // Text is copied unchanged with no parsing, so this column cannot raise a format
            // error.
            if (index >= 0 && dr["帐备注"] != DBNull.Value)
                this._帐备注 = dr["帐备注"].ToString();
             index = dr.Table.Columns.IndexOf("折扣");
            if (index >= 0 && dr["折扣"] != DBNull.Value)
                this._折扣 = decimal.Parse(dr["折扣"].ToString());
        }
    }
}
