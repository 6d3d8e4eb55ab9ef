/*
 * Declares the fields of a partial form class derived from FrmBaseSizeFrame, along with its
 * Dispose override. Most fields are controls: DotNetBar buttons and tabs, date and text filters, a
 * DataGridViewX with typed columns, a second plain DataGridView, a context menu with two items and
 * a SaveFileDialog. Three further fields hold state: a customer object and two flags. Dispose
 * releases the components container before passing control to the base form.
 */
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Common;
using RightManage;
using Frame.MyControls;
using Frame;
using System.Runtime.CompilerServices;
namespace Finance
{
    public partial class Frm_CustomerPiaoPay : FrmBaseSizeFrame
    {
        /// <summary>
        /// Container for non-control components; it can be null, so Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_付款;
        private System.Windows.Forms.CheckBox chk_日期;
        private Common.DateInterval dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_查询票;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_票号;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_销售方式;
        /// <summary>
        /// Main grid whose columns are the typed column fields declared below.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_合计PayFor;
        private Common.DateInterval dateInterval1;
        private System.Windows.Forms.CheckBox chk_显示完全付款的票;
        private DevComponents.Editors.ComboItem 销售出库;
        private DevComponents.Editors.ComboItem 销售退货;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        /// <summary>
        /// Tab control with two TabItem and TabControlPanel pairs, tp_Piao and tp_Init.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tc_Pay;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_Piao;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tp_Init;
        private DevComponents.DotNetBar.ButtonX btn_对期初收款;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private Frame.MyControls.LableLine txt_期初优惠额;
        private Frame.MyControls.LableLine txt_期初欠款额;
        private Frame.MyControls.LableLine txt_期初已收额;
        private Frame.MyControls.LableLine txt_期初应收额;
        private DevComponents.DotNetBar.ButtonX btn_销售明细;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private DevComponents.Editors.ComboItem 全部;
        private Frame.Check_All check_All1;
        private DevComponents.DotNetBar.ButtonX btn_销售明细菜单;
        private System.Windows.Forms.ContextMenuStrip menu_明细菜单;
        private System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出明细ExcelToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        /// <summary>
        /// A plain WinForms DataGridView, a different type from the DotNetBar grid dgv_Main.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_明细Excel;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        /// <summary>
        /// 选中 is the only checkbox column among these column fields; the rest are text columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选中;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn _销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn _收款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn _欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn _优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注1;
        /// <summary>
        /// Public, so code outside the class can assign the customer object directly.
        /// </summary>
        public Parameters.o_Customer _oCustomer;
        /// <summary>
        /// Public flag that callers can read or set directly; like any bool field it starts as
        /// false.
        /// </summary>
        public bool _Is_已经收款;
        /// <summary>
        /// Private and false by default until code in the class assigns it.
        /// </summary>
        private bool _IsHave_进价利润查看权;

         /// <summary>
         /// NoInlining stops the JIT from inlining this override into its callers.
         /// </summary>
         [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call, so the managed container is
            // released only on that path and never from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether or not disposing is true, so the form's own resources are
            // always released.
            base.Dispose(disposing);
        }
    }
}
