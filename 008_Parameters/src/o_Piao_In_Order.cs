/*
 * Holds one record as typed fields, filled first by the constructor's defaults and then,
 * optionally, by copying columns from a DataRow through Mapping. Each column is read by the name
 * of its field, converted through its string form, and skipped when it holds DBNull, so the field
 * keeps whatever value it had before. os_Piao_In_Order creates one instance per table row and
 * calls Mapping right after construction, so any skipped column leaves the constructor's default
 * in place.
 */
using System;
using System.Data;
namespace Parameters
{
    public class o_Piao_In_Order
    {
        private int _订单票ID;
        private string _票号;
        private int _供应商ID;
        private DateTime _交货日期;
        private DateTime _录入日期;
        private string _经办人;
        private int _品种数;
        private Decimal _订单金额;
        private int _仓库ID;
        private string _操作员;
        private string _备注;
        private string _状态;
        private string _单据号;
        /// <summary>
        /// The properties are plain pass-throughs to the fields below, with no validation or
        /// conversion.
        /// </summary>
        public int 订单票ID
        {
            get
            {
                return this._订单票ID;
            }
            set
            {
                this._订单票ID = value;
            }
        }
        public string 票号
        {
            get
            {
                return this._票号;
            }
            set
            {
                this._票号 = value;
            }
        }
        public int 供应商ID
        {
            get
            {
                return this._供应商ID;
            }
            set
            {
                this._供应商ID = value;
            }
        }
        public DateTime 交货日期
        {
            get
            {
                return this._交货日期;
            }
            set
            {
                this._交货日期 = value;
            }
        }
        public DateTime 录入日期
        {
            get
            {
                return this._录入日期;
            }
            set
            {
                this._录入日期 = value;
            }
        }
        public string 经办人
        {
            get
            {
                return this._经办人;
            }
            set
            {
                this._经办人 = value;
            }
        }
        public int 品种数
        {
            get
            {
                return this._品种数;
            }
            set
            {
                this._品种数 = value;
            }
        }
        public decimal 订单金额
        {
            get
            {
                return this._订单金额;
            }
            set
            {
                this._订单金额 = value;
            }
        }
        public int 仓库ID
        {
            get
            {
                return this._仓库ID;
            }
            set
            {
                this._仓库ID = value;
            }
        }
        public string 操作员
        {
            get
            {
                return this._操作员;
            }
            set
            {
                this._操作员 = value;
            }
        }
        public string 备注
        {
            get
            {
                return this._备注;
            }
            set
            {
                this._备注 = value;
            }
        }
        public string 状态
        {
            get
            {
                return this._状态;
            }
            set
            {
                this._状态 = value;
            }
        }
        public string 单据号
        {
            get
            {
                return this._单据号;
            }
            set
            {
                this._单据号 = value;
            }
        }
        /// <summary>
        /// Every column named here must exist in the row's table, because the DataRow string
        /// indexer throws for an unknown column name. Numbers and dates are rebuilt by calling
        /// ToString and then Parse, which uses the current culture. For example, a decimal column
        /// holding 12.50 becomes "12.50" and then 12.50m where '.' is the decimal separator. Text
        /// that fails to parse throws FormatException and stops mapping partway through, so fields
        /// assigned before it keep their new values.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["订单票ID"] != DBNull.Value)
                this._订单票ID = int.Parse(dr["订单票ID"].ToString());
            if (dr["票号"] != DBNull.Value)
                this._票号 = dr["票号"].ToString();
            if (dr["供应商ID"] != DBNull.Value)
                this._供应商ID = int.Parse(dr["供应商ID"].ToString());
            if (dr["交货日期"] != DBNull.Value)
                this._交货日期 = DateTime.Parse(dr["交货日期"].ToString());
            if (dr["录入日期"] != DBNull.Value)
                this._录入日期 = DateTime.Parse(dr["录入日期"].ToString());
            if (dr["经办人"] != DBNull.Value)
                this._经办人 = dr["经办人"].ToString();
            if (dr["品种数"] != DBNull.Value)
                this._品种数 = int.Parse(dr["品种数"].ToString());
            if (dr["订单金额"] != DBNull.Value)
                this._订单金额 = decimal.Parse(dr["订单金额"].ToString());
            if (dr["仓库ID"] != DBNull.Value)
                this._仓库ID = int.Parse(dr["仓库ID"].ToString());
            if (dr["操作员"] != DBNull.Value)
                this._操作员 = dr["操作员"].ToString();
            if (dr["备注"] != DBNull.Value)
                this._备注 = dr["备注"].ToString();
            if (dr["状态"] != DBNull.Value)
                this._状态 = dr["状态"].ToString();
            // This column uses an early return instead of an if-block, with the same effect: a
            // DBNull 单据号 leaves the field unchanged.
            if (dr["单据号"] == DBNull.Value)
                return;
            this._单据号 = dr["单据号"].ToString();
        }
        /// <summary>
        /// Gives each of the thirteen backing fields a non-null default of an empty string, zero or
        /// DateTime.MinValue, so a row full of DBNull still yields no null strings.
        /// _PiaoInOrderType is not set here and stays null.
        /// </summary>
        public o_Piao_In_Order()
        {
            this._订单票ID = 0;
            this._票号 = "";
            this._供应商ID = 0;
            // DateTime cannot be null, so MinValue serves as the default for a date that no row
            // has supplied.
            this._交货日期 = DateTime.MinValue;
            this._录入日期 = DateTime.MinValue;
            this._经办人 = "";
            this._品种数 = 0;
            this._订单金额 = new Decimal(0);
            this._仓库ID = 0;
            this._操作员 = "";
            this._备注 = "";
            this._状态 = "";
            this._单据号 = "";
        }

        /// <summary>
        /// 订单类型（窗口用，不存库）: added for Stock.Frm_InOrder_Edit, which sets and reads it
        /// </summary>
        public string _PiaoInOrderType { get; set; }
    }
}
