/*
 * A WinForms screen derived from FrmBaseFrame: it declares the tab controls, DevComponents grids,
 * grid columns, totals text boxes and combo items it uses, plus the constructor, Dispose and two
 * button handlers. The handler btnX1_Click reads which tab of tabControl_业务员 is selected, hides
 * the formula help made of tab_ and panel_公式说明, and shows a message for tabs 0 to 2.
 * btn_计算公式说明_Click shows that help again. The help's visibility is the only state the two handlers
 * share, so whichever handler ran last decides whether the help is shown.
 */
using Frame;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.Editors;
namespace Query
{
    public partial class FrmQ_业务员报表 : FrmBaseFrame
    {
        /// <summary>
        /// Container disposed in Dispose below; it is checked for null there because nothing in
        /// this class assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        /// <summary>
        /// Tab item fields come in pairs with TabControlPanel fields, a panel holding each tab's
        /// controls; the tab names match the grids and totals boxes declared below.
        /// </summary>
        private DevComponents.DotNetBar.TabItem tabItem_销售票;
        private Common.DateInterval dtp_日期1;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label label2;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private Frame.TextBoxLine txt_销售票;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_收款明细;
        private Frame.DataGridViewEx dgv_销售提成;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Frame.TextBoxLine txt_收款明细;
        private System.Windows.Forms.Label label1;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_收款明细;
        /// <summary>
        /// Combo box whose options line up by name with the six ComboItem fields ci_按总金额 to
        /// ci_按收款后单据的利润 declared further down.
        /// </summary>
        private Common.MyComboBox cb_提成计算方式;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_销售票;
        private DevComponents.DotNetBar.ButtonX btn_销售票明细;
        private DevComponents.DotNetBar.ButtonX btn_收款明细的明细;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        /// <summary>
        /// Grid column fields share one class scope, so a heading that appears in several grids
        /// needs a suffix to keep each field name unique, as in 金额 and 金额_销售明细, or 优惠额, 优惠额_收款 and
        /// 优惠额_销售单.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款或付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额_收款明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来源;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private DevComponents.DotNetBar.ButtonX btn_计算公式说明;
        /// <summary>
        /// Help panel: shown by btn_计算公式说明_Click and hidden again by btnX1_Click, always together
        /// with tab_.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panel_公式说明;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX bnt_关闭帮助;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_单品提成;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_单品;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private Frame.TextBoxLine txt_单品合计;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_单品提成明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 卖价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_单品提成明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单品提成金额_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 百分比提成金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        /// <summary>
        /// Its SelectedTabIndex is the value btnX1_Click switches on; indices 0, 1 and 2 get a
        /// message and 3 is handled with no action.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl_业务员;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tab_销售提成;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tab_单品提成;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tab_收款提成;
        private Frame.DataGridViewEx dgv_收款提成;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private Frame.TextBoxLine txt_销售明细;
        private System.Windows.Forms.Label label5;
        private Frame.MyControls.dgvToolButton dgvToolButton4;
        private DevComponents.DotNetBar.TabItem tabItem_销售明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员_已收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额_收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn 提成金额_收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员_单品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单品提成金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 提成百分比金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 提成合计;
        /// <summary>
        /// Tab item with no suffix in its name; it is shown and hidden together with panel_公式说明 and
        /// never on its own.
        /// </summary>
        private DevComponents.DotNetBar.TabItem tab_;
        private Frame.TextBoxLine txt_合计_销售提成;
        private System.Windows.Forms.Label label7;
        private Frame.MyControls.dgvToolButton dgvToolButton5;
        private Frame.TextBoxLine txt_合计_收款提成;
        private Frame.MyControls.dgvToolButton dgvToolButton7;
        private System.Windows.Forms.Label label9;
        private Frame.TextBoxLine txt_合计_单品提成;
        private Frame.MyControls.dgvToolButton dgvToolButton6;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Six ComboItem fields, one per way of computing the commission; their suffixes match the
        /// name of the default value set on _Type_提成方式 below.
        /// </summary>
        private DevComponents.Editors.ComboItem ci_按总金额;
        private DevComponents.Editors.ComboItem ci_按优惠后利润;
        private DevComponents.Editors.ComboItem ci_按总收款;
        private DevComponents.Editors.ComboItem ci_按商品普通限价计算利润;
        private DevComponents.Editors.ComboItem ci_按单品提成;
        private DevComponents.Editors.ComboItem ci_按收款后单据的利润;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 总金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠后利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 限价计算成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 限价计算利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 提成比例;
        private System.Windows.Forms.DataGridViewTextBoxColumn 提成金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠后利润_销售票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收银_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号_销售票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_销售单;

        /// <summary>
        /// Current commission calculation type, starting at Type_提成计算.按总金额; neither handler below
        /// reads or changes it, so it keeps that value until other code assigns it.
        /// </summary>
        private Type_提成计算 _Type_提成方式 = Type_提成计算.按总金额;
        #region 构造

        public FrmQ_业务员报表()
        {
            // Called before anything else in the constructor, so nothing in it can use a control
            // field before that call returns.
            InitializeComponent();


           
        }
        #endregion

        /// <summary>
        /// Standard dispose pattern: managed resources are released only when disposing is true,
        /// which is the case for an explicit Dispose call, not for a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check keeps Dispose from throwing when no container was ever assigned to
            // components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base form always gets to release its
            // own resources.
            base.Dispose(disposing);
        }

        #region 界面窗体加载

        /// <summary>
        /// Starts false; nothing below sets or reads it.
        /// </summary>
        bool _IsInitOk = false;
        #endregion
        #region 提成 重算 按钮事件

        /// <summary>
        /// Click handler that acts on whichever tab of tabControl_业务员 is selected: it closes the
        /// formula help first, then shows a message matched to that tab.
        /// </summary>
        private void btnX1_Click(object sender, EventArgs e)
        {
            // Read before anything changes, so the switch below works on the tab selected at the
            // moment of the click.
            int int_页面 = this.tabControl_业务员.SelectedTabIndex;
            // Hidden before the switch so that every path, including index 3 and default, leaves
            // the help closed.
            this.tab_.Visible = false;
            panel_公式说明.Visible = false;
            // Example: with the second tab selected, int_页面 is 1, the help is hidden and the
            // message about 单品 is shown; with index 3 or any other value, the hiding is the only
            // effect.
            switch (int_页面)
            {
                case 0:

                    // Each message goes to Brocast.Show with the flag true, the same for all three
                    // cases; only the bracketed name in the text differs.
                    Brocast.Show("加载【销售单】数据完成。", true);
                    break;
                case 1:
                    Brocast.Show("加载【单品】数据完成。", true);

                    break;
                case 2:
                    Brocast.Show("加载【收款明细】数据完成。", true);


                    break;
                // Index 3 has an explicit case with no statements, so it behaves the same as the
                // default branch.
                case 3:
                    

                    break;
                default:
                  
                    break;
            }
        }
        #endregion
        #region 显示 提成比例 计算方式说明

        /// <summary>
        /// Counterpart of the hiding step in btnX1_Click: it makes the formula panel and tab_
        /// visible, and they stay visible until that handler runs again.
        /// </summary>
        private void btn_计算公式说明_Click(object sender, EventArgs e)
        {
            // Panel and tab are both set so the help appears as a unit; showing only one of them
            // would break the pairing that btnX1_Click relies on when it hides both.
            panel_公式说明.Visible = true;
            this.tab_.Visible = true;

        }
        #endregion
    }
}
