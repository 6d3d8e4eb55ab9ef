namespace Parameters
{
    /// <summary>
    /// The report queries of split/merge bills (票信息, 明细信息, 加工明细查询, 单品流通报表). Their SQL
    /// is not part of the project, so each is empty and those reports return no data set.
    /// </summary>
    public partial class db_Piao_Change
    {
        private const string Sql_Piao_票信息 = "";
        private const string Sql_Soldalix_票信息 = "";
        private const string SqlPiaoSoldalix_加工明细查询 = "";
        private const string Sql_单品流通报表 = "";
    }
}
