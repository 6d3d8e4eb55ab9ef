using System;
using System.Data;
namespace Parameters
{
    /// <summary>
    /// One slip record; every field starts at a zero, empty or DateTime.MinValue default, so an
    /// unread or null column leaves that default in place rather than null.
    /// </summary>
    public class o_Piao_In_Order
    {
        private int _\u8BA2\u5355\u7968ID;
        private string _\u7968\u53F7;
        private int _\u4F9B\u5E94\u5546ID;
        private DateTime _\u4EA4\u8D27\u65E5\u671F;
        private DateTime _\u5F55\u5165\u65E5\u671F;
        private string _\u7ECF\u529E\u4EBA;
        private int _\u54C1\u79CD\u6570;
        private Decimal _\u8BA2\u5355\u91D1\u989D;
        private int _\u4ED3\u5E93ID;
        private string _\u64CD\u4F5C\u5458;
        private string _\u5907\u6CE8;
        private string _\u72B6\u6001;
        private string _\u5355\u636E\u53F7;
        public int \u8BA2\u5355\u7968ID
        {
            get
            {
                return this._\u8BA2\u5355\u7968ID;
            }
            set
            {
                this._\u8BA2\u5355\u7968ID = value;
            }
        }
        public string \u7968\u53F7
        {
            get
            {
                return this._\u7968\u53F7;
            }
            set
            {
                this._\u7968\u53F7 = value;
            }
        }
        public int \u4F9B\u5E94\u5546ID
        {
            get
            {
                return this._\u4F9B\u5E94\u5546ID;
            }
            set
            {
                this._\u4F9B\u5E94\u5546ID = value;
            }
        }
        public DateTime \u4EA4\u8D27\u65E5\u671F
        {
            get
            {
                return this._\u4EA4\u8D27\u65E5\u671F;
            }
            set
            {
                this._\u4EA4\u8D27\u65E5\u671F = value;
            }
        }
        public DateTime \u5F55\u5165\u65E5\u671F
        {
            get
            {
                return this._\u5F55\u5165\u65E5\u671F;
            }
            set
            {
                this._\u5F55\u5165\u65E5\u671F = value;
            }
        }
        public string \u7ECF\u529E\u4EBA
        {
            get
            {
                return this._\u7ECF\u529E\u4EBA;
            }
            set
            {
                this._\u7ECF\u529E\u4EBA = value;
            }
        }
        public int \u54C1\u79CD\u6570
        {
            get
            {
                return this._\u54C1\u79CD\u6570;
            }
            set
            {
                this._\u54C1\u79CD\u6570 = value;
            }
        }
        public decimal \u8BA2\u5355\u91D1\u989D
        {
            get
            {
                return this._\u8BA2\u5355\u91D1\u989D;
            }
            set
            {
                this._\u8BA2\u5355\u91D1\u989D = value;
            }
        }
        public int \u4ED3\u5E93ID
        {
            get
            {
                return this._\u4ED3\u5E93ID;
            }
            set
            {
                this._\u4ED3\u5E93ID = value;
            }
        }
        public string \u64CD\u4F5C\u5458
        {
            get
            {
                return this._\u64CD\u4F5C\u5458;
            }
            set
            {
                this._\u64CD\u4F5C\u5458 = value;
            }
        }
        public string \u5907\u6CE8
        {
            get
            {
                return this._\u5907\u6CE8;
            }
            set
            {
                this._\u5907\u6CE8 = value;
            }
        }
        public string \u72B6\u6001
        {
            get
            {
                return this._\u72B6\u6001;
            }
            set
            {
                this._\u72B6\u6001 = value;
            }
        }
        public string \u5355\u636E\u53F7
        {
            get
            {
                return this._\u5355\u636E\u53F7;
            }
            set
            {
                this._\u5355\u636E\u53F7 = value;
            }
        }
        /// <summary>
        /// Copies each column of the row into its field, skipping DBNull so the field keeps its
        /// prior value. Every listed column must exist in the row's table, or the indexer throws.
        /// Values go through ToString and Parse, so a value whose text form cannot be parsed back
        /// throws FormatException and leaves earlier fields already assigned.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // int.Parse throws OverflowException for a value beyond Int32, for example a bigint ID
            // of 3000000000.
            if (dr["\u8BA2\u5355\u7968ID"] != DBNull.Value)
                this._\u8BA2\u5355\u7968ID = int.Parse(dr["\u8BA2\u5355\u7968ID"].ToString());
            if (dr["\u7968\u53F7"] != DBNull.Value)
                this._\u7968\u53F7 = dr["\u7968\u53F7"].ToString();
            if (dr["\u4F9B\u5E94\u5546ID"] != DBNull.Value)
                this._\u4F9B\u5E94\u5546ID = int.Parse(dr["\u4F9B\u5E94\u5546ID"].ToString());
            // The date round-trips through text in the current culture, so ToString and
            // DateTime.Parse must agree on format; fractional seconds are dropped by the default
            // string form.
            if (dr["\u4EA4\u8D27\u65E5\u671F"] != DBNull.Value)
                this._\u4EA4\u8D27\u65E5\u671F = DateTime.Parse(dr["\u4EA4\u8D27\u65E5\u671F"].ToString());
            if (dr["\u5F55\u5165\u65E5\u671F"] != DBNull.Value)
                this._\u5F55\u5165\u65E5\u671F = DateTime.Parse(dr["\u5F55\u5165\u65E5\u671F"].ToString());
            if (dr["\u7ECF\u529E\u4EBA"] != DBNull.Value)
                this._\u7ECF\u529E\u4EBA = dr["\u7ECF\u529E\u4EBA"].ToString();
            if (dr["\u54C1\u79CD\u6570"] != DBNull.Value)
                this._\u54C1\u79CD\u6570 = int.Parse(dr["\u54C1\u79CD\u6570"].ToString());
            // Parsing the text of the amount follows the current culture's decimal separator, so
            // the same culture must be active for ToString and Parse.
            if (dr["\u8BA2\u5355\u91D1\u989D"] != DBNull.Value)
                this._\u8BA2\u5355\u91D1\u989D = decimal.Parse(dr["\u8BA2\u5355\u91D1\u989D"].ToString());
            if (dr["\u4ED3\u5E93ID"] != DBNull.Value)
                this._\u4ED3\u5E93ID = int.Parse(dr["\u4ED3\u5E93ID"].ToString());
            if (dr["\u64CD\u4F5C\u5458"] != DBNull.Value)
                this._\u64CD\u4F5C\u5458 = dr["\u64CD\u4F5C\u5458"].ToString();
            if (dr["\u5907\u6CE8"] != DBNull.Value)
                this._\u5907\u6CE8 = dr["\u5907\u6CE8"].ToString();
            if (dr["\u72B6\u6001"] != DBNull.Value)
                this._\u72B6\u6001 = dr["\u72B6\u6001"].ToString();
            // Early return on a null last column, equivalent to the guarded assignments above; any
            // column added after this must go before it.
            if (dr["\u5355\u636E\u53F7"] == DBNull.Value)
                return;
            this._\u5355\u636E\u53F7 = dr["\u5355\u636E\u53F7"].ToString();
        }
        /// <summary>
        /// Defaults chosen so callers never see null strings, and MinValue marks a date that was
        /// never set.
        /// </summary>
        public o_Piao_In_Order()
        {
            this._\u8BA2\u5355\u7968ID = 0;
            this._\u7968\u53F7 = "";
            this._\u4F9B\u5E94\u5546ID = 0;
            this._\u4EA4\u8D27\u65E5\u671F = DateTime.MinValue;
            this._\u5F55\u5165\u65E5\u671F = DateTime.MinValue;
            this._\u7ECF\u529E\u4EBA = "";
            this._\u54C1\u79CD\u6570 = 0;
            this._\u8BA2\u5355\u91D1\u989D = new Decimal(0);
            this._\u4ED3\u5E93ID = 0;
            this._\u64CD\u4F5C\u5458 = "";
            this._\u5907\u6CE8 = "";
            this._\u72B6\u6001 = "";
            this._\u5355\u636E\u53F7 = "";
        }

        /// <summary>
        /// 订单类型（窗口用，不存库）: added for Stock.Frm_InOrder_Edit, which sets and reads it
        /// </summary>
        public string _PiaoInOrderType { get; set; }
    }
}
