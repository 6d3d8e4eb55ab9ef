/*
 * Runs a shift handover dialog. On load it fills three grids from db_ChangeGroup and
 * biz_ChangeGroup queries: takings totals, individual receipts, and past handovers within a date
 * range. It then shows the current operator, the time, the takings total and the discount. The
 * takings total is summed from the "总小记" column of dgv_Stat, so RefreshStat must fill that grid
 * before ShowText reads it. On OK the receiving operator is checked and the user confirms; the
 * data then goes to 交接班.EndWork. An empty result string closes the dialog with DialogResult.OK,
 * and any other string is shown as an error while the dialog stays open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using RightManage;
using ItemsSetting;
using Parameters.CaiWu;

namespace Finance
{
    public partial class Frm_EndWord : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_交班时间;
        private Frame.TextNumBox txt_交班金额;
        private Common.MyComboBox cb_接班操作员;
        private Frame.TextNumBox txt_备注;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_交接班;
        private Frame.MyControls.LableLine txt_收款金额;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Stat;
        private Frame.MyControls.LableLine txt_交班时间;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tp_收款明细;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_His;
        private DevComponents.DotNetBar.TabItem tp_历史交接班记录;
        private System.Windows.Forms.Label label6;
        private Common.DateInterval dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_历史交接班记录;
        private DevComponents.DotNetBar.PanelEx panel_input;
        private Frame.MyControls.LableLine txt_交班操作员;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private System.Windows.Forms.Label label7;
        private Frame.TextBoxLine txt_票合计;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_交接班;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 班组ID_历史交接班记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交班时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交班操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 接班操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交班金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_历史交接班记录;
        private System.Windows.Forms.Label txt_优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 班组ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前台收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收银;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;

        public Frm_EndWord()
        {

            InitializeComponent();


        }

        /// <summary>
        /// The order here matters. The grids are filled before ShowText because ShowText sums
        /// dgv_Stat. With AutoGenerateColumns off, only the columns defined in the designer appear.
        /// </summary>
        private void Frm_EndWord_Load(object sender, EventArgs e)
        {
            dgv_票.AutoGenerateColumns = false;
            dgv_Stat.AutoGenerateColumns = false;
            // The history range defaults to the month that ends at Frame.global_Set.dtime. This is
            // the range RefreshHisRec queries on load.
            dtp_日期._BeginDate = Frame.global_Set.dtime.AddMonths(-1);
            dtp_日期._EndDate = Frame.global_Set.dtime;
            RefreshStat();
            RefreshDetail();
            RefreshHisRec();
            ShowText();
            txt_交班金额.SelectAll();
            txt_交班金额.Focus();
        }
        void ShowText()
        {
            txt_交班操作员.Text = Frame.global_Set.sNowOperatorName;
            txt_交班时间.Text = Frame.global_Set.dtime.ToString("yyyy-MM-dd HH:mm");
            db_ChangeGroup gw = new db_ChangeGroup();
            // This is formatted "0.00" and is parsed back to a decimal in btn_Ok_Click, so the
            // value recorded as takings is rounded to two decimals. For example, 123.456 is
            // recorded as 123.46.
            txt_收款金额.Text = CommFun.GetSumFrom_Dgv(dgv_Stat, "总小记").ToString("0.00");
            txt_优惠额.Text = "包含优惠额：" + gw.Select_优惠额_交接班().ToString("0.00") + "元";
            // When there are no operators the combo is unbound and the method returns, so the
            // combo has no list to choose from.
            os_Operator ops = biz_Operator.QueryAll();
            if (ops == null || ops.objs == null || ops.objs.Length <= 0)
            {
                cb_接班操作员.DataSource = null;
                return;
            }
            cb_接班操作员.DataSource = ops.objs;
            cb_接班操作员.DisplayMember = "姓名";
            cb_接班操作员.ValueMember = "操作员ID";
            // Clearing the text leaves no operator preselected. Since btn_Ok_Click rejects an
            // empty name, the user must pick one explicitly.
            cb_接班操作员.Text = "";
        }
        void RefreshStat()
        {
            db_ChangeGroup cg = new db_ChangeGroup();
            System.Data.DataSet ds = cg.SelectStatShouKuanByOperator();
            // An empty first table clears the grid rather than binding zero rows. The takings
            // total in ShowText is then summed from an unbound grid.
            if (ds == null || ds.Tables == null || ds.Tables[0].Rows.Count <= 0)
            {
                dgv_Stat.DataSource = null;
                return;
            }
            dgv_Stat.DataSource = ds.Tables[0];
        }
        void RefreshDetail()
        {
            db_ChangeGroup cg = new db_ChangeGroup();
            System.Data.DataSet ds = cg.SelectShouKuanByOperator();
            // Unlike RefreshStat, only a null DataSet clears the grid. An empty table still binds,
            // and the summary then begins "合计票数：0".
            if (ds == null)
            {
                dgv_票.DataSource = null;
                txt_票合计.Text = "";
                return;
            }
            dgv_票.DataSource = ds.Tables[0];
            // The count is the grid's RowCount. The cash sum is converted without a format string,
            // so it can show a different number of decimals than the electronic and total sums,
            // which use "0.00".
            txt_票合计.Text =
                "合计票数：" + dgv_票.RowCount +
                "     现金销售：" + CommFun.GetSumFrom_Dgv(dgv_票, "现金").ToString() +
                "     电子销售：" + CommFun.GetSumFrom_Dgv(dgv_票, "刷卡_微信_支付宝").ToString("0.00") +
                "     总销售：" + CommFun.GetSumFrom_Dgv(dgv_票, "销售金额").ToString("0.00") + "";
        }
        void RefreshHisRec()
        {
            // The condition is built from the picker's date strings. BETWEEN includes both ends,
            // and the newest handover is listed first.
            string cond = "where 交班时间 between '" + dtp_日期._strBeginDate + "' and '" + dtp_日期._strEndDate + "' "+
                " order by 交班时间 desc";

            os_ChangeGroup cg = biz_ChangeGroup.Query_osByCond(cond);
            if (cg == null || cg.objs == null || cg.objs.Length <= 0)
            {
                dgv_His.DataSource = null;
                return;
            }
            dgv_His.DataSource = cg.objs;
        }
        private void btn_历史交接班记录_Click(object sender, EventArgs e)
        {
            // Queries again with whatever range is in the picker at that moment.
            RefreshHisRec();
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Handing over to oneself is refused. The check compares displayed names, not operator
            // IDs.
            if (txt_交班操作员.Text == cb_接班操作员.Text)
            {
                MessageBox.Show("接班人员不应该是本人", "", MessageBoxButtons.OK);
                cb_接班操作员.Focus();
                return;
            }
            // Trim means a name made only of spaces also counts as empty.
            if (cb_接班操作员.Text.Trim() == "")
            {
                MessageBox.Show("接班人员不能为空", "", MessageBoxButtons.OK);
                cb_接班操作员.Focus();
                return;
            }
            DialogResult dr = MessageBox.Show("确定要交班吗？", "", MessageBoxButtons.OKCancel);
            if (dr != DialogResult.OK)
                return;

            // The receiving operator is passed by combo text, which is the display name, not
            // SelectedValue. The handed amount and the takings are parsed back from their text
            // boxes by DataType.strToDecimal.
            string result = 交接班.EndWork(cb_接班操作员.Text, DataType.strToDecimal(txt_交班金额.Text), txt_备注.Text, DataType.strToDecimal(txt_收款金额.Text));

            // EndWork reports success as an empty string. Any other text is appended to the error
            // message, and the form stays open so the user can retry.
            if (result.Trim() != "")
            {
                MessageBox.Show("交接班错误，请检查网络，重再操作" + result);
                return;
            }
            // Setting DialogResult lets a caller using ShowDialog tell a completed handover from a
            // cancelled one.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the remark box submits the form through the OK button, so the same checks
            // and confirmation run.
            if (e.KeyCode == Keys.Enter)
                btn_Ok.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on explicit disposal, then lets the
            // base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
