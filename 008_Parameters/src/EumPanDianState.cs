namespace Parameters
{
    /// <summary>
    /// 盘点进度 of a stocktake batch (bs_pandianPi): a new batch starts at 1, and 4 marks it
    /// finished, after which nothing more is counted into it.
    /// </summary>
    public enum EumPanDianState
    {
        完成 = 4
    }
}
