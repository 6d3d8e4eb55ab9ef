namespace Parameters
{
    /// <summary>
    /// t_UsedInfo: how often each module is opened (db_UsedInfo's table and column names).
    /// </summary>
    public class Base_t_UsedInfo
    {
        public const string cDBName = "t_UsedInfo";
        /// <summary>(系统时间，自动记录日期)</summary>
        public const string f日期 = "日期";
        /// <summary>打开的模块名称</summary>
        public const string f模块名称 = "模块名称";
        /// <summary>(一旦打开该模块，就记录1次)</summary>
        public const string f频率 = "频率";
    }
}
