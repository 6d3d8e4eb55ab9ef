namespace Common
{
    public static class Utility
    {
        /// <summary>
        /// Registers the licensed Grid++Report with this installation's registration code, so that
        /// printed reports carry no evaluation mark.
        /// </summary>
        public static void GridppReport_正版注册()
        {
            grproLib.GridppReport report = new grproLib.GridppReport();
            report.Register(Frame.global_Set.reg_code);
        }
    }
}
