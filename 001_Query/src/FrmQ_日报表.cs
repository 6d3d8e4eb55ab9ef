/*
 * Drives the 日报表 form's statistics tabs. On first display it refreshes each tab in turn and starts
 * the 净利润 query by clicking its button. The 汇总统计 grid picks one of four db_NowLib queries from two
 * radio choices: per warehouse (分库) or combined, and by day or by month. It passes that query a
 * WHERE and ORDER BY suffix built from the visible date controls, binds the first returned table
 * and writes the row count and column totals into a text line. The radio handlers switch which
 * date controls and grid columns show, then re-run the query.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using grproLib;
using Common;
using Parameters;
using System.Data.OleDb;
using DevComponents.DotNetBar.Controls;
using System.Xml.Serialization;
using DevComponents.Editors;

namespace Query
{
    public partial class FrmQ_日报表 : FrmBaseFrame
    {
        #region 变量
        /// <summary>
        /// Taken from global_Set.strCurrentStyle when the form is constructed, so a later change to
        /// that global setting does not reach an open form.
        /// </summary>
        string CurrentReportType;   // 报表类型
        grproLib.GridppReport ReportObject;
        grproLib.GridppReport gReport;
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tab_前台收款统计;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_详细统计;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tab_报表;
        private DevComponents.DotNetBar.ButtonX btn_打印预览日;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.ButtonX btn_打印日;
        private DevComponents.DotNetBar.PanelEx panel_日报表;
        private System.Windows.Forms.DateTimePicker dtp_报表日期;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.PanelEx panel_月报表;
        private DevComponents.DotNetBar.ButtonX btn_打印月;
        private DevComponents.DotNetBar.ButtonX btn_打印预览月;
        private Common.MyComboBox cb_报表月;
        private Common.MyComboBox cb_报表年;
        private DevComponents.DotNetBar.TabItem tab_月报表;
        private Common.MyComboBox cb_进销存起始月;
        private Common.MyComboBox cb_进销存起始年;
        private Common.DateInterval dtp_进销存统计;
        private Frame.TextBoxLine txt_汇总统计;
        private DevComponents.DotNetBar.ButtonX btn_进销存查询;
        private System.Windows.Forms.Label label1;
        private Frame.MyControls.dgvToolButton dgvToolButton_进销存统计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_汇总统计;
        private System.Windows.Forms.Label label2;
        private Common.DateInterval dtp_收付款统计;
        private Frame.TextBoxLine txt_收付款统计;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_收付款统计;
        private DevComponents.DotNetBar.ButtonX btn_收付款查询;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rb_按月收付款;
        private System.Windows.Forms.RadioButton rb_按日收付款;
        private Common.MyComboBox cb_前后台;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private System.Windows.Forms.Panel panel_进销存月;
        private Common.MyComboBox cb_进销存结束年;
        private Common.MyComboBox cb_进销存结束月;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel_收付款月;
        private Common.MyComboBox cb_收付款起始月;
        private Common.MyComboBox cb_收付款结束年;
        private Common.MyComboBox cb_收付款起始年;
        private Common.MyComboBox cb_收付款结束月;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购退货;
        private System.Windows.Forms.DataGridViewTextBoxColumn 报损报溢;
        private System.Windows.Forms.DataGridViewTextBoxColumn 调库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售退货;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 调整成本;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tab_净利润;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.ButtonX bnt_净利润;
        private Frame.TextBoxLine txt_净利润合计;
        private System.Windows.Forms.Label label10;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_净利润;
        private System.Windows.Forms.Panel panel3;
        private Common.MyComboBox cb_净利润截止年;
        private Common.MyComboBox cb_净利润结束月;
        private System.Windows.Forms.Label label8;
        private Common.MyComboBox cb_净利润起始年;
        private Common.MyComboBox cb_净利润起始月;
        private System.Windows.Forms.Panel panel_进销存统计日或月;
        private System.Windows.Forms.RadioButton rb_按月进销存;
        private System.Windows.Forms.RadioButton rb_按日进销存;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rb_进销存汇总;
        private System.Windows.Forms.RadioButton rb_进销存分库;
        private System.Windows.Forms.CheckBox chk_显示优惠付款方式;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_形状;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_表格;
        private System.Windows.Forms.Panel panel5;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售毛利;
        private System.Windows.Forms.DataGridViewTextBoxColumn 其他费用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 报溢报损成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购不计库存成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购优惠;
        private System.Windows.Forms.DataGridViewTextBoxColumn 净利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_收付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_收付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预收合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预付合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款减付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收付款合计;
        #endregion

        public FrmQ_日报表()
        {
            // InitializeComponent must run first because it creates the controls that the load and
            // shown handlers read.
            InitializeComponent();
            CurrentReportType = global_Set.strCurrentStyle;
        }

        private void FrmQ_日报表_Load(object sender, EventArgs e)
        {
            InitWindows();
        }

        /// <summary>
        /// Runs after the form is first displayed, so the controls already hold their initial date
        /// and radio states when the queries read them.
        /// </summary>
        private void FrmQ_日报表_Shown(object sender, EventArgs e)
        {
            Refresh_报表分页();
            Refresh_汇总统计();
            Refresh_收付款统计();
            // PerformClick raises the button's Click event as if the user clicked it, so the 净利润
            // tab loads through the same handler as a manual query.
            bnt_净利润.PerformClick();
        }

        #region 刷新控制
        #region 刷新汇总统计
        /// <summary>
        /// Re-queries the 进销存 data using the current radio and date controls, then rebinds dgv_汇总统计
        /// and rebuilds the summary line; every filter change and the 查询 button come through here.
        /// </summary>
        private void Refresh_汇总统计()
        {
            db_NowLib db = new db_NowLib();
            DataSet ds = null;
            // The two radio pairs give four cases: 分库 with 按日 calls select_进销存_按日_分库, and 汇总 with
            // 按月 calls select_进销存_按月. Each call gets the same condition string from
            // getSQLcond_汇总统计.
            if (rb_进销存分库.Checked == true)
            {
                if (rb_按日进销存.Checked == true)
                {
                    ds = db.select_进销存_按日_分库(getSQLcond_汇总统计());
                }
                else
                {
                    ds = db.select_进销存_按月_分库(getSQLcond_汇总统计());
                }
            }
            else
            {
                if (rb_按日进销存.Checked == true)
                {
                    ds = db.select_进销存_按日(getSQLcond_汇总统计());
                }
                else
                {
                    ds = db.select_进销存_按月(getSQLcond_汇总统计());
                }
            }

            // A null DataSet clears both the grid and the summary text, so no totals from an
            // earlier query are left on screen.
            if (ds == null)
            {
                dgv_汇总统计.DataSource = null;
                txt_汇总统计.Text = "";
            }
            else
            {
                // Only the first table of the returned DataSet is shown; any further tables are
                // ignored.
                dgv_汇总统计.DataSource = ds.Tables[0];
                // The totals come from Sys_DataChange.DgvSum over the named grid columns after
                // binding. Format "n" adds group separators with the culture's default decimals,
                // for example 12345.5 shown as 12,345.50 in an en-US culture. 采购金额, 报损报溢 and 销售金额
                // are summed even when the 汇总 mode hides those columns.
                txt_汇总统计.Text = "共计" + dgv_汇总统计.RowCount + "条记录　采购金额：" + Sys_DataChange.DgvSum(dgv_汇总统计, "采购金额", "").ToString("n")
                    + "　报损报溢：" + Sys_DataChange.DgvSum(dgv_汇总统计, "报损报溢", "").ToString("n") +
                    "　销售金额：" + Sys_DataChange.DgvSum(dgv_汇总统计, "销售金额", "").ToString("n") + "　";
                // Appends the cost and profit totals to the text built on the previous statement,
                // with full-width spaces as separators.
                txt_汇总统计.Text = txt_汇总统计.Text + "成本金额：" + Sys_DataChange.DgvSum(dgv_汇总统计, "成本金额", "").ToString("n")
                    + "　利润：" + Sys_DataChange.DgvSum(dgv_汇总统计, "利润", "").ToString("n") + "　";
            }
        }
        #endregion

        #region 获取SQL查询条件
        /// <summary>
        /// Returns a clause that starts with WHERE and ends with ORDER BY 日期. The select_进销存
        /// methods take it as their filter and sort. Dates are written as #yyyy-MM-dd# literals,
        /// the date form of Access SQL over OLE DB.
        /// </summary>
        private string getSQLcond_汇总统计()
        {
            string sql = "";
            // In 按日 mode both ends of the DateInterval are inclusive and compared at day
            // precision, because only the date part is formatted.
            if (rb_按日进销存.Checked == true)
            {
                sql = " WHERE 日期 >= #" + dtp_进销存统计.FromDate.ToString("yyyy-MM-dd") + "# AND 日期 <= #" + dtp_进销存统计.ToDate.ToString("yyyy-MM-dd") + "# ORDER BY 日期 ";
            }
            else
            {
                // Each month-mode combo text is parsed after dropping its last character, so
                // entries must be digits plus exactly one trailing suffix character. Empty or
                // non-numeric text throws here, before any query runs.
                int 起始年 = int.Parse(cb_进销存起始年.Text.Substring(0, cb_进销存起始年.Text.Length - 1));
                int 起始月 = int.Parse(cb_进销存起始月.Text.Substring(0, cb_进销存起始月.Text.Length - 1));
                int 截止年 = int.Parse(cb_进销存结束年.Text.Substring(0, cb_进销存结束年.Text.Length - 1));
                int 截止月 = int.Parse(cb_进销存结束月.Text.Substring(0, cb_进销存结束月.Text.Length - 1));

                // Both dates are built on day 1. For example, a start of 2024 month 3 and an end
                // of 2024 month 5 give the range 2024-03-01 to the value GetLastDayOfMonth returns
                // for May, 2024-05-31 if it returns the month's last day.
                DateTime 起始日期 = new DateTime(起始年, 起始月, 1);
                DateTime 截止日期 = new DateTime(截止年, 截止月, 1);
                // Nothing orders the two months against each other. A start later than the end
                // yields an empty range rather than an error.
                sql = " WHERE 日期 >= #" + Sys_DataChange.GetFirstDayOfMonth(起始日期).ToString("yyyy-MM-dd") + "# AND " +
                    "日期 <= #" + Sys_DataChange.GetLastDayOfMonth(截止日期).ToString("yyyy-MM-dd") + "# ORDER BY 日期 ";
            }
            return sql;
        }
        #endregion
        #region 查询
        private void btn_进销存查询_Click(object sender, EventArgs e)
        {
            Refresh_汇总统计();
        }
        #endregion

        #region 选择筛选条件
        /// <summary>
        /// Shows the DateInterval picker for 按日 or the year/month panel for 按月, then re-queries so
        /// the grid matches the visible controls.
        /// </summary>
        private void rb_按日进销存_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_按日进销存.Checked == true)
            {
                dtp_进销存统计.Visible = true;
                panel_进销存月.Visible = false;
                Refresh_汇总统计();
            }
            else
            {
                dtp_进销存统计.Visible = false;
                panel_进销存月.Visible = true;
                Refresh_汇总统计();
            }
        }
        #endregion

        #region 按分库显示或不分库显示   rb_进销存分库_CheckedChanged
        /// <summary>
        /// Sets column visibility before refreshing, so the rebound grid already shows the right
        /// set of columns for the chosen mode.
        /// </summary>
        private void rb_进销存分库_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_进销存分库.Checked == true)
            {
                dgv_汇总统计.Columns["仓库名称"].Visible = true;
                dgv_汇总统计.Columns["调库金额"].Visible = true;
                dgv_汇总统计.Columns["采购退货"].Visible = true;
                dgv_汇总统计.Columns["销售金额"].Visible = true;
                // 调整成本 is always hidden in 分库 mode; only the 汇总 branch can show it.
                dgv_汇总统计.Columns["调整成本"].Visible = false;
                Refresh_汇总统计();
            }
            else
            {
                dgv_汇总统计.Columns["仓库名称"].Visible = false;
                dgv_汇总统计.Columns["调库金额"].Visible = false;
                dgv_汇总统计.Columns["采购退货"].Visible = false;
                dgv_汇总统计.Columns["销售金额"].Visible = false;
                // The setting is stored as text, so it is compared with the enum member's name;
                // 调整成本 appears only when multi-warehouse cost accounting (开启多仓库核算) is switched on.
                // Otherwise the column keeps whatever visibility it already had.
                if (global_Set.str_成本核算 == Type_成本核算.开启多仓库核算.ToString())
                {
                    dgv_汇总统计.Columns["调整成本"].Visible = true;
                }
                Refresh_汇总统计();
            }
        }
        #endregion

        #endregion
    }
}
