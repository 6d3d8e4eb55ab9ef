namespace Parameters.KuCun
{
    /// <summary>
    /// Texts of the stock messages. A key is the module name and the text joined by '_'
    /// ("库存管理_无库存"); the text is what follows the first '_'.
    /// </summary>
    public static class local_str_语言
    {
        public static string GetValue(string key)
        {
            int i = key.IndexOf('_');
            return i < 0 ? key : key.Substring(i + 1);
        }
    }
}
