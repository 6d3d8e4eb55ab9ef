namespace Parameters.CaiGou
{
    /// <summary>
    /// 入库方式 of a stock-in bill (Piao_In.入库方式 holds the member's name).
    /// </summary>
    public enum Enum入库方式
    {
        采购退货,
        报损,
        报溢
    }

    /// <summary>
    /// Fixed values of purchase-in: the serial-number action that adds numbers
    /// (序列号.SoldalixIn_增减序列号 takes "增加" or "删除"), and the 来源 and 付款方式 of payment records.
    /// </summary>
    public static class 定义和常量
    {
        public const string 新增序列号 = "增加";
        public const string 来源_采购入库 = "采购入库";
        public const string 来源_付款单 = "付款单";
        public const string 付款方式_预付款 = "预付款";
    }
}
