/*
 * Holds fourteen values read from one DataRow, with the constructor setting defaults and Mapping
 * overwriting them column by column. A column that holds DBNull is skipped, so its field keeps the
 * constructor's zero, empty string or DateTime.MinValue. Numeric and date columns go through
 * ToString and then Parse, so their text must fit the current culture's format, while string
 * columns are copied as text. The properties read and write the fields directly with no checks.
 */
namespace Parameters {
    using System;
    using System.Data;

    public class o_Soldalix_In {
        private int _入库帐ID;
        private int _入库票ID;
        private int _商品ID;
        private int _序号;
        private DateTime _时间;
        private decimal _数量;
        private decimal _进价;
        private decimal _金额;
        private string _批号;
        private decimal _副数量;
        private string _序列号;
        private DateTime _有效期;
        private string _帐备注;
        private int _帐供应商ID;

        public int 入库帐ID {
            get { return _入库帐ID; }
            set { _入库帐ID = value; }
        }

        public int 入库票ID {
            get { return _入库票ID; }
            set { _入库票ID = value; }
        }

        public int 商品ID {
            get { return _商品ID; }
            set { _商品ID = value; }
        }

        public int 序号 {
            get { return _序号; }
            set { _序号 = value; }
        }

        public DateTime 时间 {
            get { return _时间; }
            set { _时间 = value; }
        }

        public decimal 数量 {
            get { return _数量; }
            set { _数量 = value; }
        }

        public decimal 进价 {
            get { return _进价; }
            set { _进价 = value; }
        }

        public decimal 金额 {
            get { return _金额; }
            set { _金额 = value; }
        }

        public string 批号 {
            get { return _批号; }
            set { _批号 = value; }
        }

        public decimal 副数量 {
            get { return _副数量; }
            set { _副数量 = value; }
        }

        public string 序列号 {
            get { return _序列号; }
            set { _序列号 = value; }
        }

        public DateTime 有效期 {
            get { return _有效期; }
            set { _有效期 = value; }
        }

        public string 帐备注 {
            get { return _帐备注; }
            set { _帐备注 = value; }
        }

        public int 帐供应商ID {
            get { return _帐供应商ID; }
            set { _帐供应商ID = value; }
        }

        /// <summary>
        /// Sets every field to a default so that a row with DBNull columns still leaves defined
        /// values; the do-while(false) body runs exactly once.
        /// </summary>
        public o_Soldalix_In() {
            #region 初始化对象
            do {
                _入库帐ID = 0;
                _入库票ID = 0;
                _商品ID = 0;
                _序号 = 0;
                // DateTime.MinValue marks a date that was never set, here and for 有效期, and Mapping
                // keeps it when the column is DBNull.
                _时间 = DateTime.MinValue;
                _数量 = 0;
                _进价 = 0;
                _金额 = 0;
                _批号 = "";
                _副数量 = 0;
                _序列号 = "";
                _有效期 = DateTime.MinValue;
                _帐备注 = "";
                _帐供应商ID = 0;
            } while (false);
            #endregion
        }

        /// <summary>
        /// Needs all fourteen columns under these names in the row's table, since indexing a
        /// missing column throws ArgumentException. Fields are set in order, so a Parse failure
        /// partway leaves earlier fields changed and later ones at their old values.
        /// </summary>
        public void Mapping(DataRow dr) {
            #region 映射
            // int.Parse accepts integer text only: a column value whose text is "12" gives 12,
            // while text such as "12.0" throws FormatException.
            if (dr["入库帐ID"] != DBNull.Value) { this._入库帐ID = int.Parse(dr["入库帐ID"].ToString()); }
            if (dr["入库票ID"] != DBNull.Value) { this._入库票ID = int.Parse(dr["入库票ID"].ToString()); }
            if (dr["商品ID"] != DBNull.Value) { this._商品ID = int.Parse(dr["商品ID"].ToString()); }
            if (dr["序号"] != DBNull.Value) { this._序号 = int.Parse(dr["序号"].ToString()); }
            if (dr["时间"] != DBNull.Value) { this._时间 = DateTime.Parse(dr["时间"].ToString()); }
            if (dr["数量"] != DBNull.Value) { this._数量 = decimal.Parse(dr["数量"].ToString()); }
            if (dr["进价"] != DBNull.Value) { this._进价 = decimal.Parse(dr["进价"].ToString()); }
            if (dr["金额"] != DBNull.Value) { this._金额 = decimal.Parse(dr["金额"].ToString()); }
            if (dr["批号"] != DBNull.Value) { this._批号 = dr["批号"].ToString(); }
            if (dr["副数量"] != DBNull.Value) { this._副数量 = decimal.Parse(dr["副数量"].ToString()); }
            if (dr["序列号"] != DBNull.Value) { this._序列号 = dr["序列号"].ToString(); }
            if (dr["有效期"] != DBNull.Value) { this._有效期 = DateTime.Parse(dr["有效期"].ToString()); }
            if (dr["帐备注"] != DBNull.Value) { this._帐备注 = dr["帐备注"].ToString(); }
            if (dr["帐供应商ID"] != DBNull.Value) { this._帐供应商ID = int.Parse(dr["帐供应商ID"].ToString()); }
            #endregion
        }

    }

}
