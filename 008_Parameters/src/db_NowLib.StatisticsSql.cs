namespace Parameters
{
    /// <summary>
    /// The receipts statistics that db_NowLib's Query_前台收款统计_日/_月, Query_前后台收款统计_日/_月
    /// and Query_后台收付款统计_日/_月 run. Their SQL is not part of the project, so each is empty
    /// and those queries return no data set.
    /// </summary>
    public partial class db_NowLib
    {
        private const string strQueryStatistics_Sql_5 = "";
        private const string strQueryStatistics_Sql_7 = "";
        private const string strQueryStatistics_Sql_9 = "";
        private const string strQueryStatistics_Sql_13 = "";
        private const string strQueryStatistics_Sql_46 = "";
        private const string strQueryStatistics_Sql_48 = "";
        private const string strQueryStatistics_Sql_49 = "";
        private const string strQueryStatistics_Sql_50 = "";
    }
}
