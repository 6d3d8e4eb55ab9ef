namespace Common
{
    /// <summary>
    /// The small-data classes (类别 of doc_small_items) that btn_SmallDoc edits.
    /// </summary>
    public enum Small_Class
    {
        单位,
        所属区域,
        供应商分类,
        商品品牌,
        付款方式,
        摘要_采购,
        摘要_销售,
        摘要_财务,
        摘要_盘点,
        摘要_调库,
        摘要_损溢,
        摘要_加工,
        备注,
        备注1,
        CommonBase,
        进货,
        采购订单,
        商业往来单位,
        款项说明,
    }
}
