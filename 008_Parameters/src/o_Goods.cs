/*
 * Holds one goods record as a flat set of typed values and fills it from an ADO.NET DataRow. The
 * constructor gives every backing field zero or an empty string. Mapping then copies only the
 * columns that exist in the row's table and are not DBNull, converting each one by its text form.
 * As a result, a query that returns only some columns leaves the other fields at their defaults,
 * or at whatever an earlier call set. Apart from the key-column constant, the class holds no
 * shared or static state.
 */
using System;
using System.Data;

namespace Parameters
{
	/// <summary>
	/// 商品信息
	/// </summary>
	public class o_Goods
	{
		/// <summary>Name of the key column (db_Goods builds its SQL with it).</summary>
		public const string str_商品ID = "商品ID";

		/// <summary>
		/// Sets each backing field to the same zero or empty value its field initializer already
		/// gives. A new instance therefore exposes "" rather than null from every string property
		/// and 0 from every numeric one, even before Mapping runs.
		/// </summary>
		public o_Goods()
		{
			// The key starts at 0, so an instance that was never mapped or assigned reports 商品ID
			// 0, and callers cannot tell it apart from a row whose key really is 0.
			_商品ID = 0;
            _分类1ID = 0;
            _分类2ID = 0;
            _拼音码 = "";
            _条码 = "";
            _品名 = "";
            _规格 = "";
            _单位 = "";
            _零售价 = 0;
            _参考售价 = 0;
            // Several fields, this one included, are int rather than bool, so any integer can be
            // stored here; Mapping fills them through int.Parse, which needs the column text to be
            // an integer.
            _是否特价商品 = 0;
            _特价 = 0;
            _预警下限 = 0;
            _品牌 = "";
            _已停用 = 0;
            _商品备注 = "";
            _分类编号 = "";
            _副单位 = "";
            _副单位比率 = 0;
            _普通限价 = 0;
            _最低限价 = 0;
            _默认进价 = 0;
            _商品折扣 = 0;
            _参考价2 = 0;
            _参考价3 = 0;
            _库存总金额 = 0;
            _不计算库存 = 0;
            _积分金额 = 0;
            _商家编码 = "";
            _启用序列号 = 0;
        }

		#region [ 字段：商品ID ]
		/// <summary>
		/// Backing field of the key; the getter and setter pass values through unchanged, with no
		/// range check.
		/// </summary>
		private int _商品ID = 0;
		/// <summary>
		/// 商品ID
		/// </summary>
		public int 商品ID
		{
			// Setters do no validation, so a caller can store any int here, negative values and 0
			// included.
			set{ _商品ID = value; }
			get{ return _商品ID; }
		}
		#endregion

        #region [ 字段：一级分类ID ]
        private int _分类1ID = 0;
        /// <summary>
        /// 一级分类ID
        /// </summary>
        public int 分类1ID
        {
            set { _分类1ID = value; }
            get { return _分类1ID; }
        }
        #endregion

        #region [ 字段：二级分类ID ]
        private int _分类2ID = 0;
        /// <summary>
        /// 二级分类ID
        /// </summary>
        public int 分类2ID
        {
            set { _分类2ID = value; }
            get { return _分类2ID; }
        }
        #endregion

        #region [ 字段：拼音码 ]
        /// <summary>
        /// String fields start as "" but their setters accept null; Mapping itself never stores
        /// null, because it skips DBNull and otherwise stores the result of ToString.
        /// </summary>
        private string _拼音码 = "";
        /// <summary>
        /// 拼音码
        /// </summary>
        public string 拼音码
        {
            set { _拼音码 = value; }
            get { return _拼音码; }
        }
        #endregion

        #region [ 字段：条码 ]
        private string _条码 = "";
        /// <summary>
        /// 条码
        /// </summary>
        public string 条码
        {
            set { _条码 = value; }
            get { return _条码; }
        }
        #endregion

        #region [ 字段：品名 ]
        private string _品名 = "";
        /// <summary>
        /// 品名
        /// </summary>
        public string 品名
        {
            set { _品名 = value; }
            get { return _品名; }
        }
        #endregion

        #region [ 字段：规格 ]
        private string _规格 = "";
        /// <summary>
        /// 规格
        /// </summary>
        public string 规格
        {
            set { _规格 = value; }
            get { return _规格; }
        }
        #endregion

        #region [ 字段：单位 ]
        private string _单位 = "";
        /// <summary>
        /// 单位
        /// </summary>
        public string 单位
        {
            set { _单位 = value; }
            get { return _单位; }
        }
        #endregion

