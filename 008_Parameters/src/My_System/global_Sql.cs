namespace Parameters.My_System
{
    /// <summary>
    /// SQL pieces of purchase-in (CaiGou.采购入库): conditions on the stock-in ledger (入库帐, read
    /// through v_Soldalix_In), on goods and on the small-items lists, the field lists that are
    /// updated, and the SET clauses of a supplier's balances.
    /// </summary>
    public static class global_Sql
    {
        /// <summary>Separator of a SET list, and of the codes of a goods item with several barcodes.</summary>
        public const string str_分割字符 = ",";
        public const string str_条件占位符 = "{条件}";
        public const string str_票ID占位符 = "{票ID}";

        public const string SqlCol_商品ID = "商品ID";
        public const string SqlCol_付款信息 = "付款额,优惠额,欠款额,付款方式";
        public const string SqlCol_作废信息 = "已红冲,作废时间,作废人员";
        public const string SqlCol_入库金额 = "入库金额";
        public const string SqlCol_进价金额 = "进价,金额";

        public const string SqlSet_供应商欠款额增加 = "应付额=应付额+";
        public const string SqlSet_供应商欠款额减少 = "应付额=应付额-";
        public const string SqlSet_供应商预付款增加 = "预付款=预付款+";
        public const string SqlSet_供应商预付款减少 = "预付款=预付款-";

        /// <summary>
        /// Stock initialisation: one ledger line of bill {票ID} for every stock row matching {条件}.
        /// </summary>
        public const string Sql_库存初始化入库帐 =
            "insert into 入库帐 (入库票ID, 商品ID, 数量, 进价, 金额, 批号, 副数量, 序列号, 有效期, 帐供应商ID, 时间) " +
            "select {票ID}, 商品ID, 数量, 进价, 数量*进价, 批号, 副数量, 序列号, 有效期, 供应商ID, getdate() from o_NowLib where {条件}";

        public static string SqlCond_入库票ID(int int_入库票ID)
        {
            return "入库票ID=" + int_入库票ID.ToString();
        }

        public static string SqlCond_入库票对应的子项表(int int_入库票ID)
        {
            return "入库票ID=" + int_入库票ID.ToString();
        }

        public static string SqlCond_物理删除_子项表(string str_入库票ID)
        {
            return "入库票ID=" + int.Parse(str_入库票ID).ToString();
        }

        /// <summary>The payment records linked to the bill through their detail lines.</summary>
        public static string SqlCond_应收付记录(string str_票ID)
        {
            return "select * from pl_应付款_sr where 付款记录ID in (select 付款记录ID from 应收收付款明细 where 关联票ID=" + int.Parse(str_票ID).ToString() + ")";
        }

        public static string SqlCond_查询相同名与规格的商品(string 品名, string 规格, string 单位, string 品牌, string 分类编号)
        {
            return " where 品名=" + Text(品名) + " and 规格=" + Text(规格) + " and 单位=" + Text(单位) + " and 品牌=" + Text(品牌) + " and 分类编号=" + Text(分类编号);
        }

        public static string SqlCond_商品条码(string 条码)
        {
            return " where 条码=" + Text(条码);
        }

        public static string SqlCond_商家编码(string 商家编码)
        {
            return " where 商家编码=" + Text(商家编码);
        }

        public static string SqlCond_多编码检查品(string 商家编码)
        {
            return " where 商家编码=" + Text(商家编码);
        }

        public static string SqlCond_小单位(string 单位)
        {
            return " where 类别='单位' and 名称=" + Text(单位);
        }

        public static string SqlCond_小品牌(string 品牌)
        {
            return " where 类别='品牌' and 名称=" + Text(品牌);
        }

        static string Text(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }
    }
}
