/*
 * Lists three categories numbered 0 to 2, plus a value fixed at 999.
 */
namespace Finance
{
    public enum YingSF
    {
        应收及应付,
        应收,
        应付,
        未选择 = 999
    }
}
