/*
 * Declares the controls of a partial WinForms dialog derived from FrmBaseSizeFrame, together with
 * its Dispose override. The controls include a tab control with two panels, a selectable grid,
 * date-range filters, buttons, a context menu and a save-file dialog. Two public fields let
 * callers hand in an o_Supplier and read or set a boolean flag.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Frame;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using Common;
using Parameters;

namespace Finance
{
    public partial class Frm_SuppliePiaoPay : FrmBaseSizeFrame
    {
        /// <summary>
        /// Public and unguarded, so a caller can assign the supplier before or after the form is
        /// shown.
        /// </summary>
        public o_Supplier _oSupplier;


        /// <summary>
        /// Plain public field with no property logic, so setting it raises no event and runs no
        /// validation.
        /// </summary>
        public bool _Is_已经收款;
        /// <summary>
        /// Follows the standard dispose pattern, where disposing is true for an explicit Dispose
        /// call and false for finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, because during
            // finalization they may already be collected. The null check covers a form whose
            // designer created no container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases so the base form always releases its own window handle and child
            // controls.
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Owns designer-created components that are not child controls, and is released by Dispose
        /// above.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ButtonX btn_付款;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk_日期;
        private DateInterval dtp_日期;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private ButtonX btn_查询票;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_票号;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_出库方式;
        private DateInterval dateInterval1;
        private System.Windows.Forms.CheckBox chk_显示完全付款的票;
        /// <summary>
        /// These ComboItem objects are kept as fields so code can reach each item by name instead
        /// of by index.
        /// </summary>
        private DevComponents.Editors.ComboItem 采购入库;
        private DevComponents.Editors.ComboItem 采购退货;
        private DevComponents.Editors.ComboItem 全部;
        private DevComponents.DotNetBar.TabControl tc_Pay;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private TabItem tp_Piao;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private TabItem tp_Init;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private Frame.MyControls.LableLine txt_期初优惠额;
        private Frame.MyControls.LableLine txt_期初欠款额;
        private Frame.MyControls.LableLine txt_期初已付额;
        private Frame.MyControls.LableLine txt_期初应付额;
        private ButtonX btn_对期初付款;
        private PanelEx panelEx1;
        private ButtonX btn_采购明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_PayFor;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库票ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选中;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注1;
        private TextBoxLine txt_合计PayFor;
        private Check_All check_All1;
        private System.Windows.Forms.DataGridView dgv_明细Excel;
        private ButtonX btn_销售明细菜单;
        private System.Windows.Forms.ContextMenuStrip menu_明细菜单;
        private System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出明细ExcelToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        #endregion
    }
}
