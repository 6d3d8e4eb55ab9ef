namespace Parameters.KuCun
{
    /// <summary>How a transfer bill is carried out (调库管理 compares 调库方式 with these names).</summary>
    public enum 调库方式枚举
    {
        调仓,
        调销后待退
    }

    /// <summary>票状态 of a transfer bill besides "调仓待审" and the draft "未审核".</summary>
    public enum Enum票状态
    {
        已录未审
    }
}
