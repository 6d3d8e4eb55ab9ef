namespace Frame
{
    /// <summary>
    /// Names shared by the data layer: the goods table, and how db_NowLib.GetNowLibByCond shows
    /// the stock of goods coded 虚拟库存 (virtual stock).
    /// </summary>
    public static class global_Data
    {
        public const string goods = "Goods";
        public const string 虚拟库存显示方式_按零显示 = "按零显示";
        public const string 虚拟库存显示方式_实际库存显示 = "实际库存显示";
        public const string 虚拟库存显示方式_按照100件库存显示 = "按照100件库存显示";
    }
}
