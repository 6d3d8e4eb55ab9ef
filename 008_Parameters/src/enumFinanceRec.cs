namespace Parameters
{
	public enum enumFinanceRec
	{
		/// <summary>
		/// This is the default value 0, and later members count up to 12 in order, so add new ones
		/// only at the end.
		/// </summary>
		未知,
		顾客_销售,
		顾客_退货,
		顾客_应收,
		顾客_期初,
		顾客_预收,
		供应商_采购,
		供应商_退货,
		供应商_应付,
		供应商_期初,
		供应商_预付,
		利润提取,
		进项退款
	}
}
