namespace Frame
{
    /// <summary>
    /// Hidden-string wrapper: ly("n") is entry n of the obfuscator's string table.
    /// </summary>
    internal static class Globals
    {
        internal static string ly(string id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(int.Parse(id));
        }
    }
}
