/*
 * Settings form that fills its controls from the shared global_Set object. The constructor builds
 * the controls held in the fields, and FrmSystemSet_Load then copies each stored setting into its
 * matching control: flags into check boxes, numbers into integer inputs, and text, indexes or
 * items into combo boxes. Two settings read first, the Access database flag and the 精简版 edition,
 * hide or disable groups of controls. Their values are still loaded, except the 仓库 and 连锁模式
 * values, which are loaded only when the database is not Access. Loading only reads global_Set and
 * never writes back to it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Frame;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.IO;
using Common;

namespace MainSpace
{
    public partial class FrmSystemSet : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Container for designer-created components; it stays null unless the designer code
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_Ok;
        private DevComponents.DotNetBar.ButtonX btn_Cancel;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_CompanyName;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_积分小数位数;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem_功能设置;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem_打印设置;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevComponents.DotNetBar.TabItem tabItem_系统设置;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_销售表格格式;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_POS销售表格格式;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_标题2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private DevComponents.DotNetBar.Controls.GroupPanel Panel_销售票打印;
        private DevComponents.DotNetBar.Controls.GroupPanel Panel_全部报表打印;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_报表脚注1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chk_必须审核后才能打印;
        private System.Windows.Forms.Label label15;
        private DevComponents.Editors.IntegerInput int_几天后清空0库存;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox chk_销售默认价格为历史价;
        private System.Windows.Forms.CheckBox chk_特价商品也计算会员积分;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private Common.MyComboBox cb_入库价格输入方式;
        private DevComponents.DotNetBar.ButtonX btn_选备份路径;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_备份路径;
        private System.Windows.Forms.CheckBox chk_高级设置;
        private System.Windows.Forms.Panel panel_No精简版1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private System.Windows.Forms.CheckBox chk_强制刷卡选顾客;
        private System.Windows.Forms.CheckBox chk_使用商品属性;
        private System.Windows.Forms.Panel panel_No精简版2;
        private System.Windows.Forms.CheckBox chk_启用双单位;
        private System.Windows.Forms.CheckBox chk_启用多条码功能;
        private System.Windows.Forms.CheckBox chk_自动计算主单位数量;
        private DevComponents.DotNetBar.TabItem tabItem_高级设置;
        private System.Windows.Forms.CheckBox chk_动画线;
        private DevComponents.Editors.IntegerInput txt_条码识别_字符长度;
        private DevComponents.Editors.IntegerInput txt_条码识别_开始位;
        private System.Windows.Forms.CheckBox chk_启用条码识别部分匹配;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox chk_允许销售选择价格;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox chk_入库窗口禁止修改成本价;
        private System.Windows.Forms.CheckBox chk_连锁模式;
        private System.Windows.Forms.Label lb_连锁模式;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private DevComponents.Editors.IntegerInput int_供应商顾客显示数量;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lb_说明_允许销售选择价格;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox chk_允许销售产生负库存;
        private System.Windows.Forms.Label label35;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_售价方案;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_折扣规则;
        private System.Windows.Forms.Label lb_说明_折扣规则;
        private System.Windows.Forms.Label label27;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_成本核算方式;
        private System.Windows.Forms.CheckBox chk_有效期;
        private System.Windows.Forms.Label label16;
        private Common.MyComboBox cb_仓库;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pl_网络版;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.LinkLabel lb_关于售价;
        private System.Windows.Forms.CheckBox chk_数据库备份路径;
        private System.Windows.Forms.CheckBox chk_启用供应商区分库存;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_每日一报手机号;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_销售设置;
        private System.Windows.Forms.Label label20;
        private Common.MyComboBox cb_日期;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_固定文字;
        private Common.MyComboBox cb_数字位数;
        private System.Windows.Forms.CheckBox chk_日期文字;
        private System.Windows.Forms.CheckBox chk_固定数字或字母;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox cb_商品自动生成条码;
        private System.Windows.Forms.CheckBox chk_显示虚拟库存;
        private Common.MyComboBox cb_显示虚拟库存方式;
        private System.Windows.Forms.Label label37;
        /// <summary>
        /// ci_减去订单, ci_减去草稿单 and ci_减去订单和草稿单 are the items of cb_显示虚拟库存方式. FrmSystemSet_Load
        /// selects them by reference, so the stored mode text is never placed into the combo box
        /// directly.
        /// </summary>
        private DevComponents.Editors.ComboItem ci_减去订单;
        private DevComponents.Editors.ComboItem ci_减去草稿单;
        private DevComponents.Editors.ComboItem ci_减去订单和草稿单;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.LinkLabel lb_关于连锁模式;
        private System.Windows.Forms.CheckBox chk_启用条码包含功能;
        private System.Windows.Forms.Label label40;
        private DevComponents.Editors.IntegerInput int_积分折现;
        private System.Windows.Forms.CheckBox chk_启用顾客积分自定义;
        private System.Windows.Forms.Label label41;
        private DevComponents.DotNetBar.ButtonX btn_忙状态清除;
        private System.Windows.Forms.Label label42;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_四舍五入到;
        private System.Windows.Forms.Label label43;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_四舍五入规则;
        private DevComponents.Editors.ComboItem 不用取整;
        private System.Windows.Forms.CheckBox chk_启用网店功能;
        private DevComponents.Editors.IntegerInput int_积分金额;
        private System.Windows.Forms.CheckBox chk_找零自动变成预收款;
        private System.Windows.Forms.Label label30;
        private DevComponents.Editors.IntegerInput txt_允许退货天数;
        private System.Windows.Forms.Label label44;
        private DevComponents.Editors.IntegerInput txt_商品近效期;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.CheckBox chk_is_显示期初建账页;
        private Common.MyComboBox cb_重复检测;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox chk_检测数值过大的错误;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;

        /// <summary>
        /// 构造
        /// </summary>
        public FrmSystemSet()
        {
            // Creates the controls held in the fields above. FrmSystemSet_Load reads and writes
            // those fields, so this call must come first or they are still null.
            this.InitializeComponent();
        }

        /// <summary>
        /// FrmSystemSet_Load
        /// </summary>
        private void FrmSystemSet_Load(object sender, EventArgs e)
        {
            // With an Access database the whole pl_网络版 panel is hidden. The branch near the end
            // also skips loading cb_仓库 and chk_连锁模式 in this case, so those keep their designer
            // values.
            if (global_Set.isAccessDatabase == true)
            {
                pl_网络版.Visible = false;
            }

            // In the 精简版 edition these controls are only disabled. The lines below still set their
            // Checked and Value from global_Set, so the user sees the stored state but cannot
            // change it.
            if (global_Set.en_版本名称 == en_软件版本.ver_精简版)
            {
                panel_No精简版1.Enabled = panel_No精简版2.Enabled = chk_允许销售产生负库存.Enabled = false;
                chk_启用条码识别部分匹配.Enabled = txt_条码识别_开始位.Enabled = txt_条码识别_字符长度.Enabled = false;
                cb_显示虚拟库存方式.Enabled = chk_显示虚拟库存.Enabled = false;
            }

            // The points amount is set through Text from its string form, while the discount value
            // just below is set through Value; both end up in IntegerInput controls.
            int_积分金额.Text = global_Set.JiFen_JinE.ToString();
            int_积分折现.Value = global_Set.JiFen_ZheXian;
            // The stored number of decimal places is used directly as a list position: 0 picks the
            // first item, 1 the second, and so on. The value has to fall within the combo box's
            // item count.
            cb_积分小数位数.SelectedIndex = global_Set.JiFen_XiaoShu;

            chk_特价商品也计算会员积分.Checked = global_Set.Allow特价商品积分;
            chk_允许销售产生负库存.Checked = global_Set.Allow产生负库存;
            cb_成本核算方式.Text = global_Set.str_成本核算;
            chk_启用供应商区分库存.Checked = global_Set.Is_启用库存区分供应商;

            chk_is_显示期初建账页.Checked = global_Set.is_显示期初建账页;

            chk_显示虚拟库存.Checked = global_Set.is_显示虚拟库存;
            // ci_減去订单 is the default choice. Only the exact texts "减去草稿单" and "减去订单和草稿单" switch to
            // the other two items; any other text, or null, keeps 减去订单.
            cb_显示虚拟库存方式.SelectedItem = ci_减去订单;
            if (global_Set.type_显示虚拟库存方式 == "减去草稿单")
            {
                cb_显示虚拟库存方式.SelectedItem = ci_减去草稿单;
            }else if (global_Set.type_显示虚拟库存方式 == "减去订单和草稿单")
            {
                cb_显示虚拟库存方式.SelectedItem = ci_减去订单和草稿单;
            }

            // Is_启用副单位 is stored as text, and only the exact lowercase "true" checks the box. A
            // value of "True" or "1" leaves it unchecked.
            this.chk_启用双单位.Checked = global_Set.Is_启用副单位 == "true";
            // The main-unit auto-calculation box is usable only when dual units were on at load
            // time. Its stored Checked value is still applied on the next line, even when the box
            // is disabled.
            chk_自动计算主单位数量.Enabled = chk_启用双单位.Checked;
            chk_自动计算主单位数量.Checked = global_Set.Is_自动计算主单位数量;

            // UseMultiCode is numeric, and any non-zero value counts as enabled. For example, 1 or
            // 2 both check the box, and 0 leaves it unchecked.
            chk_启用多条码功能.Checked = global_Set.UseMultiCode != 0;
            chk_启用条码包含功能.Checked = global_Set.is_启用条码包含功能;

            chk_必须审核后才能打印.Checked = global_Set.isPrintMustCheck;
            int_几天后清空0库存.Value = global_Set.i几天后清空0库存;
            int_供应商顾客显示数量.Value = global_Set.i顾客供应商显示数量;

            chk_有效期.Checked = global_Set.Is_启用有效期;
            // The near-expiry days input is enabled only when expiry tracking is on. Its stored
            // day count is loaded either way, so turning tracking on later shows the previous
            // number.
            txt_商品近效期.Enabled = global_Set.Is_启用有效期;
            txt_商品近效期.Value = global_Set.i商品近效期天数;

            chk_使用商品属性.Checked = global_Set.Is_使用商品属性;
            chk_强制刷卡选顾客.Checked = global_Set.Is_强制刷卡选顾客;

            // The stored backup folder is shown as the folder picker writes it; no path gives an
            // empty box, which leaves the backup-path box unchecked.
            txt_备份路径.Text = global_Set.DB_备份路径;
            chk_数据库备份路径.Checked = txt_备份路径.Text != string.Empty;

            txt_CompanyName.Text = global_Set.printCompanyName;

            // These combo boxes are matched by Text, so what appears depends on whether the stored
            // string matches one of their entries.
            cb_销售表格格式.Text    = global_Set.SellReportFormat;
            cb_POS销售表格格式.Text = global_Set.sReportStyle;

            txt_标题2.Text = global_Set.sReportTitle2;
            txt_报表脚注1.Text = global_Set.sReportFootnote1;
            txt_每日一报手机号.Text = global_Set.str_每日一报手机号;

            this.chk_动画线.Checked = global_Set.is启用动画线;

            chk_销售默认价格为历史价.Checked = global_Set.isDefaultPrice_History;
            chk_找零自动变成预收款.Checked = global_Set.is_找零自动变成预收款;

            txt_允许退货天数.Value = global_Set.i销售几天后不能退货;

            // Only a database other than Access loads the warehouse limit and 连锁模式, which matches
            // the pl_网络版 panel that stays visible in that case.
            if (global_Set.isAccessDatabase == false)
            {
                // The warehouse is chosen by assigning the stored LimitLibID as the selected item,
                // so the selection only takes effect if an item in cb_仓库 equals that value.
                cb_仓库.SelectedItem = global_Set.LimitLibID;
                chk_连锁模式.Checked = global_Set.is_连锁模式;
            }

            chk_允许销售选择价格.Checked = global_Set.isSelectSellPrice;
            chk_检测数值过大的错误.Checked = global_Set.is_检测数值过大的错误;

            chk_启用条码识别部分匹配.Checked = global_Set.is启用条码部分匹配;
            // The start position and length for partial barcode matching are loaded even when
            // 启用条码部分匹配 is off, so the two inputs keep their numbers ready.
            txt_条码识别_开始位.Value = global_Set.i_条码开始位;
            txt_条码识别_字符长度.Value = global_Set.i_条码长度;

            chk_启用顾客积分自定义.Checked = global_Set.is_启用顾客积分自定义;
            chk_入库窗口禁止修改成本价.Checked = global_Set.Is_入库窗口禁止修改成本价;
            cb_入库价格输入方式.Text = global_Set.type_入库价格输入;

            // The rounding rule and rounding unit are restored by text, in the same way as the
            // cost-accounting and input-method combo boxes above.
            cb_四舍五入规则.Text = global_Set.str_售价进位规则;
            cb_四舍五入到.Text = global_Set.str_售价取整单位;

            chk_启用网店功能.Checked = global_Set.is_启用网店功能;

            // The stored 售价方案 flag and 折扣规则 text are passed to Init_售价相关方案 instead of being copied
            // into cb_售价方案 and cb_折扣规则 here.
            Init_售价相关方案(global_Set.is_售价方案, global_Set.str_折扣规则);

            // Barcode generation settings (cb_日期, cb_数字位数, txt_固定文字 and the related check boxes)
            // are not set in this method; init_商品条码 is called for them after the other settings
            // are loaded.
            this.init_商品条码();

            // Index 0 is the fallback for the duplicate-check mode. "写入库时审核才重复" maps to 1 and
            // "不检测重复" maps to 2. Any other text, including an empty one, stays at 0.
            cb_重复检测.SelectedIndex = 0;
            if (global_Set.str_商品重复检测 == "写入库时审核才重复")
            {
                cb_重复检测.SelectedIndex = 1;
            }
            else if (global_Set.str_商品重复检测 == "不检测重复")
            {
                cb_重复检测.SelectedIndex = 2;
            }
        }
    }
}
