/*
 * A query window that lists credit sale or purchase records as either receivables or payables,
 * depending on the function name it is opened with. On Load the mode is chosen from FunctionName
 * and stored in _yingSF, and myInit relabels the unit controls, loads the customer or supplier for
 * _UnitID and removes the opposite amount column. The window then refreshes its main grid when
 * first shown. getSelectCond_All builds the SQL text by starting from getCommonSelectCond and
 * appending the unit, void and free-form filters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Common;
using ItemsSetting;
using RightManage;
using Parameters;

namespace Finance
{
    public partial class FrmQ_YingShouFu : FrmBaseFrame
    {

        #region 系统控件事件
        public FrmQ_YingShouFu()
        {
            InitializeComponent();
            // The mode starts as 未选择 so that a form opened without a function name adds no
            // receivable or payable conditions in getCommonSelectCond.
            _yingSF = YingSF.未选择;
        }
        #region FrmQ_YingShouFu_Load
        private void FrmQ_YingShouFu_Load(object sender, EventArgs e)
        {
            // With an empty FunctionName the mode stays 未选择, the combo keeps its designer items
            // and the void button stays visible. If the name contains both words, the 应收 branch
            // runs last and wins.
            if (FunctionName.Trim() != "")
            {
                if (FunctionName.Trim().Contains("应付"))
                {
                    _yingSF = YingSF.应付;
                    this.cb_条件.Items.Clear();
                    this.cb_条件.Items.AddRange(new object[] { "全部", "付款", "应付" });
                }
                if (FunctionName.Trim().Contains("应收"))
                {
                    _yingSF = YingSF.应收;
                    this.cb_条件.Items.Clear();
                    this.cb_条件.Items.AddRange(new object[] { "全部", "收款", "应收" });
                }
                // Index 0 is "全部", which matches neither the payment words nor the receivable
                // words in getCommonSelectCond, so no 是赊欠单 override is applied at start.
                this.cb_条件.SelectedIndex = 0;
                this.btn_作废.Visible = false;
                _IsAllSelect = true;
            }
            // myInit must run after the mode is set above, because it branches on _yingSF. It also
            // reads _UnitID, so a caller must assign _UnitID before the form loads.
            myInit();
            // The free-form query control is initialised here, before Shown triggers the first
            // refresh that reads its GetSQL.
            this.Query_万能查询.Init();
        }
        #endregion

        private void FrmQ_YingShouFu_Shown(object sender, EventArgs e)
        {
            Refresh_Dgv_Main_All();
        }
        #endregion

        #region 自定义函数
        /// <summary>
        /// Holds the current mode (receivable, payable, both or none). Every condition builder and
        /// column switch in the form branches on it.
        /// </summary>
        public YingSF _yingSF;
        /// <summary>
        /// The default of -1 is passed as "-1" to the Robot lookups. The txt_单位 label is filled
        /// only when a lookup returns non-null.
        /// </summary>
        public int _UnitID = -1;
        /// <summary>
        /// Set to true only when a function name is given on Load.
        /// </summary>
        public bool _IsAllSelect;
        private o_Supplier _oSupplier;
        private o_Customer _oCustomer;

        private void myInit()
        {
            this.dgv_Main_All.AutoGenerateColumns = false;
            this.dgv_detail_All.AutoGenerateColumns = false;
            // The start date is the current time moved back one month, with the time of day cut to
            // midnight by reformatting it as a date-only string. The end date keeps the current
            // time.
            this.date_日期1.F_EditValue = Convert.ToDateTime(GlobaClass.GetCurrDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            this.date_日期1.T_EditValue = GlobaClass.GetCurrDateTime();
            switch (_yingSF)
            {
                case YingSF.应收:
                    this.lb_单位.Text = "顾客";
                    this.tab_单位.Text = "顾客";
                    this.tab_全部单位.Text = "全部顾客";
                    // The cached customer is reused later by getSelectCond_All to filter by name.
                    // A failed lookup leaves it null and skips that filter.
                    _oCustomer = (o_Customer)Robot.GetCustomer(_UnitID.ToString());
                    if (_oCustomer != null)
                    {
                        this.txt_单位.Text = _oCustomer.TName;
                    }
                    // The payable amount column is removed rather than hidden, so code in
                    // receivable mode must touch only 应收金额_All. getCommonSelectCond keeps to this
                    // rule.
                    this.dgv_Main_All.Columns.Remove("应付金额_All");
                    break;
                case YingSF.应付:
                    this.lb_单位.Text = "供应商";
                    this.tab_单位.Text = "供应商";
                    this.tab_全部单位.Text = "全部供应商";
                    _oSupplier = (o_Supplier)Robot.GetSupplier(_UnitID.ToString());
                    if (_oSupplier != null)
                    {
                        this.txt_单位.Text = _oSupplier.TName;
                    }
                    this.dgv_Main_All.Columns.Remove("应收金额_All");
                    break;
            }
        }

        /// <summary>
        /// Builds the full SQL by appending optional filters to the common select. Each filter is
        /// added with " And ", which relies on the base text already having a WHERE clause.
        /// </summary>
        private string getSelectCond_All()
        {
            string inSql = getCommonSelectCond();
            // The unit filter applies only when the checkbox is ticked and a customer or supplier
            // was found in myInit. The combined mode 应收及应付 adds no unit filter.
            if (this.ck_顾客或供应商.Checked)
            {
                switch (_yingSF)
                {
                    case YingSF.应收及应付:

                        break;
                    case YingSF.应收:
                        if (_oCustomer != null)
                        {
                            // Single quotes in the name are doubled so it stays inside the SQL
                            // string literal. For example, O'Hara becomes O''Hara, and a null name
                            // becomes an empty literal.
                            inSql = inSql + " And 顾客='" + (_oCustomer.TName ?? "").Replace("'", "''") + "'";
                        }
                        break;
                    case YingSF.应付:
                        if (_oSupplier != null)
                        {
                            inSql = inSql + " And 供应商='" + (_oSupplier.TName ?? "").Replace("'", "''") + "'";
                        }
                        break;
                    default:
                        break;
                }
            }
            // Voided rows are left out unless the user asks to see them.
            if (!this.ck_显示作废记录.Checked)
            {
                inSql = inSql + " And 是否已作废=0";
            }
            // GetSQL is called twice, once to test for empty text and once to append it.
            if (this.Query_万能查询.GetSQL() != "")
            {
                inSql += string.Format(" And {0}", this.Query_万能查询.GetSQL());
            }
            return inSql;
        }

        /// <summary>
        /// Returns the base SELECT over 购销进出 joined to 物品, limited by date range and mode. It also
        /// updates the caption and makes the mode's grid columns visible as a side effect, so
        /// calling it changes the UI.
        /// </summary>
        private string getCommonSelectCond()
        {
            string selectSQL = "";
            // Only the date parts of both bounds are formatted, so the time of day on the bounds
            // is dropped.
            selectSQL = string.Format(" select * from 购销进出 join 物品 on 购销进出.物品ID=物品.SN where 日期>='{0}' and 日期<='{1}'",
                date_日期1.F_EditValue.ToString("yyyy-MM-dd"),
                date_日期1.T_EditValue.ToString("yyyy-MM-dd"));
            YingSF cnd;
            cnd = _yingSF;
            switch (cnd)
            {
                case YingSF.应收及应付:
                    selectSQL = selectSQL + " And 是赊欠单=1 And 单页应收付款合计<>0";
                    this.lb_Caption.Text = "应付应收汇总统计";
                    break;
                case YingSF.应收:
                    // Receivables are credit rows with positive quantity and a positive page
                    // total. Payables below use the negative sign on both.
                    selectSQL = selectSQL + " And 是赊欠单=1 And 数量>0 And 单页应收付款合计>0";
                    this.lb_Caption.Text = "应收款统计";
                    this.dgv_Main_All.Columns["应收金额_All"].Visible = true;
                    this.dgv_detail_All.Columns["顾客_全部"].Visible = true;
                    this.dgv_detail_All.Columns["收款人_全部"].Visible = true;
                    this.dgv_detail_All.Columns["本次收款_全部"].Visible = true;
                    this.dgv_detail_All.Columns["收款额_全部"].Visible = true;
                    break;
                case YingSF.应付:
                    selectSQL = selectSQL + " And 是赊欠单=1 And 数量<0  And 单页应收付款合计<0";
                    this.lb_Caption.Text = "应付款统计";
                    this.dgv_Main_All.Columns["应付金额_All"].Visible = true;
                    this.dgv_detail_All.Columns["供应商_全部"].Visible = true;
                    this.dgv_detail_All.Columns["付款人_全部"].Visible = true;
                    this.dgv_detail_All.Columns["本次付款_全部"].Visible = true;
                    this.dgv_detail_All.Columns["付款额_全部"].Visible = true;
                    break;
                default:
                    break;
            }
            if (cb_条件.Text.Contains("付款") || cb_条件.Text.Contains("收款"))
            {
                // A payment choice turns the credit condition into a cash one. For example, in
                // payable mode with "付款" selected, " And 是赊欠单=1 And 数量<0 ..." becomes " And 是赊欠单=0
                // And 数量<0 ...". In 未选择 mode the condition is appended instead.
                selectSQL = selectSQL.Contains(" And 是赊欠单=1") ? selectSQL.Replace(" And 是赊欠单=1", " And 是赊欠单=0") : selectSQL + " And 是赊欠单=0";
            }
            if (cb_条件.Text.Contains("应收") || cb_条件.Text.Contains("应付"))
            {
                // This appends 是赊欠单=1 even when the mode branch already added it. The repeated
                // condition selects the same rows as a single one.
                selectSQL = selectSQL + " And 是赊欠单=1";
            }
            return selectSQL;
        }
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panel_Result;
        private DevComponents.DotNetBar.PanelEx panel_Cond;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Common.DateInterval date_日期1;
        private DevComponents.DotNetBar.TabControl tc_Records;
        private DevComponents.DotNetBar.TabItem tab_单位;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tab_全部单位;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine textBoxLine1;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        /// <summary>
        /// Summary grid whose amount columns are switched by mode. One of 应收金额_All and 应付金额_All is
        /// removed in myInit.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main_All;
        private System.Windows.Forms.Label label2;
        private Frame.TextBoxLine txt_付款_All;
        private Frame.MyControls.LableLine txt_单位;
        private DevComponents.DotNetBar.ButtonX btn_单位;
        private System.Windows.Forms.Label lb_单位;
        private DevComponents.DotNetBar.ButtonX btn_作废;
        /// <summary>
        /// Detail grid. The customer/receipt or supplier/payment column sets are made visible in
        /// getCommonSelectCond.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_detail_All;
        private System.Windows.Forms.Label lb_Detail;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库金额_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款额_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额__全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 本次付款_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 本次收款_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 本次优惠_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式__全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库方式_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员__全部;
        private System.Windows.Forms.DataGridViewButtonColumn btn_明细_全部;
        /// <summary>
        /// The selected text decides whether 是赊欠单 is forced to 0 (付款 or 收款) or to 1 (应付 or 应收).
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_条件;
        private DevComponents.DotNetBar.LabelX labelX2;
        private Common.MagicQuery Query_万能查询;
        /// <summary>
        /// Gates the customer or supplier name filter in getSelectCond_All.
        /// </summary>
        private System.Windows.Forms.CheckBox ck_顾客或供应商;
        private System.Windows.Forms.CheckBox ck_显示作废记录;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款记录ID_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位ID_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款或付款_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来源_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录来源_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款人_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款人_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否已作废_ALL;
        private System.Windows.Forms.DataGridViewTextBoxColumn 作废人员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 作废时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_全部;
        #endregion

    }

}
