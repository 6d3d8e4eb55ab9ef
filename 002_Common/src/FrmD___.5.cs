using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Parameters;
using Frame;
using Frame.MyControls;

namespace Common
{
    public partial class FrmD_合并 : FrmBaseDialog
    {
        /// <summary>
        /// Holds the components the form's container owns. It can stay null when there are none,
        /// which is why Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Frame.MyControls.LableLine txt_合并后数量;
        private MyComboBox cb_选择上级商品;
        private MyComboBox cb_单位_上级商品;
        private System.Windows.Forms.Label lb_合并后数量说明;
        private Frame.TextNumBox txt_拆分比例;
        private Frame.TextNumBox txt_合并数量;
        private Frame.TextNumBox txt_售价_上级商品;
        private Frame.TextNumBox txt_规格_上级商品;
        private Frame.MyControls.LableLine lb_售价_上级商品;
        private System.Windows.Forms.Label lb_合并数量;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_当前商品;
        private Frame.MyControls.LableLine lb_售价_当前商品;
        private Frame.MyControls.LableLine lb_单位_当前商品;
        private Frame.MyControls.LableLine lb_规格_当前商品;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lb_品名_当前商品;
        private Frame.MyControls.LableLine lb_单位_上级商品;
        private Frame.MyControls.LableLine lb_规格_上级商品;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lb_换算说明_上级商品;
        private System.Windows.Forms.Label label22;
        private btn_SmallDoc btn_编辑单位_下级商品;
        private DevComponents.DotNetBar.PanelEx panel_设置转换规则;
        private Frame.MyControls.LableLine txt_数量_当前商品;
        private MyComboBox cb_仓库_当前商品;
        private Frame.MyControls.LableLine txt_仓库_当前商品;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_上级商品;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Label lb_说明_选择上级商品;
        private Frame.MyControls.LableLine lb_拆分比例;
        private DevComponents.DotNetBar.ButtonX btn_编辑上级商品;
        private System.Windows.Forms.Label lb_当前商品_单位;
        private System.Windows.Forms.CheckBox chk_指定批次;

        public o_Goods _oGoods_当前商品;

        public o_Lib _oLib;
        public o_NowLib nowLib;
        private o_GoodsBili _oGoodsBili = null;

        o_Goods _oGoods_上级商品;

        bool _IsHave_进价利润查看权;

        /// <summary>
        /// Container-owned components are disposed only when disposing is true, meaning the call
        /// came from Dispose() and not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Without the null check, disposing a form with no container-owned components would
            // throw NullReferenceException.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths, after the components are released, so the base form always frees
            // its own resources.
            base.Dispose(disposing);
        }
    }
}
