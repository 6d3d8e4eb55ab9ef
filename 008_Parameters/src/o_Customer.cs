/*
 * Holds one customer-style record as 39 private fields, each exposed through a public get/set
 * property with the same name minus the underscore. The constructor first sets every field to a
 * neutral default: 0 for numbers, "" for strings and DateTime.MinValue for dates. Mapping then
 * copies values from a DataRow over those defaults. A column that is absent from the row's table,
 * or that holds DBNull, is skipped, so its field keeps whatever it already had. The properties add
 * no logic, so values read back are exactly those last set by the constructor, Mapping or a
 * caller.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// Plain data holder with no behaviour beyond defaults and row mapping; nothing here checks
    /// values against each other, so related amounts are only as consistent as the row or caller
    /// that supplied them.
    /// </summary>
    public class o_Customer
    {
        				
        /// <summary>
        /// Backing fields for the properties below, one per property; all reads and writes in this
        /// class go through the properties, not these fields directly.
        /// </summary>
        private int _顾客ID;
		private string _顾客名称;
		private string _拼音码;
		private string _条码;
		private string _证件号码;
		private int _顾客类型ID;
		private string _所属区域;
		private DateTime _开户日期;
		private string _联系电话;
		private string _顾客地址;
		private decimal _积分;
		private decimal _期初应收额;
		private decimal _期初已收额;
		private decimal _期初欠款额;
		private decimal _期初优惠额;
		private decimal _应收额;
		private decimal _储值金额;
		private string _上次积分兑现;
		private string _上次兑现内容;
		private int _是否允许欠款;
		private int _是否正式会员;
		private int _是否默认顾客;
		private int _已停用;
		private string _顾客备注;
		private decimal _预收款;
		private decimal _期初预收额;
		private string _分类编号;
		private DateTime _生日;
		private string _选定价格;
		private int _默认资产分类ID;
		private int _默认业务员ID;
		private string _传真号;
		private string _Email;
		private string _QQ;
		private string _联系方式2;
		private string _联系人;
		private decimal _欠款限额;
		private decimal _累计积分;
		private decimal _累计消费金额;
		    
		
		/// <summary> 
		/// 构造函数
		/// </summary>
		public o_Customer()
        {
			// Defaults are assigned through the property setters, so every string starts as ""
			// rather than null, and every numeric field starts at 0. A later Mapping call with a
			// missing or DBNull column therefore leaves these values in place instead of null.
			顾客ID = 0;
			顾客名称 = "";
			拼音码 = "";
			条码 = "";
			证件号码 = "";
			顾客类型ID = 0;
			所属区域 = "";
			// DateTime.MinValue is what both date fields hold until Mapping finds a non-null value
			// in a matching column.
			开户日期 = DateTime.MinValue;
			联系电话 = "";
			顾客地址 = "";
			积分 = 0;
			期初应收额 = 0;
			期初已收额 = 0;
			期初欠款额 = 0;
			期初优惠额 = 0;
			应收额 = 0;
			储值金额 = 0;
			上次积分兑现 = "";
			上次兑现内容 = "";
			是否允许欠款 = 0;
			是否正式会员 = 0;
			是否默认顾客 = 0;
			已停用 = 0;
			顾客备注 = "";
			预收款 = 0;
			期初预收额 = 0;
			分类编号 = "";
			生日 = DateTime.MinValue;
			选定价格 = "";
			默认资产分类ID = 0;
			默认业务员ID = 0;
			传真号 = "";
			Email = "";
			QQ = "";
			联系方式2 = "";
			联系人 = "";
			欠款限额 = 0;
			累计积分 = 0;
			累计消费金额 = 0;
		}

		/// <summary>
		/// Copies each of the 39 columns whose name matches a property, one independent block per
		/// property. Each block converts the cell through its ToString text and parses that text
		/// into the property's type. The blocks only ever assign and never clear, so calling
		/// Mapping again on a used instance merges the new row over the old values. Any column the
		/// table lacks is simply skipped.
		/// </summary>
		public void Mapping(DataRow dr)
		{
            // The IndexOf check must come first: && short-circuits, so dr["顾客ID"] is never
            // evaluated for a column the table lacks, because indexing a DataRow by an unknown
            // column name throws ArgumentException.
            if (
                dr.Table.Columns.IndexOf("顾客ID") >= 0 &&
                dr["顾客ID"] != DBNull.Value )
            {
                 // The cell must render as an integer string: an int 42 gives "42" and then 42,
                 // while text like "3.5" or "" makes int.Parse throw FormatException.
                 顾客ID = int.Parse(dr["顾客ID"].ToString());
            }
			if (
                dr.Table.Columns.IndexOf("顾客名称") >= 0 &&
                dr["顾客名称"] != DBNull.Value )
			{
                 // String properties take the cell's ToString text whatever the column type, so a
                 // numeric column would arrive as its text form. A non-null empty cell gives "",
                 // the same as the default.
                 顾客名称 = dr["顾客名称"].ToString();
            }
			if (
                dr.Table.Columns.IndexOf("拼音码") >= 0 &&
                dr["拼音码"] != DBNull.Value )
			{
                 拼音码 = dr["拼音码"].ToString();
            }
			if (
                dr.Table.Columns.IndexOf("条码") >= 0 &&
                dr["条码"] != DBNull.Value )
			{
                 条码 = dr["条码"].ToString();
            }
			if (
                dr.Table.Columns.IndexOf("证件号码") >= 0 &&
                dr["证件号码"] != DBNull.Value )
			{
                 证件号码 = dr["证件号码"].ToString();
            }
			if (
                dr.Table.Columns.IndexOf("顾客类型ID") >= 0 &&
                dr["顾客类型ID"] != DBNull.Value )
			{
                 顾客类型ID = int.Parse(dr["顾客类型ID"].ToString());
            }
			if (
                dr.Table.Columns.IndexOf("所属区域") >= 0 &&
                dr["所属区域"] != DBNull.Value )
			{
                 所属区域 = dr["所属区域"].ToString();
            }
			if (
                dr.Table.Columns.IndexOf("开户日期") >= 0 &&
                dr["开户日期"] != DBNull.Value )
			{
                 // DateTime.Parse reads the text that ToString just produced, both using the
                 // current culture, so the value survives within one culture. The default ToString
                 // format has no fractional seconds, so any sub-second part is dropped.
                 开户日期 = DateTime.Parse(dr["开户日期"].ToString());
            }
			if (
                dr.Table.Columns.IndexOf("联系电话") >= 0 &&
                dr["联系电话"] != DBNull.Value )
			{
                 联系电话 = dr["联系电话"].ToString();
            }
			if (
                dr.Table.Columns.IndexOf("顾客地址") >= 0 &&
                dr["顾客地址"] != DBNull.Value )
			{
                 顾客地址 = dr["顾客地址"].ToString();
            }
			if (
                dr.Table.Columns.IndexOf("积分") >= 0 &&
                dr["积分"] != DBNull.Value )
			{
                 // Decimal columns also pass through text: 12.50 becomes "12.50" and parses back
                 // as 12.50 with its scale kept. Text that is not a number makes decimal.Parse
                 // throw.
                 积分 = decimal.Parse(dr["积分"].ToString());
            }
			if (
                dr.Table.Columns.IndexOf("期初应收额") >= 0 &&
                dr["期初应收额"] != DBNull.Value )
			{
                 期初应收额 = decimal.Parse(dr["期初应收额"].ToString());
            }
			if (
                dr.Table.Columns.IndexOf("期初已收额") >= 0 &&
                dr["期初已收额"] != DBNull.Value )
			{
                 期初已收额 = decimal.Parse(dr["期初已收额"].ToString());
            }
			if (
                dr.Table.Columns.IndexOf("期初欠款额") >= 0 &&
                dr["期初欠款额"] != DBNull.Value )
			{
                 期初欠款额 = decimal.Parse(dr["期初欠款额"].ToString());
            }
			if (
                dr.Table.Columns.IndexOf("期初优惠额") >= 0 &&
                dr["期初优惠额"] != DBNull.Value )
			{
                 期初优惠额 = decimal.Parse(dr["期初优惠额"].ToString());
            }
			if (
                dr.Table.Columns.IndexOf("应收额") >= 0 &&
                dr["应收额"] != DBNull.Value )
			{
                 应收额 = decimal.Parse(dr["应收额"].ToString());
            }
			if (
                dr.Table.Columns.IndexOf("储值金额") >= 0 &&
                dr["储值金额"] != DBNull.Value )
			{
                 储值金额 = decimal.Parse(dr["储值金额"].ToString());
            }
			if (
                dr.Table.Columns.IndexOf("上次积分兑现") >= 0 &&
                dr["上次积分兑现"] != DBNull.Value )
			{
                 上次积分兑现 = dr["上次积分兑现"].ToString();
            }
			if (
                dr.Table.Columns.IndexOf("上次兑现内容") >= 0 &&
                dr["上次兑现内容"] != DBNull.Value )
			{
                 上次兑现内容 = dr["上次兑现内容"].ToString();
            }
			if (
                dr.Table.Columns.IndexOf("是否允许欠款") >= 0 &&
                dr["是否允许欠款"] != DBNull.Value )
			{
                 // Same integer rule as for 顾客ID: the cell's text must parse as an int. A column
                 // whose values print as words, such as True or False, would make int.Parse throw
                 // here.
                 是否允许欠款 = int.Parse(dr["是否允许欠款"].ToString());
            }
			if (
                dr.Table.Columns.IndexOf("是否正式会员") >= 0 &&
                dr["是否正式会员"] != DBNull.Value )
			{
                 是否正式会员 = int.Parse(dr["是否正式会员"].ToString());
            }
			if (
                dr.Table.Columns.IndexOf("是否默认顾客") >= 0 &&
                dr["是否默认顾客"] != DBNull.Value )
			{
                 是否默认顾客 = int.Parse(dr["是否默认顾客"].ToString());
            }
			if (
                dr.Table.Columns.IndexOf("已停用") >= 0 &&
                dr["已停用"] != DBNull.Value )
			{
                 已停用 = int.Parse(dr["已停用"].ToString());
            }
			if (
                dr.Table.Columns.IndexOf("顾客备注") >= 0 &&
                dr["顾客备注"] != DBNull.Value )
			{
                 顾客备注 = dr["顾客备注"].ToString();
            }
			if (
                dr.Table.Columns.IndexOf("预收款") >= 0 &&
                dr["预收款"] != DBNull.Value )
			{
                 预收款 = decimal.Parse(dr["预收款"].ToString());
            }
			if (
                dr.Table.Columns.IndexOf("期初预收额") >= 0 &&
                dr["期初预收额"] != DBNull.Value )
			{
                 期初预收额 = decimal.Parse(dr["期初预收额"].ToString());
            }
			if (
                dr.Table.Columns.IndexOf("分类编号") >= 0 &&
                dr["分类编号"] != DBNull.Value )
			{
                 分类编号 = dr["分类编号"].ToString();
            }
			if (
                dr.Table.Columns.IndexOf("生日") >= 0 &&
                dr["生日"] != DBNull.Value )
			{
                 // Parsed the same way as 开户日期, so the same culture and sub-second behaviour
                 // applies, and DateTime.MinValue remains when the column is missing or null.
                 生日 = DateTime.Parse(dr["生日"].ToString());
            }
			if (
                dr.Table.Columns.IndexOf("选定价格") >= 0 &&
                dr["选定价格"] != DBNull.Value )
			{
                 选定价格 = dr["选定价格"].ToString();
            }
			if (
                dr.Table.Columns.IndexOf("默认资产分类ID") >= 0 &&
                dr["默认资产分类ID"] != DBNull.Value )
			{
                 默认资产分类ID = int.Parse(dr["默认资产分类ID"].ToString());
            }
			if (
                dr.Table.Columns.IndexOf("默认业务员ID") >= 0 &&
                dr["默认业务员ID"] != DBNull.Value )
			{
                 默认业务员ID = int.Parse(dr["默认业务员ID"].ToString());
            }
			if (
                dr.Table.Columns.IndexOf("传真号") >= 0 &&
                dr["传真号"] != DBNull.Value )
			{
                 传真号 = dr["传真号"].ToString();
            }
			if (
                dr.Table.Columns.IndexOf("Email") >= 0 &&
                dr["Email"] != DBNull.Value )
			{
                 Email = dr["Email"].ToString();
            }
			if (
                dr.Table.Columns.IndexOf("QQ") >= 0 &&
                dr["QQ"] != DBNull.Value )
			{
                 QQ = dr["QQ"].ToString();
            }
			if (
                dr.Table.Columns.IndexOf("联系方式2") >= 0 &&
                dr["联系方式2"] != DBNull.Value )
			{
                 联系方式2 = dr["联系方式2"].ToString();
            }
			if (
                dr.Table.Columns.IndexOf("联系人") >= 0 &&
                dr["联系人"] != DBNull.Value )
			{
                 联系人 = dr["联系人"].ToString();
            }
			if (
                dr.Table.Columns.IndexOf("欠款限额") >= 0 &&
                dr["欠款限额"] != DBNull.Value )
			{
                 欠款限额 = decimal.Parse(dr["欠款限额"].ToString());
            }
			if (
                dr.Table.Columns.IndexOf("累计积分") >= 0 &&
                dr["累计积分"] != DBNull.Value )
			{
                 累计积分 = decimal.Parse(dr["累计积分"].ToString());
            }
			if (
                dr.Table.Columns.IndexOf("累计消费金额") >= 0 &&
                dr["累计消费金额"] != DBNull.Value )
			{
                 // Blocks run top to bottom with no try/catch, so a parse exception in any block
                 // leaves earlier properties already updated and later ones untouched, with the
                 // exception passed to the caller.
                 累计消费金额 = decimal.Parse(dr["累计消费金额"].ToString());
            }
		}
		
				  

        /// <summary>
        ///顾客ID 
        ///</summary>
        public int 顾客ID
        {
            // Each property is a direct read and write of its backing field, with no validation,
            // conversion or change notification.
            get{ return _顾客ID; }
            set{ _顾客ID = value; }
        }
		/// <summary>
        ///顾客名称 
        ///</summary>
        public string 顾客名称
        {
            get{ return _顾客名称; }
            // The setter accepts null, so outside the constructor and Mapping a string property
            // can become null if a caller assigns it.
            set{ _顾客名称 = value; }
        }
		/// <summary>
        ///拼音码 
        ///</summary>
        public string 拼音码
        {
            get{ return _拼音码; }
            set{ _拼音码 = value; }
        }
		/// <summary>
        ///条码 
        ///</summary>
        public string 条码
        {
            get{ return _条码; }
            set{ _条码 = value; }
        }
		/// <summary>
        ///证件号码 
        ///</summary>
        public string 证件号码
        {
            get{ return _证件号码; }
            set{ _证件号码 = value; }
        }
		/// <summary>
        ///顾客类型ID 
        ///</summary>
        public int 顾客类型ID
        {
            get{ return _顾客类型ID; }
            set{ _顾客类型ID = value; }
        }
		/// <summary>
        ///所属区域 
        ///</summary>
        public string 所属区域
        {
            get{ return _所属区域; }
            set{ _所属区域 = value; }
        }
		/// <summary>
        ///开户日期 
        ///</summary>
        public DateTime 开户日期
        {
            // Holds DateTime.MinValue until a caller or Mapping sets a real date; no check keeps
            // it later than any other date.
            get{ return _开户日期; }
            set{ _开户日期 = value; }
        }
		/// <summary>
        ///联系电话 
        ///</summary>
        public string 联系电话
        {
            get{ return _联系电话; }
            set{ _联系电话 = value; }
        }
		/// <summary>
        ///顾客地址 
        ///</summary>
        public string 顾客地址
        {
            get{ return _顾客地址; }
            set{ _顾客地址 = value; }
        }
		/// <summary>
        ///积分 
        ///</summary>
        public decimal 积分
        {
            get{ return _积分; }
            set{ _积分 = value; }
        }
		/// <summary>
        ///期初应收额 
        ///</summary>
        public decimal 期初应收额
        {
            get{ return _期初应收额; }
            set{ _期初应收额 = value; }
        }
		/// <summary>
        ///期初已收额 
        ///</summary>
        public decimal 期初已收额
        {
            get{ return _期初已收额; }
            set{ _期初已收额 = value; }
        }
		/// <summary>
        ///期初欠款额 
        ///</summary>
        public decimal 期初欠款额
        {
            get{ return _期初欠款额; }
            set{ _期初欠款额 = value; }
        }
		/// <summary>
        ///期初优惠额 
        ///</summary>
        public decimal 期初优惠额
        {
            get{ return _期初优惠额; }
            set{ _期初优惠额 = value; }
        }
		/// <summary>
        ///应收额 
        ///</summary>
        public decimal 应收额
        {
            get{ return _应收额; }
            set{ _应收额 = value; }
        }
		/// <summary>
        ///储值金额 
        ///</summary>
        public decimal 储值金额
        {
            get{ return _储值金额; }
            set{ _储值金额 = value; }
        }
		/// <summary>
        ///上次积分兑现 
        ///</summary>
        public string 上次积分兑现
        {
            get{ return _上次积分兑现; }
            set{ _上次积分兑现 = value; }
        }
		/// <summary>
        ///上次兑现内容 
        ///</summary>
        public string 上次兑现内容
        {
            get{ return _上次兑现内容; }
            set{ _上次兑现内容 = value; }
        }
		/// <summary>
        ///是否允许欠款 
        ///</summary>
        public int 是否允许欠款
        {
            // Int properties accept any int value; nothing here limits them to a set of allowed
            // values.
            get{ return _是否允许欠款; }
            set{ _是否允许欠款 = value; }
        }
		/// <summary>
        ///是否正式会员 
        ///</summary>
        public int 是否正式会员
        {
            get{ return _是否正式会员; }
            set{ _是否正式会员 = value; }
        }
		/// <summary>
        ///是否默认顾客 
        ///</summary>
        public int 是否默认顾客
        {
            get{ return _是否默认顾客; }
            set{ _是否默认顾客 = value; }
        }
		/// <summary>
        ///已停用 
        ///</summary>
        public int 已停用
        {
            get{ return _已停用; }
            set{ _已停用 = value; }
        }
		/// <summary>
        ///顾客备注 
        ///</summary>
        public string 顾客备注
        {
            get{ return _顾客备注; }
            set{ _顾客备注 = value; }
        }
		/// <summary>
        ///预收款 
        ///</summary>
        public decimal 预收款
        {
            get{ return _预收款; }
            set{ _预收款 = value; }
        }
		/// <summary>
        ///期初预收额 
        ///</summary>
        public decimal 期初预收额
        {
            get{ return _期初预收额; }
            set{ _期初预收额 = value; }
        }
		/// <summary>
        ///分类编号 
        ///</summary>
        public string 分类编号
        {
            get{ return _分类编号; }
            set{ _分类编号 = value; }
        }
		/// <summary>
        ///生日 
        ///</summary>
        public DateTime 生日
        {
            get{ return _生日; }
            set{ _生日 = value; }
        }
		/// <summary>
        ///选定价格 
        ///</summary>
        public string 选定价格
        {
            get{ return _选定价格; }
            set{ _选定价格 = value; }
        }
		/// <summary>
        ///默认资产分类ID 
        ///</summary>
        public int 默认资产分类ID
        {
            get{ return _默认资产分类ID; }
            set{ _默认资产分类ID = value; }
        }
		/// <summary>
        ///默认业务员ID 
        ///</summary>
        public int 默认业务员ID
        {
            get{ return _默认业务员ID; }
            set{ _默认业务员ID = value; }
        }
		/// <summary>
        ///传真号 
        ///</summary>
        public string 传真号
        {
            get{ return _传真号; }
            set{ _传真号 = value; }
        }
		/// <summary>
        ///Email 
        ///</summary>
        public string Email
        {
            get{ return _Email; }
            set{ _Email = value; }
        }
		/// <summary>
        ///QQ 
        ///</summary>
        public string QQ
        {
            get{ return _QQ; }
            set{ _QQ = value; }
        }
		/// <summary>
        ///联系方式2 
        ///</summary>
        public string 联系方式2
        {
            get{ return _联系方式2; }
            set{ _联系方式2 = value; }
        }
		/// <summary>
        ///联系人 
        ///</summary>
        public string 联系人
        {
            get{ return _联系人; }
            set{ _联系人 = value; }
        }
		/// <summary>
        ///欠款限额 
        ///</summary>
        public decimal 欠款限额
        {
            get{ return _欠款限额; }
            set{ _欠款限额 = value; }
        }
		/// <summary>
        ///累计积分 
        ///</summary>
        public decimal 累计积分
        {
            get{ return _累计积分; }
            set{ _累计积分 = value; }
        }
		/// <summary>
        ///累计消费金额 
        ///</summary>
        public decimal 累计消费金额
        {
            // Last of the properties; like the other decimal properties it starts at 0 and changes
            // only through this setter or Mapping.
            get{ return _累计消费金额; }
            set{ _累计消费金额 = value; }
        }
    }
}
