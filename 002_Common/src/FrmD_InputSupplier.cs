/*
 * Declares the fields and Windows Forms controls of a dialog derived from FrmBaseDialog, split
 * across partial class declarations. It holds an o_Supplier object, a list of o_SupplierAppend
 * entries, and text, combo and check boxes laid out on two DotNetBar tabs, the second holding a
 * grid with three ButtonX controls. Dispose frees the component container and then the base form.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar; 
using Frame;
using Parameters;
namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        /// <summary>
        /// Public, so code outside the form can assign or read it directly.
        /// </summary>
        public string _strOperatorType;
        /// <summary>
        /// Public o_Supplier reference that code outside the form can assign or read.
        /// </summary>
        public o_Supplier _oSupplier;
        private string _strObjectName;
        private string ID_供应商;
        /// <summary>
        /// Stays null until something assigns a list, as with any reference field.
        /// </summary>
        private List<o_SupplierAppend> ListSupplierAppend;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only when disposing is true, meaning an explicit
            // Dispose call rather than finalization; the null check covers a form whose container
            // was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whatever the condition gave, so the base form always gets to release its own
            // window and resources.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Container owned by this form and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lb_Msg;
        private TextNumBox txt_拼音码;
        private System.Windows.Forms.Label lb_拼音码;
        private System.Windows.Forms.Label lb_名称;
        private TextNumBox txt_名称;
        private System.Windows.Forms.Label lb_地址;
        private TextNumBox txt_地址;
        private System.Windows.Forms.Label lb_联系人;
        private TextNumBox txt_联系人;
        private System.Windows.Forms.Label lb_联系电话;
        private TextNumBox txt_联系电话;
        private TextNumBox txt_供应商备注;
        private System.Windows.Forms.Label lb_供应商备注;
        private System.Windows.Forms.Label lb_应付额;
        private TextNumBox txt_应付额;
        private System.Windows.Forms.Label lb_期初应付额;
        private TextNumBox txt_期初应付额;
        private System.Windows.Forms.CheckBox chk_已停用;
        private System.Windows.Forms.CheckBox chk_默认供应商;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// MyComboBox is used here and for cb_默认付款方式 rather than the standard ComboBox.
        /// </summary>
        private MyComboBox txt_供应商分类;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private btn_SmallDoc btn_小资料;
        private TextNumBox txt_税号;
        private TextNumBox txt_帐号;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Holds two TabControlPanel fields, each paired with its own TabItem header.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_供应商资料;
        private DevComponents.DotNetBar.TabItem tabItem_供应商资料;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_附加信息;
        private DevComponents.DotNetBar.TabItem tabItem_附加信息;
        /// <summary>
        /// DataGridViewX whose four text columns are the DataGridViewTextBoxColumn fields declared
        /// after the three buttons.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private System.Windows.Forms.DataGridViewTextBoxColumn 信息ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 信息;
        private System.Windows.Forms.Label lb_预付款;
        private TextNumBox txt_预付款;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private MyComboBox cb_默认付款方式;
        private System.Windows.Forms.Label label8;
        private TextNumBox txt_联系电话2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private TextNumBox txt_采购折扣;
        private System.Windows.Forms.Label label11;
        private TextNumBox txt_期初预付额;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        #endregion
    }
}
