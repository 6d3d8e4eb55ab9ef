namespace Stock.Res
{
    /// <summary>
    /// Hidden strings of Stock: read from the obfuscator's string table.
    /// </summary>
    public static class ProduceResService
    {
        public static string _g_String(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
