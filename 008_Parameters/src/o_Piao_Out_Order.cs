/*
 * Holds one order record in thirteen fields, each exposed through a plain get/set property with no
 * checks. The constructor gives every field a known default, and Mapping then overwrites fields
 * from a System.Data.DataRow whose column names match the property names. Columns holding DBNull
 * are skipped, so those fields keep the value they had before the call.
 */
using System;

namespace Parameters
{
    public class o_Piao_Out_Order
    {
        private int _订单票ID;  //      int订单票ID
        private int _顾客ID; //      int顾客ID
        private string _票号;   //      varchar票号
        private DateTime _交货日期; //      datetime交货日期
        private DateTime _录入日期; //      datetime录入日期
        private string _经办人;    //      varchar经办人
        private int _强制仓库ID; //      int强制仓库ID
        private int _品种数; //      int品种数
        private decimal _订单金额; //       decimal订单金额
        private string _操作员;  //      varchar操作员
        private string _备注;   //      varchar备注
        private string _状态;   //      varchar状态
        private string _单据号; //      nvarchar50 单据号

        public int 订单票ID
        {
            set { _订单票ID = value; }
            get { return _订单票ID; }
        }
        public int 顾客ID
        {
            set { _顾客ID = value; }
            get { return _顾客ID; }
        }
        public string 票号
        {
            set { _票号 = value; }
            get { return _票号; }
        }
        public DateTime 交货日期
        {
            set { _交货日期 = value; }
            get { return _交货日期; }
        }
        public DateTime 录入日期
        {
            set { _录入日期 = value; }
            get { return _录入日期; }
        }
        public string 经办人
        {
            set { _经办人 = value; }
            get { return _经办人; }
        }
        public int 强制仓库ID
        {
            set { _强制仓库ID = value; }
            get { return _强制仓库ID; }
        }
        public int 品种数
        {
            set { _品种数 = value; }
            get { return _品种数; }
        }
        public decimal 订单金额
        {
            set { _订单金额 = value; }
            get { return _订单金额; }
        }
        public string 操作员
        {
            set { _操作员 = value; }
            get { return _操作员; }
        }
        public string 备注
        {
            set { _备注 = value; }
            get { return _备注; }
        }
        public string 状态
        {
            set { _状态 = value; }
            get { return _状态; }
        }
        public string 单据号
        {
            set { _单据号 = value; }
            get { return _单据号; }
        }

        /// <summary>
        /// After construction, an unset date equals DateTime.MinValue and every string field is
        /// non-null. This still holds after Mapping meets DBNull in a column.
        /// </summary>
        public o_Piao_Out_Order()
        {
            _订单票ID = 0;
            _顾客ID = 0;
            _票号 = "";
            _交货日期 = DateTime.MinValue;
            _录入日期 = DateTime.MinValue;
            _经办人 = "";
            _强制仓库ID = 0;
            _品种数 = 0;
            _订单金额 = 0;
            _操作员 = "";
            _备注 = "";
            _状态 = "";
            _单据号 = "";
        }

        /// <summary>
        /// Every listed column must exist in the row's table, because indexing a DataRow by an
        /// unknown column name throws. A value that does not parse makes int.Parse, decimal.Parse
        /// or DateTime.Parse throw part way through, and fields mapped before it stay overwritten.
        /// </summary>
        public void Mapping(System.Data.DataRow dr)
        {
            if (dr["订单票ID"] != System.DBNull.Value)
            {
                // The value goes through its text form and int.Parse, so a whole number outside
                // the int range throws OverflowException. For example, 3000000000 read from a
                // wider integer column would throw here.
                _订单票ID = int.Parse(dr["订单票ID"].ToString());
            }
            if (dr["顾客ID"] != System.DBNull.Value)
            {
                _顾客ID = int.Parse(dr["顾客ID"].ToString());
            }
            // String columns are copied as their ToString text. A DBNull in the column leaves the
            // empty string set by the constructor.
            if (dr["票号"] != System.DBNull.Value)
            {
                _票号 = dr["票号"].ToString();
            }
            if (dr["交货日期"] != System.DBNull.Value)
            {
                // ToString uses the current culture's general format, which has no milliseconds. A
                // stored 10:15:30.250 therefore comes back as 10:15:30.
                _交货日期 = DateTime.Parse(dr["交货日期"].ToString());
            }
            if (dr["录入日期"] != System.DBNull.Value)
            {
                _录入日期 = DateTime.Parse(dr["录入日期"].ToString());
            }
            if (dr["经办人"] != System.DBNull.Value)
            {
                _经办人 = dr["经办人"].ToString();
            }
            if (dr["强制仓库ID"] != System.DBNull.Value)
            {
                _强制仓库ID = int.Parse(dr["强制仓库ID"].ToString());
            }
            if (dr["品种数"] != System.DBNull.Value)
            {
                _品种数 = int.Parse(dr["品种数"].ToString());
            }
            if (dr["订单金额"] != System.DBNull.Value)
            {
                // The decimal is written out and parsed back in the same current culture, so its
                // digits and scale survive. For example, 12.50 reads back as 12.50.
                _订单金额 = decimal.Parse(dr["订单金额"].ToString());
            }
            if (dr["操作员"] != System.DBNull.Value)
            {
                _操作员 = dr["操作员"].ToString();
            }
            if (dr["备注"] != System.DBNull.Value)
            {
                _备注 = dr["备注"].ToString();
            }
            if (dr["状态"] != System.DBNull.Value)
            {
                _状态 = dr["状态"].ToString();
            }
            if (dr["单据号"] != System.DBNull.Value)
            {
                _单据号 = dr["单据号"].ToString();
            }

        }

    }
}
