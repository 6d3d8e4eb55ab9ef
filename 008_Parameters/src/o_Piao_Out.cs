/*
 * Holds the values of one row as plain typed properties and fills them from an ADO.NET DataRow. A
 * new instance starts with every number at zero, every string empty and both DateTime fields at
 * DateTime.MinValue. Mapping then overwrites only those fields whose column of the same name
 * exists in the row's table and holds a non-NULL value. The properties do no checking, so callers
 * may set or read any field before or after Mapping. Mapping writes the backing fields and never
 * resets them, so the sequence constructor, then Mapping, then reads gives values from a single
 * row.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// A mutable data holder with one private backing field per public property. No property
    /// enforces ranges or relations between amounts, so values such as 利润 are whatever the row or
    /// the caller supplied; nothing here computes them.
    /// </summary>
    public class o_Piao_Out
    {
        private int _销售票ID;
        private int _顾客ID;
        private int _班组ID;
        private int _强制仓库ID;
        private string _销售方式;
        /// <summary>
        /// _日期 and _时间 are separate DateTime values, and each is parsed from its own column. Each
        /// stays DateTime.MinValue unless a row supplies it.
        /// </summary>
        private DateTime _日期;
        private string _票号;
        private DateTime _时间;
        private string _操作员;
        private string _业务员;
        private string _收款员;
        private int _品种数;
        private string _付款方式;
        /// <summary>
        /// The amount fields from here through _利润 are decimal, so Mapping parses them with
        /// decimal.Parse and text such as 12.50 keeps its exact cents.
        /// </summary>
        private decimal _收银;
        private decimal _收款额;
        private decimal _欠款额;
        private decimal _优惠额;
        private decimal _销售金额;
        private decimal _成本金额;
        private decimal _利润;
        private string _票状态;
        private string _备注;
        private string _单据号;
        private int _订单票ID;
        private string _付款说明;
        private string _评价;
        private int _退入仓库ID;
        private int _仓库ID;
        private decimal _本次积分;

        /// <summary>
        /// Each property below passes straight through to its field. Mapping writes the fields
        /// directly, which has the same effect because the setters add no logic.
        /// </summary>
        public int 销售票ID
        {
            get { return _销售票ID; }
            set { _销售票ID = value; }
        }
        public int 顾客ID
        {
            get { return _顾客ID; }
            set { _顾客ID = value; }
        }
        public int 班组ID
        {
            get { return _班组ID; }
            set { _班组ID = value; }
        }
        public int 强制仓库ID
        {
            get { return _强制仓库ID; }
            set { _强制仓库ID = value; }
        }
        public string 销售方式
        {
            get { return _销售方式; }
            set { _销售方式 = value; }
        }
        public DateTime 日期
        {
            get { return _日期; }
            set { _日期 = value; }
        }
        public string 票号
        {
            get { return _票号; }
            set { _票号 = value; }
        }
        public DateTime 时间
        {
            get { return _时间; }
            set { _时间 = value; }
        }
        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }
        public string 业务员
        {
            get { return _业务员; }
            set { _业务员 = value; }
        }
        public string 收款员
        {
            get { return _收款员; }
            set { _收款员 = value; }
        }
        public int 品种数
        {
            get { return _品种数; }
            set { _品种数 = value; }
        }
        public string 付款方式
        {
            get { return _付款方式; }
            set { _付款方式 = value; }
        }
        public decimal 收银
        {
            get { return _收银; }
            set { _收银 = value; }
        }
        public decimal 收款额
        {
            get { return _收款额; }
            set { _收款额 = value; }
        }
        public decimal 欠款额
        {
            get { return _欠款额; }
            set { _欠款额 = value; }
        }
        public decimal 优惠额
        {
            get { return _优惠额; }
            set { _优惠额 = value; }
        }
        public decimal 销售金额
        {
            get { return _销售金额; }
            set { _销售金额 = value; }
        }
        public decimal 成本金额
        {
            get { return _成本金额; }
            set { _成本金额 = value; }
        }
        public decimal 利润
        {
            get { return _利润; }
            set { _利润 = value; }
        }
        public string 票状态
        {
            get { return _票状态; }
            set { _票状态 = value; }
        }
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }
        public string 单据号
        {
            get { return _单据号; }
            set { _单据号 = value; }
        }
        public int 订单票ID
        {
            get { return _订单票ID; }
            set { _订单票ID = value; }
        }
        public string 付款说明
        {
            get { return _付款说明; }
            set { _付款说明 = value; }
        }

        public string 评价
        {
            get { return _评价; }
            set { _评价 = value; }
        }

        public int 退入仓库ID
        {
            get { return _退入仓库ID; }
            set { _退入仓库ID = value; }
        }

        public int 仓库ID
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }


        public decimal 本次积分
        {
            get { return _本次积分; }
            set { _本次积分 = value; }
        }


        /// <summary>
        /// Copies the matching columns of dr into the fields, one column name per block, and every
        /// block has the same shape: check that the column exists in dr.Table, skip DBNull,
        /// otherwise convert the value's ToString text with the Parse method for the field's type.
        /// A column that is absent from the table, or NULL in this row, leaves the field at its
        /// current value, so an instance reused across rows can carry a value over from an earlier
        /// row. A null dr throws NullReferenceException at the first dr.Table access.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            int i;
            // DataColumnCollection.IndexOf returns -1 for a name it does not have. A query that
            // selects only some columns therefore skips the others, instead of throwing
            // ArgumentException from the dr[...] indexer.
            if (dr.Table.Columns.IndexOf("销售票ID") >= 0)
            {
                i = dr.Table.Columns.IndexOf("销售票ID");
                // The DBNull test has to come before parsing, because DBNull's text form is not a
                // number and int.Parse would throw FormatException on it.
                if (dr["销售票ID"] != DBNull.Value)
                _销售票ID = int.Parse(dr["销售票ID"].ToString());
            }
            if (dr.Table.Columns.IndexOf("顾客ID") >= 0)
            {
                i = dr.Table.Columns.IndexOf("顾客ID");
                if (dr["顾客ID"] != DBNull.Value)
                _顾客ID = int.Parse(dr["顾客ID"].ToString());
            }
            if (dr.Table.Columns.IndexOf("班组ID") >= 0)
            {
                i = dr.Table.Columns.IndexOf("班组ID");
                // Going through ToString and int.Parse means the column may be any type whose text
                // is an integer. An Int64 value 42 becomes "42" and then 42, but a decimal column
                // holding 3.50 yields "3.50", and int.Parse throws FormatException. That stops
                // Mapping with the earlier fields already written and the later ones unchanged.
                if (dr["班组ID"] != DBNull.Value)
                _班组ID = int.Parse(dr["班组ID"].ToString());
            }
            if (dr.Table.Columns.IndexOf("强制仓库ID") >= 0)
            {
                i = dr.Table.Columns.IndexOf("强制仓库ID");
                if (dr["强制仓库ID"] != DBNull.Value)
                _强制仓库ID = int.Parse(dr["强制仓库ID"].ToString());
            }
            if (dr.Table.Columns.IndexOf("销售方式") >= 0)
            {
                i = dr.Table.Columns.IndexOf("销售方式");
                if (dr["销售方式"] != DBNull.Value)
                _销售方式 = dr["销售方式"].ToString();
            }
            if (dr.Table.Columns.IndexOf("日期") >= 0)
            {
                i = dr.Table.Columns.IndexOf("日期");
                // DateTime.Parse reads text that ToString produced under the current culture, so
                // the round trip works when both steps run in the same culture. A string column
                // holding text that does not parse as a date throws FormatException here.
                if (dr["日期"] != DBNull.Value)
                _日期 = DateTime.Parse(dr["日期"].ToString());
            }
            if (dr.Table.Columns.IndexOf("票号") >= 0)
            {
                i = dr.Table.Columns.IndexOf("票号");
                if (dr["票号"] != DBNull.Value)
                _票号 = dr["票号"].ToString();
            }
            if (dr.Table.Columns.IndexOf("时间") >= 0)
            {
                i = dr.Table.Columns.IndexOf("时间");
                if (dr["时间"] != DBNull.Value)
                _时间 = DateTime.Parse(dr["时间"].ToString());
            }
            if (dr.Table.Columns.IndexOf("操作员") >= 0)
            {
                i = dr.Table.Columns.IndexOf("操作员");
                if (dr["操作员"] != DBNull.Value)
                _操作员 = dr["操作员"].ToString();
            }
            if (dr.Table.Columns.IndexOf("业务员") >= 0)
            {
                i = dr.Table.Columns.IndexOf("业务员");
                if (dr["业务员"] != DBNull.Value)
                _业务员 = dr["业务员"].ToString();
            }
            if (dr.Table.Columns.IndexOf("收款员") >= 0)
            {
                i = dr.Table.Columns.IndexOf("收款员");
                if (dr["收款员"] != DBNull.Value)
                _收款员 = dr["收款员"].ToString();
            }
            if (dr.Table.Columns.IndexOf("品种数") >= 0)
            {
                i = dr.Table.Columns.IndexOf("品种数");
                if (dr["品种数"] != DBNull.Value)
                _品种数 = int.Parse(dr["品种数"].ToString());
            }
            if (dr.Table.Columns.IndexOf("付款方式") >= 0)
            {
                i = dr.Table.Columns.IndexOf("付款方式");
                if (dr["付款方式"] != DBNull.Value)
                _付款方式 = dr["付款方式"].ToString();
            }
            if (dr.Table.Columns.IndexOf("收银") >= 0)
            {
                i = dr.Table.Columns.IndexOf("收银");
                // decimal.Parse accepts text such as "-5.25", so negative amounts pass through
                // unchanged. A double column is converted through its text form; for example 0.1
                // becomes "0.1" and then 0.1m.
                if (dr["收银"] != DBNull.Value)
                _收银 = decimal.Parse(dr["收银"].ToString());
            }
            if (dr.Table.Columns.IndexOf("收款额") >= 0)
            {
                i = dr.Table.Columns.IndexOf("收款额");
                if (dr["收款额"] != DBNull.Value)
                _收款额 = decimal.Parse(dr["收款额"].ToString());
            }
            if (dr.Table.Columns.IndexOf("欠款额") >= 0)
            {
                i = dr.Table.Columns.IndexOf("欠款额");
                if (dr["欠款额"] != DBNull.Value)
                _欠款额 = decimal.Parse(dr["欠款额"].ToString());
            }
            if (dr.Table.Columns.IndexOf("优惠额") >= 0)
            {
                i = dr.Table.Columns.IndexOf("优惠额");
                if (dr["优惠额"] != DBNull.Value)
                _优惠额 = decimal.Parse(dr["优惠额"].ToString());
            }
            if (dr.Table.Columns.IndexOf("销售金额") >= 0)
            {
                i = dr.Table.Columns.IndexOf("销售金额");
                if (dr["销售金额"] != DBNull.Value)
                _销售金额 = decimal.Parse(dr["销售金额"].ToString());
            }
            if (dr.Table.Columns.IndexOf("成本金额") >= 0)
            {
                i = dr.Table.Columns.IndexOf("成本金额");
                if (dr["成本金额"] != DBNull.Value)
                    _成本金额 = decimal.Parse(dr["成本金额"].ToString());
            }
            if (dr.Table.Columns.IndexOf("利润") >= 0)
            {
                i = dr.Table.Columns.IndexOf("利润");
                if (dr["利润"] != DBNull.Value)
                    _利润 = decimal.Parse(dr["利润"].ToString());
            }
            if (dr.Table.Columns.IndexOf("票状态") >= 0)
            {
                i = dr.Table.Columns.IndexOf("票状态");
                // String columns need no parsing. Any non-NULL value, whatever its column type, is
                // stored as its ToString text, so a numeric 票状态 of 1 is stored as "1".
                if (dr["票状态"] != DBNull.Value)
                    _票状态 = dr["票状态"].ToString();
            }
            if (dr.Table.Columns.IndexOf("备注") >= 0)
            {
                i = dr.Table.Columns.IndexOf("备注");
                if (dr["备注"] != DBNull.Value)
                    _备注 = dr["备注"].ToString();
            }
            if (dr.Table.Columns.IndexOf("单据号") >= 0)
            {
                i = dr.Table.Columns.IndexOf("单据号");
                if (dr["单据号"] != DBNull.Value)
                    _单据号 = dr["单据号"].ToString();
            }
            if (dr.Table.Columns.IndexOf("订单票ID") >= 0)
            {
                i = dr.Table.Columns.IndexOf("订单票ID");
                if (dr["订单票ID"] != DBNull.Value)
                    _订单票ID = int.Parse(dr["订单票ID"].ToString());
            }
            if (dr.Table.Columns.IndexOf("付款说明") >= 0)
            {
                i = dr.Table.Columns.IndexOf("付款说明");
                if (dr["付款说明"] != DBNull.Value)
                    _付款说明 = dr["付款说明"].ToString();
            }
            if (dr.Table.Columns.IndexOf("评价") >= 0)
            {
                i = dr.Table.Columns.IndexOf("评价");
                if (dr["评价"] != DBNull.Value)
                    _评价 = dr["评价"].ToString();
            }
            if (dr.Table.Columns.IndexOf("退入仓库ID") >= 0)
            {
                i = dr.Table.Columns.IndexOf("退入仓库ID");
                if (dr["退入仓库ID"] != DBNull.Value)
                    _退入仓库ID = int.Parse(dr["退入仓库ID"].ToString());
            }

            // 仓库ID is matched by its full name, so this block and the 退入仓库ID block above read
            // separate columns, and neither fills the other's field.
            if (dr.Table.Columns.IndexOf("仓库ID") >= 0)
            {
                i = dr.Table.Columns.IndexOf("仓库ID");
                if (dr["仓库ID"] != DBNull.Value)
                    _仓库ID = int.Parse(dr["仓库ID"].ToString());
            }

            if (dr.Table.Columns.IndexOf("本次积分") >= 0)
            {
                i = dr.Table.Columns.IndexOf("本次积分");
                // 本次积分 is decimal like the amounts, so a fractional value such as 2.5 is kept. The
                // same value in one of the int columns above would make int.Parse throw.
                if (dr["本次积分"] != DBNull.Value)
                    _本次积分 = decimal.Parse(dr["本次积分"].ToString()); 
            }
        }
        /// <summary>
        /// Sets every field to a known empty value, so a fresh instance looks the same to callers
        /// as one whose columns were all absent or NULL. As a result, a NULL column cannot be told
        /// apart from a stored zero or an empty string.
        /// </summary>
        public o_Piao_Out()
        {
            _销售票ID = 0;
            _顾客ID = 0;
            _班组ID = 0;
            _强制仓库ID = 0;
            _销售方式 = "";
            // DateTime.MinValue remains in _日期 when the column is missing or NULL, so comparing
            // against it detects a row that supplied no date. The same holds for _时间 below.
            _日期 = DateTime.MinValue;
            _票号 = "";
            _时间 = DateTime.MinValue;
            _操作员 = "";
            _业务员 = "";
            _收款员 = "";
            _品种数 = 0;
            _付款方式 = "";
            // The decimal amounts start at zero, the same value Mapping leaves in place for a
            // missing or NULL amount column.
            _收银 = 0;
            _收款额 = 0;
            _欠款额 = 0;
            _优惠额 = 0;
            _销售金额 = 0;
            _成本金额 = 0;
            _利润 = 0;
            _票状态 = "";
            _备注 = "";
            _单据号 = "";
            _订单票ID = 0;
            _付款说明 = "";
            _评价 = "";
            _退入仓库ID = 0;
            _仓库ID = 0;
            _本次积分 = 0;
        }
    }//整个类结束
}
