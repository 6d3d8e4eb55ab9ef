namespace Frame
{
    /// <summary>
    /// The text SaveLog strips from an edition name (en_软件版本: ver_精简版, ver_标准版, ...)
    /// before it reports the software name, so ver_精简版 is reported as PC_精简版.
    /// </summary>
    internal static class EditionName_Alias_Internal
    {
        internal const string EditionPrefix = "ver";
    }
}
