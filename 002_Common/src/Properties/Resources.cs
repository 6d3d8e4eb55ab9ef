using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Common.Properties
{
    /// <summary>
    /// The images of Common (bank logos, warehouse pictures, action pictures). The art is not in
    /// the project: every image is a blank 16x16 placeholder drawn in code, also for a name
    /// asked through ResourceManager.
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

        public static Bitmap 库存增加 { get { return Blank(); } }
        public static Bitmap p01 { get { return Blank(); } }
        public static Bitmap p02 { get { return Blank(); } }
        public static Bitmap p03 { get { return Blank(); } }
        public static Bitmap p05 { get { return Blank(); } }
        public static Bitmap 给力 { get { return Blank(); } }
        public static Bitmap 仓库图片1 { get { return Blank(); } }
        public static Bitmap 仓库图片2 { get { return Blank(); } }
        public static Bitmap 仓库图片3 { get { return Blank(); } }
        public static Bitmap 仓库图片4 { get { return Blank(); } }
        public static Bitmap 仓库图片5 { get { return Blank(); } }
        public static Bitmap 仓库图片6 { get { return Blank(); } }
        public static Bitmap 工行 { get { return Blank(); } }
        public static Bitmap 建行 { get { return Blank(); } }
        public static Bitmap 农行 { get { return Blank(); } }
        public static Bitmap 中行 { get { return Blank(); } }
        public static Bitmap 其它 { get { return Blank(); } }
        public static Bitmap 银行_光大 { get { return Blank(); } }
        public static Bitmap 银行_广发 { get { return Blank(); } }
        public static Bitmap 银行_华夏 { get { return Blank(); } }
        public static Bitmap 银行_交通 { get { return Blank(); } }
        public static Bitmap 银行_民生 { get { return Blank(); } }
        public static Bitmap 银行_浦发 { get { return Blank(); } }
        public static Bitmap 银行_深发 { get { return Blank(); } }
        public static Bitmap 银行_信合 { get { return Blank(); } }
        public static Bitmap 银行_兴业 { get { return Blank(); } }
        public static Bitmap 银行_邮政 { get { return Blank(); } }
        public static Bitmap 银行_招商 { get { return Blank(); } }
        public static Bitmap 银行_中信 { get { return Blank(); } }
        public static Bitmap 银行_平安 { get { return Blank(); } }
        public static Bitmap 银行_支付宝 { get { return Blank(); } }
        public static Bitmap 银行_支票 { get { return Blank(); } }
    }
}
