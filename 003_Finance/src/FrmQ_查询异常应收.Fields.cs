/*
 * Declares the controls and run state for a form derived from FrmBaseFrame, and overrides Dispose.
 * The controls form two parallel sets, one for each tab page of tabControl1. Each set has a
 * customer ID text box, a progress panel with a label, a button and a progress bar, and two
 * DataGridViewX grids with their text columns. Fields ending in 2 belong to the second set. The
 * private state fields pair up the same way, and any method of the partial class can read or
 * change them.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace Finance
{
    public partial class FrmQ_查询异常应收 : FrmBaseFrame
    {
        /// <summary>
        /// Container released in Dispose; it may be null, so Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx pl_进度条;
        private DevComponents.DotNetBar.LabelX lb_检索位置;
        private System.Windows.Forms.Button btn_控制进度条;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_顾客ID;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 原因;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初应收;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余金额;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_应收差异;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 统计应收额;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_应收差异2;
        private DevComponents.DotNetBar.PanelEx pl_进度条2;
        private DevComponents.DotNetBar.LabelX lb_检索位置2;
        private System.Windows.Forms.Button btn_控制进度条2;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_顾客ID2;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        /// <summary>
        /// Unlike the other buttons, this one has no counterpart in the second set.
        /// </summary>
        private System.Windows.Forms.Button btn_票检查;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;

        /// <summary>
        /// Run state for the first control set: an int position, two DataTables and a bool flag.
        /// The matching fields ending in 2 hold separate state for the second set, so each tab's
        /// state can change without affecting the other.
        /// </summary>
        private int _当前数组下标;
        private DataTable _dt_顾客应收;
        private DataTable _dt_应收差异;
        private bool _bl_执行;
        /// <summary>
        /// Second set's counterparts of the four fields above, kept separate from the first set.
        /// </summary>
        private int _当前数组下标2;
        private DataTable _dt_顾客应收2;
        private DataTable _dt_应收差异2;
        private bool _bl_执行2;

        /// <summary>
        /// The disposing flag is true only when the call comes through Dispose() rather than a
        /// finalizer, so components are released only on that path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether or not the branch above ran, so FrmBaseFrame and Form
            // still release their own resources.
            base.Dispose(disposing);


        }
    }
}
