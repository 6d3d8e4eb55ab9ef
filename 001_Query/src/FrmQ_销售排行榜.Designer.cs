namespace Query
{
    partial class FrmQ_销售排行榜
    {
    }
}
