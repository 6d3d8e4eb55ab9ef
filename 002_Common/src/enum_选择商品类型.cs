namespace Common
{
    /// <summary>
    /// The kind of bill the goods picker (FrmD_SelectGoodsX, Rule_公共付款) works for. Values start
    /// at 1: Rule_公共付款 treats the default value as "not set".
    /// </summary>
    public enum enum_选择商品类型
    {
        商品资料 = 1,
        加工模板,
        商品入库,
        商品出库,
        销售出库,
        销售退货,
        采购订货,
        采购入库,
        返回供应商入库商品,
        入库,
        销售,
        调库,
        全部商品,
        库存商品,
        单品表,
        选择商品_显示当前库存,
        选择商品_不显示当前库存,
    }

    /// <summary>
    /// How the goods picker searches: by code text or by the category tree.
    /// </summary>
    public enum Type_商品选择方式
    {
        按编码,
        按商品树,
        编码,
        列表选择,
        页面,
        PDA模式,
    }

    /// <summary>
    /// What Enter does next in the goods picker: refresh the list or pick the current goods.
    /// </summary>
    public enum KeyEnterNumber
    {
        Refresh,
        SelectGoods,
    }
}
