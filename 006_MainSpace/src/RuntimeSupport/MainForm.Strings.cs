// MainForm's lookup of the obfuscator's hidden strings (menu names it skips, button-name
// placeholder, image paths), pointed at the string table's stand-in like Program.LookupString.
namespace MainSpace
{
    public partial class MainForm
    {
        internal static string GetResourceText(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
