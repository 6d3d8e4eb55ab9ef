namespace Parameters
{
    /// <summary>
    /// How db_Soldalix_Out_Order.GetPiaoIDs matches goods: "0" by the start of the pinyin code or
    /// the shown name, these two by the whole pinyin code or the whole shown name.
    /// </summary>
    public static class goodsClass
    {
        public const string 类型_拼音码 = "1";
        public const string 类型_显示名 = "2";
    }
}
