// Stand-in for the obfuscator's hidden-string table, whose data is not in the project.
// Every id gives an empty string: it decodes nothing.
namespace btFy13pd5uf4WC4h18
{
    public static class kgbOBx7BanbFa22Hp9
    {
        public static string ol99ukmDA(int id)
        {
            return "";
        }
    }
}
