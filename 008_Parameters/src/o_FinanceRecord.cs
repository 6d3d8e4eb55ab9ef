/*
 * Holds one finance record as fifteen settable properties over private fields, and fills them from
 * a DataRow. The constructor gives every field a default: zero for numbers, an empty string for
 * text and DateTime.MinValue for 日期. Mapping then overwrites a property only when the row's table
 * has a column of that exact name and the cell is not DBNull. Any other property keeps its current
 * value, so a fresh instance keeps its defaults and an already filled one keeps its old data.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_FinanceRecord
    {
        public o_FinanceRecord()
        {
            _费用记录ID = 0;
            _资产分类ID = 0;
            _收入或支出 = "";
            // Mapping leaves 日期 at MinValue when the row has no 日期 column or its cell is DBNull,
            // so callers can compare against MinValue to see whether a date was read.
            _日期 = DateTime.MinValue;
            _金额 = 0;
            _余额 = 0;
            _经营分类ID = 0;
            _经办人 = "";
            _操作员 = "";
            _已作废 = 0;
            _备注 = "";
            _自动记录 = 0;
            _移动支付交易号 = "";
            _移动支付商户订单号 = "";
            _付款记录ID = 0;
        }

        #region 属性

        /// <summary>
        /// Each field is read and written only through the matching public property below; Mapping
        /// also goes through those setters.
        /// </summary>
        private int _费用记录ID;
        private int _资产分类ID;
        private string _收入或支出;
        private DateTime _日期;
        private decimal _金额;
        private decimal _余额;
        private int _经营分类ID;
        private string _经办人;
        private string _操作员;
        private int _已作废;
        private string _备注;
        private int _自动记录;
        private int _付款记录ID;
        private string _移动支付交易号;
        private string _移动支付商户订单号;

        public int 费用记录ID
        {
            get { return _费用记录ID; }
            set { _费用记录ID = value; }
        }
        public int 资产分类ID
        {
            get { return _资产分类ID; }
            set { _资产分类ID = value; }
        }
        public string 收入或支出
        {
            get { return _收入或支出; }
            set { _收入或支出 = value; }
        }
        public DateTime 日期
        {
            get { return _日期; }
            set { _日期 = value; }
        }
        public decimal 金额
        {
            get { return _金额; }
            set { _金额 = value; }
        }
        public decimal 余额
        {
            get { return _余额; }
            set { _余额 = value; }
        }
        public int 经营分类ID
        {
            get { return _经营分类ID; }
            set { _经营分类ID = value; }
        }
        public string 经办人
        {
            get { return _经办人; }
            set { _经办人 = value; }
        }
        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }
        public int 已作废
        {
            get { return _已作废; }
            set { _已作废 = value; }
        }
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }
        public int 自动记录
        {
            get { return _自动记录; }
            set { _自动记录 = value; }
        }

        public int 付款记录ID
        {
            get { return _付款记录ID; }
            set { _付款记录ID = value; }
        }

        public string 移动支付交易号
        {
            get { return _移动支付交易号; }
            set { _移动支付交易号 = value; }
        }

        public string 移动支付商户订单号
        {
            get { return _移动支付商户订单号; }
            set { _移动支付商户订单号 = value; }
        }
        #endregion

        /// <summary>
        /// Datarow映射参数对象
        /// </summary>
        /// <param name="dr">Datarow对象</param>
        public void Mapping(DataRow dr)
        {
            // The IndexOf check lets rows from queries that select only some columns be mapped.
            // Without it, the string indexer throws ArgumentException for an unknown column name.
            if (dr.Table.Columns.IndexOf("费用记录ID") >= 0)
                if (dr["费用记录ID"] != DBNull.Value)
                    费用记录ID = int.Parse(dr["费用记录ID"].ToString());

            if (dr.Table.Columns.IndexOf("资产分类ID") >= 0)
                if (dr["资产分类ID"] != DBNull.Value)
                    资产分类ID = int.Parse(dr["资产分类ID"].ToString());

            if (dr.Table.Columns.IndexOf("收入或支出") >= 0)
                if (dr["收入或支出"] != DBNull.Value)
                    收入或支出 = dr["收入或支出"].ToString();

            if (dr.Table.Columns.IndexOf("日期") >= 0)
                if (dr["日期"] != DBNull.Value)
                    日期 = DateTime.Parse(dr["日期"].ToString());

            if (dr.Table.Columns.IndexOf("金额") >= 0)
                if (dr["金额"] != DBNull.Value)
                    金额 = decimal.Parse(dr["金额"].ToString());

            if (dr.Table.Columns.IndexOf("余额") >= 0)
                if (dr["余额"] != DBNull.Value)
                    余额 = decimal.Parse(dr["余额"].ToString());

            if (dr.Table.Columns.IndexOf("经营分类ID") >= 0)
                if (dr["经营分类ID"] != DBNull.Value)
                    经营分类ID = int.Parse(dr["经营分类ID"].ToString());

            if (dr.Table.Columns.IndexOf("经办人") >= 0)
                if (dr["经办人"] != DBNull.Value)
                    经办人 = dr["经办人"].ToString();

            if (dr.Table.Columns.IndexOf("操作员") >= 0)
                if (dr["操作员"] != DBNull.Value)
                    操作员 = dr["操作员"].ToString();

            // 已作废 is parsed as an int, so the cell's text must be a number such as 0 or 1. A
            // boolean cell would give "True", and int.Parse would throw on it.
            if (dr.Table.Columns.IndexOf("已作废") >= 0)
                if (dr["已作废"] != DBNull.Value)
                    已作废 = int.Parse(dr["已作废"].ToString());

            if (dr.Table.Columns.IndexOf("备注") >= 0)
                if (dr["备注"] != DBNull.Value)
                    备注 = dr["备注"].ToString();

            if (dr.Table.Columns.IndexOf("自动记录") >= 0)
                if (dr["自动记录"] != DBNull.Value)
                    自动记录 = int.Parse(dr["自动记录"].ToString());

            if (dr.Table.Columns.IndexOf("付款记录ID") >= 0)
                if (dr["付款记录ID"] != DBNull.Value)
                    付款记录ID = int.Parse(dr["付款记录ID"].ToString());

            if (dr.Table.Columns.IndexOf("移动支付交易号") >= 0)
                if (dr["移动支付交易号"] != DBNull.Value)
                    移动支付交易号 = dr["移动支付交易号"].ToString();
            // As with the other text columns, a DBNull cell leaves the empty string from the
            // constructor rather than null.
            if (dr.Table.Columns.IndexOf("移动支付商户订单号") >= 0)
                if (dr["移动支付商户订单号"] != DBNull.Value)
                    移动支付商户订单号 = dr["移动支付商户订单号"].ToString();
        }
    }
}
