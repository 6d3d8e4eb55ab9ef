using Frame;

namespace Common
{
	public partial class FrmD_批量添加商品 : FrmBaseDialog
	{
	}
}
