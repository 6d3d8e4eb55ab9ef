using System.Windows.Forms;
namespace Common
{
    /// <summary>
    /// 批量添加商品
    /// </summary>
    public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
    {        
        /// <summary>
        /// 批量添加商品控件委托
        /// </summary>
        public delegate void BoiledEventHandler();

        /// <summary>
        /// 操作类型
        /// </summary>
        public enum en_操作类型 { 采购入库 = 1, 采购退货, 报损, 报溢, 销售出库, 销售退货, 调库, 采购订单, 销售订单, 加工模板, 订单出库, 订单入库 };

        /// <summary>
        /// 入库价格输入方式：不输入入库价（global_Set.type_入库价格输入 的取值）
        /// </summary>
        private const string 属性_入库价不输入 = "入库价不输入";
    }
}
