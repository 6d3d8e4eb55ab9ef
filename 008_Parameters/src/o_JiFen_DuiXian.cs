/*
 * Holds one record of eleven values, each in a private field behind a get/set property. The values
 * come either from direct property sets or from Mapping, which copies them out of a DataRow whose
 * column names match the property names. Until Mapping runs, or where a column holds DBNull, each
 * field keeps its constructor default.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_JiFen_DuiXian
    {
        #region 属性区域

        private int _兑现记录ID;
        public int 兑现记录ID
        {
            get { return _兑现记录ID; }
            set { _兑现记录ID = value; }
        }

        private int _顾客ID;
        public int 顾客ID
        {
            get { return _顾客ID; }
            set { _顾客ID = value; }
        }

        private DateTime _日期;
        public DateTime 日期
        {
            get { return _日期; }
            set { _日期 = value; }
        }

        private decimal _消耗积分;
        public decimal 消耗积分
        {
            get { return _消耗积分; }
            set { _消耗积分 = value; }
        }

        private decimal _积分余额;
        public decimal 积分余额
        {
            get { return _积分余额; }
            set { _积分余额 = value; }
        }

        private string _兑现商品;
        public string 兑现商品
        {
            get { return _兑现商品; }
            set { _兑现商品 = value; }
        }

        private int _兑现商品ID;
        public int 兑现商品ID
        {
            get { return _兑现商品ID; }
            set { _兑现商品ID = value; }
        }

        private string _操作员;
        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }

        private string _备注;
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        private string _积分兑现或积分调整;
        public string 积分兑现或积分调整
        {
            get { return _积分兑现或积分调整; }
            set { _积分兑现或积分调整 = value; }
        }

        private int _销售票ID;
        public int 销售票ID
        {
            get { return _销售票ID; }
            set { _销售票ID = value; }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// Default constructor
        /// </summary>
        public o_JiFen_DuiXian()
        {
            // Defaults are 0 for the int and decimal fields, an empty string for the string fields
            // and DateTime.MinValue for 日期. A row whose 日期 is DBNull therefore leaves 日期 at
            // DateTime.MinValue.
            _兑现记录ID = 0;
            _顾客ID = 0;
            _日期 = DateTime.MinValue;
            _消耗积分 = 0;
            _积分余额 = 0;
            _兑现商品 = "";
            _兑现商品ID = 0;
            _操作员 = "";
            _备注 = "";
            _积分兑现或积分调整 = "";
            _销售票ID = 0;
        }
        #endregion

        /// <summary>
        /// Each column is checked against DBNull before it is read, so a null column keeps the
        /// field's current value instead of throwing. Numeric and date values are turned into text
        /// with ToString and then parsed back, so the parse follows the current culture. For
        /// example, a 消耗积分 cell holding 12.5 becomes the text "12.5", which decimal.Parse reads as
        /// 12.5 only where "." is the decimal separator. A column name absent from the row's table
        /// makes the indexer throw, and text that cannot be parsed throws FormatException.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["兑现记录ID"] != DBNull.Value)
                _兑现记录ID = int.Parse(dr["兑现记录ID"].ToString());
            if (dr["顾客ID"] != DBNull.Value)
                _顾客ID = int.Parse(dr["顾客ID"].ToString());
            if (dr["日期"] != DBNull.Value)
                _日期 = DateTime.Parse(dr["日期"].ToString());
            if (dr["消耗积分"] != DBNull.Value)
                _消耗积分 = decimal.Parse(dr["消耗积分"].ToString());
            if (dr["积分余额"] != DBNull.Value)
                _积分余额 = decimal.Parse(dr["积分余额"].ToString());
            // String columns are copied through ToString with no parsing, so any non-null value is
            // accepted as it is.
            if (dr["兑现商品"] != DBNull.Value)
                _兑现商品 = dr["兑现商品"].ToString();
            if (dr["兑现商品ID"] != DBNull.Value)
                _兑现商品ID = int.Parse(dr["兑现商品ID"].ToString());
            if (dr["操作员"] != DBNull.Value)
                _操作员 = dr["操作员"].ToString();
            if (dr["备注"] != DBNull.Value)
                _备注 = dr["备注"].ToString();
            if (dr["积分兑现或积分调整"] != DBNull.Value)
                _积分兑现或积分调整 = dr["积分兑现或积分调整"].ToString();
            if (dr["销售票ID"] != DBNull.Value)
                _销售票ID = int.Parse(dr["销售票ID"].ToString());
        }
    }
}
