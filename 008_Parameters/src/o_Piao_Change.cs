/*
 * Holds one record in private fields exposed through plain get/set properties, and fills them from
 * a DataRow whose column names match the property names. The constructor gives every field a
 * default, and Mapping overwrites only the columns that are not DBNull, so a null column keeps its
 * default. Numbers and dates are converted by taking the cell's ToString text and parsing it.
 */
using System;
using System.Data;
namespace Parameters
{
    public class o_Piao_Change
    {
        /// <summary>
        /// Strings start as "" rather than null, ints and decimals as 0, and both date fields as
        /// DateTime.MinValue, so a row with null columns still leaves usable values.
        /// </summary>
        public o_Piao_Change()
        {
            _转换票ID = 0;
            _商品ID = 0;
            _仓库ID = 0;
            _拆分或合并 = "";
            // 日期 and 时间 are separate DateTime fields, each parsed from its own column; MinValue
            // means the column was DBNull or Mapping never ran.
            _日期 = DateTime.MinValue;
            _时间 = DateTime.MinValue;
            _票号 = "";
            _操作员 = "";
            _经办人 = "";
            _数量 = 0;
            _单价 = 0;
            _金额 = 0;
            _批号 = "";
            _备注 = "";
            this._票供应商ID = 0;
        }

        private int _转换票ID;
        public int 转换票ID
        {
            get { return this._转换票ID; }
            set { this._转换票ID = value; }
        }

        private int _商品ID;
        public int 商品ID
        {
            get { return this._商品ID; }
            set { this._商品ID = value; }
        }

        private int _仓库ID;
        public int 仓库ID
        {
            get { return this._仓库ID; }
            set { this._仓库ID = value; }
        }

        private string _拆分或合并;
        public string 拆分或合并
        {
            get { return this._拆分或合并; }
            set { this._拆分或合并 = value; }
        }
        private DateTime _日期;
        public DateTime 日期
        {
            get { return this._日期; }
            set { this._日期 = value; }
        }

        private DateTime _时间;
        public DateTime 时间
        {
            get { return this._时间; }
            set { this._时间 = value; }
        }

        private string _票号;
        public string 票号
        {
            get { return this._票号; }
            set { this._票号 = value; }
        }

        private string _操作员;
        public string 操作员
        {
            get { return this._操作员; }
            set { this._操作员 = value; }
        }

        private string _经办人;
        public string 经办人
        {
            get { return this._经办人; }
            set { this._经办人 = value; }
        }

        private decimal _数量;
        public decimal 数量
        {
            get { return this._数量; }
            set { this._数量 = value; }
        }

        private decimal _单价;
        public decimal 单价
        {
            get { return this._单价; }
            set { this._单价 = value; }
        }

        /// <summary>
        /// 金额 is stored as read and is never recomputed from 数量 and 单价, so the three can disagree
        /// if the source row does.
        /// </summary>
        private decimal _金额;
        public decimal 金额
        {
            get { return this._金额; }
            set { this._金额 = value; }
        }

        private string _批号;
        public string 批号
        {
            get { return this._批号; }
            set { this._批号 = value; }
        }

        private string _备注;
        public string 备注
        {
            get { return this._备注; }
            set { this._备注 = value; }
        }

        private int _票供应商ID;
        public int 票供应商ID
        {
            get { return this._票供应商ID; }
            set { this._票供应商ID = value; }
        }

        /// <summary>
        /// Copies all fifteen columns into their fields. Every column must exist in the row's
        /// table, because indexing a DataRow by an unknown name throws. A DBNull cell is skipped
        /// and the field keeps what it already held: mapping a second row whose 备注 is DBNull keeps
        /// the first row's 备注.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // The cell goes through ToString and then int.Parse, so any value whose text is an
            // integer works, while text such as "12.5" throws FormatException.
            if (dr["转换票ID"] != System.DBNull.Value)
                this._转换票ID = int.Parse(dr["转换票ID"].ToString());
            if (dr["商品ID"] != System.DBNull.Value)
                this._商品ID = int.Parse(dr["商品ID"].ToString());
            if (dr["仓库ID"] != System.DBNull.Value)
                this._仓库ID = int.Parse(dr["仓库ID"].ToString());
            if (dr["拆分或合并"] != System.DBNull.Value)
                this._拆分或合并 = dr["拆分或合并"].ToString();
            // DateTime.Parse reads the text under the current culture.
            if (dr["日期"] != System.DBNull.Value)
                this._日期 = DateTime.Parse(dr["日期"].ToString());
            if (dr["时间"] != System.DBNull.Value)
                this._时间 = DateTime.Parse(dr["时间"].ToString());
            if (dr["票号"] != System.DBNull.Value)
                this._票号 = dr["票号"].ToString();
            if (dr["操作员"] != System.DBNull.Value)
                this._操作员 = dr["操作员"].ToString();
            if (dr["经办人"] != System.DBNull.Value)
                this._经办人 = dr["经办人"].ToString();
            // decimal.Parse keeps 数量, 单价 and 金额 as decimals without passing through double.
            if (dr["数量"] != System.DBNull.Value)
                this._数量 = decimal.Parse(dr["数量"].ToString());
            if (dr["单价"] != System.DBNull.Value)
                this._单价 = decimal.Parse(dr["单价"].ToString());
            if (dr["金额"] != System.DBNull.Value)
                this._金额 = decimal.Parse(dr["金额"].ToString());
            if (dr["批号"] != System.DBNull.Value)
                this._批号 = dr["批号"].ToString();
            if (dr["备注"] != System.DBNull.Value)
                this._备注 = dr["备注"].ToString();
            if (dr["票供应商ID"] != System.DBNull.Value)
                this._票供应商ID = int.Parse(dr["票供应商ID"].ToString());
        }
    }
}
