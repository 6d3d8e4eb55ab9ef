/*
 * Value type holding an int, a string and a decimal as public fields.
 */
namespace Parameters.ShangPin
{
	public struct stru_多序列号检查
	{
		public int Int_商品ID;

		public string str_多序列号;

		public decimal deci_数量;
	}
}
