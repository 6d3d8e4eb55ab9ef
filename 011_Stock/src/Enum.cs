namespace Stock
{
    /// <summary>
    /// Numbering starts at 1, so default(Enum_State), which is 0, matches no member.
    /// </summary>
    public enum Enum_State
    {
        未保存 = 1,
        已保存,
        已审核
    }
    /// <summary>
    /// Starts at 1, so an unset value (0) matches neither member.
    /// </summary>
    public enum Enum_Busy
    {
        忙 = 1,
        不忙,
    }
    /// <summary>
    /// The kinds of Frm_OutLib_Edit (_strOutLibType); the text is what the bill's 销售方式 holds.
    /// </summary>
    public static class Enum_OutLibType
    {
        public const string 销售出库 = "销售出库";
        public const string 销售退货 = "销售退货";
        public const string 领用出库 = "领用出库";
        public const string 采购入库 = "采购入库";
        public const string 组装 = "组装";
        public const string 销售订单 = "销售订单";
    }
}
