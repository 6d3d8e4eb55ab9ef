namespace Stock
{
    /// <summary>
    /// Numbering starts at 1, so default(Enum_State), which is 0, matches no member.
    /// </summary>
    public enum Enum_State
    {
        未保存 = 1,
        已保存,
        已审核
    }
    /// <summary>
    /// Starts at 1, so an unset value (0) matches neither member.
    /// </summary>
    public enum Enum_Busy
    {
        忙 = 1,
        不忙,
    }
}
