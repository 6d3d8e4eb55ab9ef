/*
 * Holds one row of sales data as typed fields, each with a matching public property. The
 * constructor sets every field to a neutral default: 0, empty string or DateTime.MinValue. Mapping
 * then copies values from a DataRow into the fields. The copy is tolerant: it only overwrites a
 * field when the row's table has a column of exactly that name and the cell is not DBNull. Any
 * other field keeps whatever value it already had.
 */
using System;
using System.Data;
namespace Parameters
{
    public class o_Soldalix_Out
    {
        /// <summary>
        /// Strings start as "" rather than null, so callers can read them without a null check even
        /// when Mapping never sets them.
        /// </summary>
        public o_Soldalix_Out()
        {
            _销售帐ID = 0;
            _序号 = 0;
            _销售票ID = 0;
            _商品ID = 0;
            _仓库ID = 0;
            // DateTime.MinValue stands for "no value" in 时间 and 有效期. A row whose cell is DBNull
            // leaves this sentinel in place, so callers must test for it rather than for null.
            _时间 = DateTime.MinValue;
            _数量 = 0;
            _副数量 = 0;
            _进价 = 0;
            _卖价 = 0;
            _成本金额 = 0;
            _折前售价 = 0;
            _销售金额 = 0;
            _利润 = 0;
            _批号 = "";
            _有效期 = DateTime.MinValue;
            _是否积分 = "";
            _赠品标志 = 0;
            _序列号 = "";
            _帐备注 = "";
            _帐供应商ID = 0;
            _退入仓库ID = 0;
            _折扣 = 0;
        }
        /// <summary>
        /// Mapping neither resets fields nor clears them first. If it runs on an object already
        /// filled from another row, any column missing or null in the new row keeps the older
        /// value. Each cell goes through ToString and is then parsed, so a parse failure throws
        /// partway through. Fields assigned before that point hold the new row's values, and later
        /// ones keep their previous values.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Columns.IndexOf returns -1 when the table has no such column. Without this guard,
            // dr["销售帐ID"] would throw for tables that omit it, so the same object can be mapped
            // from queries that return only some of the columns.
            if (dr.Table.Columns.IndexOf("销售帐ID") >= 0)
                if (dr["销售帐ID"] != DBNull.Value) _销售帐ID = int.Parse(dr["销售帐ID"].ToString());
            if (dr.Table.Columns.IndexOf("销售票ID") >= 0)
                if (dr["销售票ID"] != DBNull.Value) _销售票ID = int.Parse(dr["销售票ID"].ToString());
            if (dr.Table.Columns.IndexOf("商品ID") >= 0)
                if (dr["商品ID"] != DBNull.Value) _商品ID = int.Parse(dr["商品ID"].ToString());
            if (dr.Table.Columns.IndexOf("仓库ID") >= 0)
                if (dr["仓库ID"] != DBNull.Value) _仓库ID = int.Parse(dr["仓库ID"].ToString());
            if (dr.Table.Columns.IndexOf("序号") >= 0)
                if (dr["序号"] != DBNull.Value) _序号 = int.Parse(dr["序号"].ToString());
            if (dr.Table.Columns.IndexOf("时间") >= 0)
                if (dr["时间"] != DBNull.Value) _时间 = DateTime.Parse(dr["时间"].ToString());
            if (dr.Table.Columns.IndexOf("数量") >= 0)
                if (dr["数量"] != DBNull.Value) _数量 = decimal.Parse(dr["数量"].ToString());
            if (dr.Table.Columns.IndexOf("进价") >= 0)
                if (dr["进价"] != DBNull.Value) _进价 = decimal.Parse(dr["进价"].ToString());
            if (dr.Table.Columns.IndexOf("卖价") >= 0)
                if (dr["卖价"] != DBNull.Value) _卖价 = decimal.Parse(dr["卖价"].ToString());
            if (dr.Table.Columns.IndexOf("成本金额") >= 0)
                if (dr["成本金额"] != DBNull.Value) _成本金额 = decimal.Parse(dr["成本金额"].ToString());
            if (dr.Table.Columns.IndexOf("销售金额") >= 0)
                if (dr["销售金额"] != DBNull.Value) _销售金额 = decimal.Parse(dr["销售金额"].ToString());
            if (dr.Table.Columns.IndexOf("利润") >= 0)
                if (dr["利润"] != DBNull.Value) _利润 = decimal.Parse(dr["利润"].ToString());
            if (dr.Table.Columns.IndexOf("批号") >= 0)
                if (dr["批号"] != DBNull.Value) _批号 = dr["批号"].ToString();
            if (dr.Table.Columns.IndexOf("是否积分") >= 0)
                if (dr["是否积分"] != DBNull.Value) _是否积分 = dr["是否积分"].ToString();
            if (dr.Table.Columns.IndexOf("副数量") >= 0)
                if (dr["副数量"] != DBNull.Value) _副数量 = decimal.Parse(dr["副数量"].ToString());
            if (dr.Table.Columns.IndexOf("赠品标志") >= 0)
                if (dr["赠品标志"] != DBNull.Value) _赠品标志 = int.Parse(dr["赠品标志"].ToString());
            if (dr.Table.Columns.IndexOf("序列号") >= 0)
                if (dr["序列号"] != DBNull.Value) _序列号 = dr["序列号"].ToString();
            if (dr.Table.Columns.IndexOf("帐备注") >= 0)
                if (dr["帐备注"] != DBNull.Value) _帐备注 = dr["帐备注"].ToString();
            if (dr.Table.Columns.IndexOf("有效期") >= 0)
                if (dr["有效期"] != DBNull.Value) _有效期 = DateTime.Parse(dr["有效期"].ToString());
            if (dr.Table.Columns.IndexOf("帐供应商ID") >= 0)
                if (dr["帐供应商ID"] != DBNull.Value) _帐供应商ID = int.Parse(dr["帐供应商ID"].ToString());
            if (dr.Table.Columns.IndexOf("折前售价") >= 0)
                if (dr["折前售价"] != DBNull.Value) _折前售价 = decimal.Parse(dr["折前售价"].ToString());
            if (dr.Table.Columns.IndexOf("退入仓库ID") >= 0)
                if (dr["退入仓库ID"] != DBNull.Value) _退入仓库ID = int.Parse(dr["退入仓库ID"].ToString());
            if (dr.Table.Columns.IndexOf("折扣") >= 0)
                if (dr["折扣"] != DBNull.Value) _折扣 = decimal.Parse(dr["折扣"].ToString());
        }
        /// <summary>
        /// Every property below is a plain get and set over its backing field. Setting one does
        /// nothing else, and it does not check or change the value.
        /// </summary>
        private int _销售帐ID;
        public int 销售帐ID
        {
            get { return _销售帐ID; }
            set { _销售帐ID = value; }
        }
        private int _销售票ID;
        public int 销售票ID
        {
            get { return _销售票ID; }
            set { _销售票ID = value; }
        }
        private int _商品ID;
        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }
        private int _仓库ID;
        public int 仓库ID
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }
        private int _序号;
        public int 序号
        {
            get { return _序号; }
            set { _序号 = value; }
        }
        private DateTime _时间;
        public DateTime 时间
        {
            get { return _时间; }
            set { _时间 = value; }
        }
        private decimal _数量;
        public decimal 数量
        {
            get { return _数量; }
            set { _数量 = value; }
        }
        private decimal _进价;
        public decimal 进价
        {
            get { return _进价; }
            set { _进价 = value; }
        }
        private decimal _卖价;
        public decimal 卖价
        {
            get { return _卖价; }
            set { _卖价 = value; }
        }
        private decimal _成本金额;
        public decimal 成本金额
        {
            get { return _成本金额; }
            set { _成本金额 = value; }
        }
        private decimal _销售金额;
        public decimal 销售金额
        {
            get { return _销售金额; }
            set { _销售金额 = value; }
        }
        private decimal _利润;
        public decimal 利润
        {
            get { return _利润; }
            set { _利润 = value; }
        }
        private string _批号;
        public string 批号
        {
            get { return _批号; }
            set { _批号 = value; }
        }
        private string _是否积分;
        public string 是否积分
        {
            get { return _是否积分; }
            set { _是否积分 = value; }
        }
        private decimal _副数量;
        public decimal 副数量
        {
            get { return _副数量; }
            set { _副数量 = value; }
        }
        /// <summary>
        /// 赠品标志 is an int and goes through int.Parse. A boolean cell would give "True" or "False"
        /// and throw, so the column must hold integers.
        /// </summary>
        private int _赠品标志;
        public int 赠品标志
        {
            get { return _赠品标志; }
            set { _赠品标志 = value; }
        }
        private string _序列号;
        public string 序列号
        {
            get { return _序列号; }
            set { _序列号 = value; }
        }
        private string _帐备注;
        public string 帐备注
        {
            get { return _帐备注; }
            set { _帐备注 = value; }
        }
        private DateTime _有效期;
        public DateTime 有效期
        {
            get { return _有效期; }
            set { _有效期 = value; }
        }
        private int _帐供应商ID;
        public int 帐供应商ID
        {
            get { return _帐供应商ID; }
            set { _帐供应商ID = value; }
        }
        private decimal _折前售价;
        public decimal 折前售价
        {
            get { return _折前售价; }
            set { _折前售价 = value; }
        }
        private int _退入仓库ID;
        public int 退入仓库ID
        {
            get { return _退入仓库ID; }
            set { _退入仓库ID = value; }
        }
        /// <summary>
        /// 折扣 is stored as it is read. Nothing here connects it to 折前售价, 卖价 or 销售金额, so any
        /// consistency between them depends on the data source.
        /// </summary>
        private decimal _折扣;
        public decimal 折扣
        {
            get { return _折扣; }
            set { _折扣 = value; }
        }
    }
}
