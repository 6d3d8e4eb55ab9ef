/*
 * Enum members run 0 and 1, then jump to 11 and 12.
 */
namespace Parameters
{
	public enum Enum_库存初始化方式
	{
		普通入库,
		新商品入库,
		库存初始化方式A = 11,
		库存初始化方式B
	}
}
