namespace Frame
{
    /// <summary>
    /// Captions for message boxes; FrmD_ClearDB shows its confirmation under InformationCaption.
    /// Only ItemsSetting uses it, so it stands here.
    /// </summary>
    public static class Words
    {
        public const string InformationCaption = "提示";
    }
}