        #region [ 字段：零售价 ]
        /// <summary>
        /// Money and quantity fields use decimal, which keeps the exact digits parsed from the
        /// column text, for example "12.50" stays 12.50 rather than becoming a binary fraction.
        /// </summary>
        private decimal _零售价 = 0;
        /// <summary>
        /// 零售价
        /// </summary>
        public decimal 零售价
        {
            set { _零售价 = value; }
            get { return _零售价; }
        }
        #endregion

        #region [ 字段：参考售价 ]
        private decimal _参考售价 = 0;
        /// <summary>
        /// 参考售价
        /// </summary>
        public decimal 参考售价
        {
            set { _参考售价 = value; }
            get { return _参考售价; }
        }
        #endregion

        #region [ 字段：是否特价商品 ]
        private int _是否特价商品 = 0;
        /// <summary>
        /// 是否特价商品
        /// </summary>
        public int 是否特价商品
        {
            set { _是否特价商品 = value; }
            get { return _是否特价商品; }
        }
        #endregion

        #region [ 字段：特价 ]
        private decimal _特价 = 0;
        /// <summary>
        /// 特价
        /// </summary>
        public decimal 特价
        {
            set { _特价 = value; }
            get { return _特价; }
        }
        #endregion

        #region [ 字段：预警下限 ]
        private decimal _预警下限 = 0;
        /// <summary>
        /// 预警下限
        /// </summary>
        public decimal 预警下限
        {
            set { _预警下限 = value; }
            get { return _预警下限; }
        }
        #endregion

        #region [ 字段：品牌 ]
        private string _品牌 = "";
        /// <summary>
        /// 品牌
        /// </summary>
        public string 品牌
        {
            set { _品牌 = value; }
            get { return _品牌; }
        }
        #endregion

        #region [ 字段：已停用 ]
        private int _已停用 = 0;
        /// <summary>
        /// 已停用
        /// </summary>
        public int 已停用
        {
            set { _已停用 = value; }
            get { return _已停用; }
        }
        #endregion

        #region [ 字段：商品备注 ]
        private string _商品备注 = "";
        /// <summary>
        /// 商品备注
        /// </summary>
        public string 商品备注
        {
            set { _商品备注 = value; }
            get { return _商品备注; }
        }
        #endregion

        #region [ 字段：自定义分类编号 ]
        private string _分类编号 = "";
        /// <summary>
        /// 自定义分类编号
        /// </summary>
        public string 分类编号
        {
            set { _分类编号 = value; }
            get { return _分类编号; }
        }
        #endregion

        #region [ 字段：副单位 ]
        private string _副单位 = "";
        /// <summary>
        /// 副单位
        /// </summary>
        public string 副单位
        {
            set { _副单位 = value; }
            get { return _副单位; }
        }
        #endregion

        #region [ 字段：副单位比率 ]
        /// <summary>
        /// Starts at 0 like the other decimals, so code reading it from an unmapped instance sees
        /// 0.
        /// </summary>
        private decimal _副单位比率 = 0;
        /// <summary>
        /// 副单位比率
        /// </summary>
        public decimal 副单位比率
        {
            set { _副单位比率 = value; }
            get { return _副单位比率; }
        }
        #endregion

        #region [ 字段：普通限价 ]
        private decimal _普通限价 = 0;
        /// <summary>
        /// 普通限价
        /// </summary>
        public decimal 普通限价
        {
            set { _普通限价 = value; }
            get { return _普通限价; }
        }
        #endregion

        #region [ 字段：最低限价 ]
        private decimal _最低限价 = 0;
        /// <summary>
        /// 最低限价
        /// </summary>
        public decimal 最低限价
        {
            set { _最低限价 = value; }
            get { return _最低限价; }
        }
        #endregion

        #region [ 字段：默认进价 ]
        private decimal _默认进价 = 0;
        /// <summary>
        /// 默认进价
        /// </summary>
        public decimal 默认进价
        {
            set { _默认进价 = value; }
            get { return _默认进价; }
        }
        #endregion

        #region [ 字段：商品折扣 ]
        private decimal _商品折扣 = 0;
        /// <summary>
        /// 商品折扣
        /// </summary>
        public decimal 商品折扣
        {
            set { _商品折扣 = value; }
            get { return _商品折扣; }
        }
        #endregion

        #region [ 字段：参考价2 ]
        private decimal _参考价2 = 0;
        /// <summary>
        /// 参考价2
        /// </summary>
        public decimal 参考价2
        {
            set { _参考价2 = value; }
            get { return _参考价2; }
        }
        #endregion

