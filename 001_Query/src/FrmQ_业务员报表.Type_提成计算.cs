/*
 * Defines the commission-calculation modes as a private enum nested in the salesperson report
 * form.
 */
using System.Windows.Forms;
using Common;
using DevComponents.AdvTree;
using Frame;
using Parameters;
using System.Drawing.Imaging;

namespace Query
{
	/// <summary>   
	/// 销售统计
	/// </summary> 
	public partial class FrmQ_业务员报表 : FrmBaseFrame
    {
        /// <summary>
        /// Explicit values keep each mode's integer code, 0 through 5, unchanged if members are
        /// reordered.
        /// </summary>
        private enum Type_提成计算 : int
        {
            按总金额 = 0,
            按优惠后利润 = 1,
            按总收款 = 2,
            按商品普通限价 = 3,
            按单品提成 = 4,
            按收款后单据的利润 = 5,
        }
    }
}
