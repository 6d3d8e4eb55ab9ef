namespace Stock
{
    /// <summary>
    /// 编辑窗口状态：列表窗口交给编辑窗口的 _WindowState 字符串
    /// </summary>
    public static class en_WindowState
    {
        public const string 状态_添加 = "添加";
        public const string 状态_修改 = "修改";
        public const string 状态_查看 = "查看";
    }
}
