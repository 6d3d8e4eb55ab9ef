/*
 * Holds one payment record as a plain data object and fills it from an ADO.NET DataRow. The
 * constructor gives every field a neutral default. Mapping then overwrites only the fields whose
 * same-named column exists in the row's table and is not DBNull. The public properties are simple
 * get/set pairs over the private fields, with no checks.
 */
using System;
using System.Data;
namespace Parameters
{
    /// <summary>
    /// 应收收款记录实体类
    /// </summary>
    public class o_YingSF_rec
    {
        /// <summary>
        /// Strings start empty rather than null, numbers at 0 and dates at DateTime.MinValue, so a
        /// record that Mapping fills only partly still has a defined value in every field.
        /// </summary>
        public o_YingSF_rec()
        { //赋初始值
            _付款记录ID = 0;
            _单位ID = 0;
            _收款或付款 = "";
            _来源 = "";
            _单据号 = "";
            _日期 = DateTime.MinValue;
            _金额 = 0;
            _优惠额 = 0;
            _付款方式 = "";
            _付款人 = "";
            _收款人 = "";
            _操作员 = "";
            _已红冲 = 0;
            _备注 = "";
            _作废人员 = "";
            _作废时间 = DateTime.MinValue;
        }

        #region 数据表映射
        /// <summary>
        /// 与数据库映射
        /// </summary>
        /// <param name="dr">数据集对象</param>
        public void Mapping(System.Data.DataRow dr)
        {
            // i receives the column index. IndexOf returns -1 for a column the table lacks, so
            // that field keeps its previous value. Numbers and dates are parsed from the cell's
            // ToString text. A cell that does not parse throws and stops the method partway,
            // leaving the fields above it already changed.
            int i;
            i = dr.Table.Columns.IndexOf("付款记录ID"); if (i >= 0 && dr["付款记录ID"] != DBNull.Value) this._付款记录ID = int.Parse(dr["付款记录ID"].ToString());
            i = dr.Table.Columns.IndexOf("单位ID"); if (i >= 0 && dr["单位ID"] != DBNull.Value) this._单位ID = int.Parse(dr["单位ID"].ToString());
            i = dr.Table.Columns.IndexOf("收款或付款"); if (i >= 0 && dr["收款或付款"] != DBNull.Value) this._收款或付款 = dr["收款或付款"].ToString();
            i = dr.Table.Columns.IndexOf("来源"); if (i >= 0 && dr["来源"] != DBNull.Value) this._来源 = dr["来源"].ToString();
            i = dr.Table.Columns.IndexOf("单据号"); if (i >= 0 && dr["单据号"] != DBNull.Value) this._单据号 = dr["单据号"].ToString();
            // Both ToString and DateTime.Parse use the current culture, so the text round-trips
            // only when the thread culture stays the same between them.
            i = dr.Table.Columns.IndexOf("日期"); if (i >= 0 && dr["日期"] != DBNull.Value) this._日期 = DateTime.Parse(dr["日期"].ToString());
            // decimal.Parse also uses the current culture. For example, 12.5 becomes "12,5" under
            // a culture with a comma decimal separator and parses back to 12.5 under that same
            // culture.
            i = dr.Table.Columns.IndexOf("金额"); if (i >= 0 && dr["金额"] != DBNull.Value) this._金额 = decimal.Parse(dr["金额"].ToString());
            i = dr.Table.Columns.IndexOf("优惠额"); if (i >= 0 && dr["优惠额"] != DBNull.Value) this._优惠额 = decimal.Parse(dr["优惠额"].ToString());
            i = dr.Table.Columns.IndexOf("付款方式"); if (i >= 0 && dr["付款方式"] != DBNull.Value) this._付款方式 = dr["付款方式"].ToString();
            i = dr.Table.Columns.IndexOf("付款人"); if (i >= 0 && dr["付款人"] != DBNull.Value) this._付款人 = dr["付款人"].ToString();
            i = dr.Table.Columns.IndexOf("收款人"); if (i >= 0 && dr["收款人"] != DBNull.Value) this._收款人 = dr["收款人"].ToString();
            i = dr.Table.Columns.IndexOf("操作员"); if (i >= 0 && dr["操作员"] != DBNull.Value) this._操作员 = dr["操作员"].ToString();
            i = dr.Table.Columns.IndexOf("已红冲"); if (i >= 0 && dr["已红冲"] != DBNull.Value) this._已红冲 = int.Parse(dr["已红冲"].ToString());
            i = dr.Table.Columns.IndexOf("备注"); if (i >= 0 && dr["备注"] != DBNull.Value) this._备注 = dr["备注"].ToString();
            i = dr.Table.Columns.IndexOf("作废人员"); if (i >= 0 && dr["作废人员"] != DBNull.Value) this._作废人员 = dr["作废人员"].ToString();
            i = dr.Table.Columns.IndexOf("作废时间"); if (i >= 0 && dr["作废时间"] != DBNull.Value) this._作废时间 = DateTime.Parse(dr["作废时间"].ToString());
        }
        #endregion
        #region Model
        /// <summary>
        /// Each backing field matches one column name and one property. Mapping assigns these
        /// fields directly and does not go through the property setters.
        /// </summary>
        private int _付款记录ID;
        private int _单位ID;
        private string _收款或付款;
        private string _来源;
        private string _单据号;
        private DateTime _日期;
        private decimal _金额;
        private decimal _优惠额;
        private string _付款方式;
        private string _付款人;
        private string _收款人;
        private string _操作员;
        private int _已红冲;
        private string _备注;
        private string _作废人员;
        private DateTime _作废时间;
        public int 付款记录ID
        {
            set { _付款记录ID = value; }
            get { return _付款记录ID; }
        }
        public int 单位ID
        {
            set { _单位ID = value; }
            get { return _单位ID; }
        }
        public string 收款或付款
        {
            set { _收款或付款 = value; }
            get { return _收款或付款; }
        }
        public string 来源
        {
            set { _来源 = value; }
            get { return _来源; }
        }
        public string 单据号
        {
            set { _单据号 = value; }
            get { return _单据号; }
        }
        public DateTime 日期
        {
            set { _日期 = value; }
            get { return _日期; }
        }
        public decimal 金额
        {
            set { _金额 = value; }
            get { return _金额; }
        }
        public decimal 优惠额
        {
            set { _优惠额 = value; }
            get { return _优惠额; }
        }
        public string 付款方式
        {
            set { _付款方式 = value; }
            get { return _付款方式; }
        }
        public string 付款人
        {
            set { _付款人 = value; }
            get { return _付款人; }
        }
        public string 收款人
        {
            set { _收款人 = value; }
            get { return _收款人; }
        }
        public string 操作员
        {
            set { _操作员 = value; }
            get { return _操作员; }
        }
        public int 已红冲
        {
            set { _已红冲 = value; }
            get { return _已红冲; }
        }
        public string 备注
        {
            set { _备注 = value; }
            get { return _备注; }
        }
        public string 作废人员
        {
            set { _作废人员 = value; }
            get { return _作废人员; }
        }
        /// <summary>
        /// 作废时间 and 日期 remain DateTime.MinValue unless Mapping or a caller sets them, so callers
        /// can compare against that value to tell whether a date was ever supplied.
        /// </summary>
        public DateTime 作废时间
        {
            set { _作废时间 = value; }
            get { return _作废时间; }
        }
        #endregion Model
    }
}
