namespace Common
{
    /// <summary>
    /// Where the goods picker's query settings are kept (CommonX registry group and subgroup,
    /// read by FrmD_SelectGoodsX, written by FrmD_设置查询方式), and the card-reader choice.
    /// </summary>
    internal static class DI
    {
        public const string UserReg = "FrmD_SelectGoodsX";
        public const string RegPath = "dgv_Goods";
        public const string Reader在线_读卡器在线 = "读卡器在线";
    }
}
