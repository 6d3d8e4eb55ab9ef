/*
 * Declares the controls of a tabbed form: a goods grid with price and commission columns, filtered
 * by name, pinyin code and a goods tree, and a staff grid with a commission ratio column, each
 * with its own query and save buttons. It also holds two boolean flags and releases the component
 * container when the form is disposed.
 */
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;
using System.ComponentModel;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class Frm_提成设置 : FrmBaseFrame
    {
        /// <summary>
        /// Container released in Dispose; it may stay null, which the null check there allows for.
        /// </summary>
        private IContainer components;
        private DataGridViewX dgv_Main;
        private MagicQuery btn_查询;
        private dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label2;
        private TextBoxLine txt_合计;
        private ButtonX btn_保存;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private TabControlPanel tabControlPanel1;
        private TabItem tab_商品;
        private TabItem tab_折扣分类;
        private System.Windows.Forms.Label lb_顾客名称;
        private TextNumBox txt_品名;
        private System.Windows.Forms.Label lb_拼音码;
        private TextNumBox txt_拼音码;
        private System.Windows.Forms.CheckBox chk_仅显示设置商品;
        private GoodsTree GoodsTypeTree;
        private TabControlPanel tabControlPanel2;
        private TabItem tab_业务员;
        private dgvToolButton dgvToolButton1;
        private DataGridViewX dgv_业务员;
        private System.Windows.Forms.Label label1;
        private TextBoxLine txt_业务员合计;
        private ButtonX btn_保存业务员提成;
        private System.Windows.Forms.Label label3;
        private TextNumBox txt_姓名;
        private ButtonX btn_查询业务员;
        private DataGridViewTextBoxColumn 员工ID;
        private DataGridViewTextBoxColumn 姓名;
        private DataGridViewTextBoxColumn 性别;
        private DataGridViewTextBoxColumn 职务;
        private DataGridViewTextBoxColumn 提成比例;
        private DataGridViewTextBoxColumn 修改标记_业务员;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 售价;
        private DataGridViewTextBoxColumn 百分比提成;
        private DataGridViewTextBoxColumn 单品提成;
        private DataGridViewTextBoxColumn 备注;
        private DataGridViewTextBoxColumn 修改标记;

        /// <summary>
        /// Both flags start as false when the form is created.
        /// </summary>
        private bool bl_是否修改;

        private bool bl_修改业务员提成;

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, never when disposing is
            // false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths so the base frame releases its own resources even when the
            // container is null.
            base.Dispose(disposing);
        }

    }
}
