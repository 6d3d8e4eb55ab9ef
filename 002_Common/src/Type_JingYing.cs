namespace Common
{
    /// <summary>Business kinds whose income/expense class (经营分类) CommonBiz.get_经营分类ID looks up.</summary>
    public enum Type_JingYing
    {
        支出_采购支出,
        收入_销售收入,
        零售,
        餐饮,
        药品经营,
    }
}