        #region [ 字段：参考价3 ]
        private decimal _参考价3 = 0;
        /// <summary>
        /// 参考价3
        /// </summary>
        public decimal 参考价3
        {
            set { _参考价3 = value; }
            get { return _参考价3; }
        }
        #endregion

        #region [ 字段：库存总金额 ]
        private decimal _库存总金额 = 0;
        /// <summary>
        /// 库存总金额
        /// </summary>
        public decimal 库存总金额
        {
            set { _库存总金额 = value; }
            get { return _库存总金额; }
        }
        #endregion

        #region [ 字段：不计算库存 ]
        private int _不计算库存 = 0;
        /// <summary>
        /// 不计算库存
        /// </summary>
        public int 不计算库存
        {
            set { _不计算库存 = value; }
            get { return _不计算库存; }
        }
        #endregion

        #region [ 字段：积分金额 ]
        private decimal _积分金额 = 0;
        /// <summary>
        /// 积分金额
        /// </summary>
        public decimal 积分金额
        {
            set { _积分金额 = value; }
            get { return _积分金额; }
        }
        #endregion

        #region [ 字段：商家编码 ]
        private string _商家编码 = "";
        /// <summary>
        /// 商家编码
        /// </summary>
        public string 商家编码
        {
            set { _商家编码 = value; }
            get { return _商家编码; }
        }
        #endregion

        #region [ 字段：启用序列号 ]
        private int _启用序列号 = 0;
        /// <summary>
        /// 启用序列号
        /// </summary>
        public int 启用序列号
        {
            set { _启用序列号 = value; }
            get { return _启用序列号; }
        }
        #endregion

