namespace MainSpace
{
    /// <summary>
    /// The registration window's message texts. They are hidden strings: each wm_NNNN is looked up
    /// in the obfuscator's string table by its number, through the table's stand-in (which gives
    /// an empty string). 下载_1, 下载_2 and 文件读写_3 are hidden strings whose number the code does
    /// not keep; they give the empty string the stand-in gives.
    /// </summary>
    internal static class wmsg
    {
        static string S(int id) { return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id); }

        public static string wm_2020 { get { return S(2020); } }
        public static string wm_2156 { get { return S(2156); } }
        public static string wm_2206 { get { return S(2206); } }
        public static string wm_2258 { get { return S(2258); } }
        public static string wm_2268 { get { return S(2268); } }
        public static string wm_2290 { get { return S(2290); } }
        public static string wm_2344 { get { return S(2344); } }
        public static string wm_2356 { get { return S(2356); } }
        public static string wm_2370 { get { return S(2370); } }
        public static string wm_2394 { get { return S(2394); } }
        public static string wm_2448 { get { return S(2448); } }
        public static string wm_2514 { get { return S(2514); } }
        public static string 下载_1 { get { return ""; } }
        public static string 下载_2 { get { return ""; } }
        public static string 文件读写_3 { get { return ""; } }
    }
}
