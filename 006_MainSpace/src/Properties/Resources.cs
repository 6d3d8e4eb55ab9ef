using System.Drawing;
using System.Globalization;
using System.Resources;

namespace MainSpace.Properties
{
    /// <summary>
    /// The images of MainSpace (tab backgrounds, desktop pictures, quick-button pictures). The art
    /// is not in the project: every image is a blank 16x16 placeholder drawn in code, also for a
    /// name asked through ResourceManager.
    /// </summary>
    public class Resources
    {
        sealed class BlankResourceManager : ResourceManager
        {
            public override object GetObject(string name, CultureInfo culture) { return Blank(); }
            public override object GetObject(string name) { return Blank(); }
            public override string GetString(string name, CultureInfo culture) { return ""; }
            public override string GetString(string name) { return ""; }
        }

        static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get { return resourceMan ?? (resourceMan = new BlankResourceManager()); }
        }

        static Bitmap Blank() { return new Bitmap(16, 16); }

        public static Bitmap SoftTab { get { return Blank(); } }
        public static Bitmap TabBg { get { return Blank(); } }
        public static Bitmap calc { get { return Blank(); } }
    }
}
