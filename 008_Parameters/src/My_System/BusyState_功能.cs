/*
 * Enum members take implicit values 0 through 13 in declaration order.
 */
namespace Parameters.My_System
{
	public enum BusyState_功能
	{
		未设置,
		销售出库,
		销售退货,
		销售订单,
		POS销售,
		采购入库,
		采购退货,
		采购订单,
		报损,
		报溢,
		调出,
		库存盘点,
		库存初始化,
		领用出库
	}
}
