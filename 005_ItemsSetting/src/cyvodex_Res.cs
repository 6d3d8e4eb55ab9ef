namespace Frame
{
    /// <summary>
    /// Stand-in for the hidden text resources the test console reads (cyvodex_Res, Comm.Label);
    /// their texts are hidden and no id is known, so each stays empty.
    /// </summary>
    internal static class cyvodex_Res
    {
        internal static readonly string ll_提示_条 = "", ll_添加商品_Hook = "", ll_采购退货掠框窗口 = "",
            ll_显示价_Hook = "", ll_显销 = "", ll_零售限价录入改价 = "", ll_成本价录入 = "",
            ll_窗口名未提取 = "", l_Hook开启 = "", l_Hook关闭 = "", l_确定要删除该程序日志 = "",
            ll_当前没有选中程序日志 = "", ll_请指定过滤条件 = "", ll_请指定要定位的条件 = "", ll_分析完毕_定位完毕 = "";
    }

    internal static class Comm
    {
        internal static class Label
        {
            internal static readonly System.Windows.Forms.Label lb_成品库存变化 = new System.Windows.Forms.Label(),
                lb_系统时间 = new System.Windows.Forms.Label();
        }
    }
}