        #region [ 字段      Mapping(DataRow)    通过DataRow填充 ]
        /// <summary>
        /// Walks a fixed list of column names in the same order as the properties, and assigns each
        /// one when its column is present and not DBNull. Columns that are absent or DBNull leave
        /// the field untouched, so calling Mapping twice on the same instance merges the two rows.
        /// Numeric fields go through ToString and then int.Parse or decimal.Parse, both under the
        /// current culture. If a parse throws partway through, the fields assigned before it keep
        /// their new values. A null dr fails at the first dr.Table access.
        /// </summary>
        public void Mapping(DataRow dr)
		{
            // IndexOf returns -1 for a column the table does not have, so each field is filled
            // only when the query selected that column, and a missing column raises no error.
            if (dr.Table.Columns.IndexOf("商品ID") >= 0)
            {
                // DBNull.Value is a single shared instance, so this reference comparison detects a
                // database NULL; on NULL the field keeps its previous value instead of being
                // reset.
                if (dr["商品ID"] != DBNull.Value)
                {
                    // Parsing the text form means the value must fit in an int. A bigint of
                    // 3000000000 becomes "3000000000" and int.Parse throws OverflowException, and
                    // a decimal column holding 1.00 gives "1.00", which int.Parse rejects with
                    // FormatException.
                    _商品ID = int.Parse(dr["商品ID"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("分类1ID") >= 0)
            {
                if (dr["分类1ID"] != DBNull.Value)
                {
                    _分类1ID = int.Parse(dr["分类1ID"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("分类2ID") >= 0)
            {
                if (dr["分类2ID"] != DBNull.Value)
                {
                    _分类2ID = int.Parse(dr["分类2ID"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("拼音码") >= 0)
            {
                if (dr["拼音码"] != DBNull.Value)
                {
                    // String fields take ToString of whatever type the column holds, so a numeric
                    // column value 690 would be stored as "690" with no parsing step that could
                    // fail.
                    _拼音码 = dr["拼音码"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("条码") >= 0)
            {
                if (dr["条码"] != DBNull.Value)
                {
                    _条码 = dr["条码"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("品名") >= 0)
            {
                if (dr["品名"] != DBNull.Value)
                {
                    _品名 = dr["品名"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("规格") >= 0)
            {
                if (dr["规格"] != DBNull.Value)
                {
                    _规格 = dr["规格"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("单位") >= 0)
            {
                if (dr["单位"] != DBNull.Value)
                {
                    _单位 = dr["单位"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("零售价") >= 0)
            {
                if (dr["零售价"] != DBNull.Value)
                {
                    // Format and parse both use the current culture, so a decimal 12.50 becomes
                    // "12.50" and parses back to 12.50; the value must still be numeric text or
                    // decimal.Parse throws.
                    _零售价 = decimal.Parse(dr["零售价"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("参考售价") >= 0)
            {
                if (dr["参考售价"] != DBNull.Value)
                {
                    _参考售价 = decimal.Parse(dr["参考售价"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("是否特价商品") >= 0)
            {
                if (dr["是否特价商品"] != DBNull.Value)
                {
                    // Needs integer text; a boolean column would give "True", which int.Parse
                    // rejects with FormatException, so such a column would have to hold 0 or 1 as
                    // a number.
                    _是否特价商品 = int.Parse(dr["是否特价商品"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("特价") >= 0)
            {
                if (dr["特价"] != DBNull.Value)
                {
                    _特价 = decimal.Parse(dr["特价"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("预警下限") >= 0)
            {
                if (dr["预警下限"] != DBNull.Value)
                {
                    _预警下限 = decimal.Parse(dr["预警下限"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("品牌") >= 0)
            {
                if (dr["品牌"] != DBNull.Value)
                {
                    _品牌 = dr["品牌"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("已停用") >= 0)
            {
                if (dr["已停用"] != DBNull.Value)
                {
                    // Filled the same way as the other int fields, so only a column holding a
                    // whole number can map here.
                    _已停用 = int.Parse(dr["已停用"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("商品备注") >= 0)
            {
                if (dr["商品备注"] != DBNull.Value)
                {
                    _商品备注 = dr["商品备注"].ToString();
                }
            }
            // The column name here matches the property name 分类编号 and not the region label above
            // it, so a query must alias the column to exactly this name for it to be picked up.
            if (dr.Table.Columns.IndexOf("分类编号") >= 0)
            {
                if (dr["分类编号"] != DBNull.Value)
                {
                    _分类编号 = dr["分类编号"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("副单位") >= 0)
            {
                if (dr["副单位"] != DBNull.Value)
                {
                    _副单位 = dr["副单位"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("副单位比率") >= 0)
            {
                if (dr["副单位比率"] != DBNull.Value)
                {
                    // Copied as stored, with no check for 0 or negative values; a NULL in the row
                    // leaves the previous value, which is 0 on a fresh instance.
                    _副单位比率 = decimal.Parse(dr["副单位比率"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("普通限价") >= 0)
            {
                if (dr["普通限价"] != DBNull.Value)
                {
                    _普通限价 = decimal.Parse(dr["普通限价"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("最低限价") >= 0)
            {
                if (dr["最低限价"] != DBNull.Value)
                {
                    _最低限价 = decimal.Parse(dr["最低限价"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("默认进价") >= 0)
            {
                if (dr["默认进价"] != DBNull.Value)
                {
                    _默认进价 = decimal.Parse(dr["默认进价"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("商品折扣") >= 0)
            {
                if (dr["商品折扣"] != DBNull.Value)
                {
                    _商品折扣 = decimal.Parse(dr["商品折扣"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("参考价2") >= 0)
            {
                if (dr["参考价2"] != DBNull.Value)
                {
                    _参考价2 = decimal.Parse(dr["参考价2"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("参考价3") >= 0)
            {
                if (dr["参考价3"] != DBNull.Value)
                {
                    _参考价3 = decimal.Parse(dr["参考价3"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("库存总金额") >= 0)
            {
                if (dr["库存总金额"] != DBNull.Value)
                {
                    // Read from the row like every other field; nothing in this class computes it
                    // from the price or quantity fields.
                    _库存总金额 = decimal.Parse(dr["库存总金额"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("不计算库存") >= 0)
            {
                if (dr["不计算库存"] != DBNull.Value)
                {
                    // Converted with int.Parse, so this column must hold integer text as well.
                    _不计算库存 = int.Parse(dr["不计算库存"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("积分金额") >= 0)
            {
                if (dr["积分金额"] != DBNull.Value)
                {
                    _积分金额 = decimal.Parse(dr["积分金额"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("商家编码") >= 0)
            {
                if (dr["商家编码"] != DBNull.Value)
                {
                    // A whitespace-only value is stored as it is, since ToString results are not
                    // trimmed.
                    _商家编码 = dr["商家编码"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("启用序列号") >= 0)
            {
                if (dr["启用序列号"] != DBNull.Value)
                {
                    // Last assignment in the method. Once it runs, every column present in the
                    // row's table and not NULL has been copied, and all other fields still hold
                    // their earlier values.
                    _启用序列号 = int.Parse(dr["启用序列号"].ToString());
                }
            }

        }
		#endregion
	}
}
