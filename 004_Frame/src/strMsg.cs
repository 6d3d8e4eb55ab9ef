namespace Frame
{
    /// <summary>
    /// The operation an input dialog is opened for (its _strOperatorType): the callers open the
    /// employee editor with "新增" to add and "修改" to edit.
    /// </summary>
    public static class strOperateType
    {
        public const string add = "新增";
        public const string edit = "修改";
    }

    /// <summary>
    /// Common texts of the input dialogs' message boxes: the caption and the messages for an empty
    /// required field, a field that does not convert (shown after the field's name), a record that
    /// no longer exists and a failed save.
    /// </summary>
    public static class strMsg
    {
        public const string hint = "提示";
        public const string emptyNotAllow = "不允许为空";
        public const string wrongInput = "输入错误";
        public const string notExsist = "记录不存在";
        public const string saveFail = "保存失败";
    }
}
