namespace Common
{
    /// <summary>
    /// How a bill or report is printed through Frm_PrintBase.
    /// </summary>
    public enum printType
    {
        打印,
        正常打印,
        查看打印,
        套打直接打印,
        WPS打印,
        Print,
        Rpt,
        excel,
        财务模块,
        报表结账查询,
    }
}
