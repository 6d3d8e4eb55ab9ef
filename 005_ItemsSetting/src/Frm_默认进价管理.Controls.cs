/*
 * Declares the fields for the controls of a form that sets item prices, and releases its component
 * container on disposal. The fields cover a tab control with one panel and tab, a goods tree, text
 * filters for name, barcode and pinyin code, a special-price combo box, query, save and
 * batch-adjust buttons, and a grid with its columns and a DataTable field. Dispose is the only
 * logic here.
 */
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.ComboTree;
using Frame;
using Parameters;


namespace ItemsSetting
{
    public partial class Frm_默认进价管理 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Components added to this container are released together in Dispose; it stays null if
        /// none were registered.
        /// </summary>
        private System.ComponentModel.IContainer components;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call (disposing true), not
            // from a finalizer, where other managed objects may already be gone; the null check
            // covers a form that never created the container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs in every case, so the base form still releases its own resources
            // even when there is no container.
            base.Dispose(disposing);
        }

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_价格设定;
        private System.Windows.Forms.Label lb_剂型;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private TextBoxLine txt_合计售价;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_售价;
        private Common.GoodsTree Tree_售价;
        private ButtonX btn_查询售价;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_是否特价;
        private System.Windows.Forms.Label label1;
        private TextNumBox txt_品名;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lb_拼音码;
        private TextNumBox txt_条码;
        private TextNumBox txt_拼音码;
        private ButtonX btn_保存售价;
        /// <summary>
        /// Not initialized here, so it stays null until something assigns it.
        /// </summary>
        private System.Data.DataTable _dt_售价;
        /// <summary>
        /// The order of these column fields does not decide the order the grid shows its columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品特价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否特价商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否修改;
        private Check_All chk_选中;
        private ButtonX btn_批量调整进价;
    }
}
