/*
 * Declares the controls of a settings dialog derived from Frame.FrmBaseDialog, and releases its
 * designer component container when the form is disposed. The fields sit on DotNetBar tab panels:
 * print options, system options such as cash drawer and customer display ports, baud rate and
 * warehouse, a page of shortcut-key labels paired with text boxes, and a page with color pickers,
 * a column-hiding grid and electronic scale settings. Apart from str_商品DGV列名, every member
 * declared here is private to the class.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Frame;
using System.Data.SqlClient;
using Common;
using DevComponents.DotNetBar;
namespace Stock
{
	/// <summary>
	/// FrmD_SetPos 的摘要说明。
	/// </summary>
	public partial class FrmD_SetPos : Frame.FrmBaseDialog
	{
        #region 变量定义
        /// <summary>
        /// Container for designer-created components; Dispose releases it, and it is checked for
        /// null there because it stays unset when no such component was created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        #endregion
	    private CheckBox chk_收款后打印销售单;
	    private Label label1;
	    private Label label6;
	    private Label label5;
	    private Label label4;
	    private Label label3;
        private Common.MyComboBox cb_报表样式;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_标题1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_脚注1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_脚注2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_标题2;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem_打印设置;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevComponents.DotNetBar.TabItem tabItem_系统设置;
        private CheckBox chk_自动打开钱箱;
        private Common.MyComboBox cb_钱箱端口;
        private Label label2;
        private CheckBox chk_禁止切换仓库;
        private Label lb_POS销售仓库;
        private Common.MyComboBox cb_仓库;
        private Label label7;
        private Common.MyComboBox cb_客户显示屏端口;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_快捷键;
        private Label lb_收款;
        private Label lb_顾客;
        private Label lb_挂单;
        private Label lb_银箱;
        private Label lb_全清;
        private Label lb_改数量;
        private Label lb_改单价;
        private Label lb_删除;
        private Label lb_重打;
        private Label lb_赠品;
        private Label lb_反审核;
        private Label lb_POS设置;
        private Label label8;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_收款;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_改单价;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_改数量;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_全清;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_钱箱;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_挂单;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_顾客;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_POS设置;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_反审核;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_赠品;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_调单;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_重打;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_删除;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_切换退货状态;
        private Label label9;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem1;
        /// <summary>
        /// Color pickers for font and background color; the two ButtonX fields btn_字体颜色_清空 and
        /// btn_背景色_清空 are declared alongside them.
        /// </summary>
        private DevComponents.DotNetBar.ColorPickerButton color_字体颜色;
        private DevComponents.DotNetBar.ColorPickerButton color_背景色;
        private Label label12;
        private Label label10;
        /// <summary>
        /// Grid whose rows combine a check box column (隐藏) with a text column (列名).
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_隐藏列;
        private DataGridViewCheckBoxColumn 隐藏;
        private DataGridViewTextBoxColumn 列名;
        /// <summary>
        /// Check box for the electronic scale, declared alongside integer inputs in start/end pairs
        /// for barcode, amount and unit price, plus decimal-place inputs for amount and unit price.
        /// </summary>
        private CheckBox cb_启用电子秤;
        private Label label11;
        private DevComponents.Editors.IntegerInput txt_条码_开始;
        private Label label13;
        private DevComponents.Editors.IntegerInput txt_条码_结束;
        private Label label14;
        private Label label15;
        private DevComponents.Editors.IntegerInput txt_金额_结束;
        private Label label16;
        private DevComponents.Editors.IntegerInput txt_金额_开始;
        private Label label17;
        private Label label18;
        private DevComponents.Editors.IntegerInput txt_单价_结束;
        private Label label19;
        private DevComponents.Editors.IntegerInput txt_单价_开始;
        private Label label20;
        private Label label40;
        private Label lb_刷商品方式;
        private MyComboBox cb_添加同一商品方式;
        private MyComboBox cb_客显波特率;
        private Label label21;
        private Button btn_改弹钱箱密码;
        private DevComponents.Editors.IntegerInput txt_金额_小数位;
        private Label label22;
        private Label label23;
        private DevComponents.Editors.IntegerInput txt_单价_小数位;
        private Label label24;
        private CheckBox chk_不显示预览直接打印;
        private DevComponents.DotNetBar.ButtonX btn_背景色_清空;
        private DevComponents.DotNetBar.ButtonX btn_字体颜色_清空;
        private MyComboBox cb_客显兼容品牌;
        private Label label25;
        private MyComboBox cb_界面放大;
        private Label label26;
        private Label label27;
        /// <summary>
        /// Public field, the only member declared here that code outside the class can read or set;
        /// nothing in this part assigns or reads it.
        /// </summary>
        public string str_商品DGV列名;
		#region 释放资源

        /// <summary>
        /// Standard Windows Forms dispose pattern: releases the component container, then lets the
        /// base dialog release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            
            // Managed components are released only on an explicit Dispose call; when disposing is
            // false, as from a finalizer, those objects may already be collected and must not be
            // touched.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs whether or not disposing is true, so the base form can always free its window
            // handle and child controls.
            base.Dispose(disposing);

        }

		#endregion
	}
}
