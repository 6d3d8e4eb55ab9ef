using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Stock.Properties
{
    /// <summary>
    /// The resources of Stock (order buttons, page tabs, recycle-bin icon, import templates). The
    /// art is not in the project: every image is a blank 16x16 placeholder drawn in code, also
    /// for a name asked through ResourceManager; the one text resource is empty.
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

        public static Bitmap mwr_recycle { get { return Blank(); } }
        public static Bitmap 订单分页1 { get { return Blank(); } }
        public static Bitmap 订单分页2 { get { return Blank(); } }
        public static Bitmap 订单分页3 { get { return Blank(); } }
        public static Bitmap 订单按键01 { get { return Blank(); } }
        public static Bitmap 订单按键02 { get { return Blank(); } }
        public static Bitmap 采购入库商品导入模板 { get { return Blank(); } }
        public static Bitmap 销售出库商品导入模板 { get { return Blank(); } }
        public static string 加载一盘点单 { get { return ""; } }
    }
}
