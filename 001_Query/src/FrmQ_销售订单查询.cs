/*
 * Shows sales orders in two views: order summaries with the lines of the selected order, and a
 * flat list of every sale line with a gross-profit total. Each view builds a SQL condition from
 * its own date range, status, customer and code boxes. It passes that condition to a Parameters
 * data object, binds the returned first table to a grid and writes a totals line. The totals line
 * and date range are also handed to that view's toolbar button. Operator rights must be read at
 * load before myInit runs, because both condition builders and the warehouse lock consult them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;

namespace Query
{
    public partial class FrmQ_销售订单查询 : Frame.FrmBaseFrame
    {
        // The detail tab's customer, apart from the order tab's _oCustomer.
        private Parameters.o_Customer _oCustomer_采购明细;

        public FrmQ_销售订单查询()
        {
            InitializeComponent();
        }
        private void FrmQ_销售查询_Load(object sender, EventArgs e)
        {
            // Rights are read first so that myInit and both condition builders see them when the
            // first queries run.
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "进价利润查看权");
            _ISHave_全仓库查询权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "全仓库查询权");
            cb_票状态.SelectedIndex = 0;
            cb_票状态明细.SelectedIndex = 0;
            myInit();
        }

        private void myInit()
        {
            cb_仓库_明细.Text = "全部";
            // Outside the all-warehouse right in chain mode, a non-zero LimitLibID locks the
            // detail warehouse box to that warehouse. A LimitLibID of 0 leaves it open on 全部.
            if (!_ISHave_全仓库查询权 && Frame.global_Set.is_连锁模式)
            {
                if (Frame.global_Set.LimitLibID != 0)
                {
                    cb_仓库_明细.Enabled = false;
                    cb_仓库_明细.mValue = Frame.global_Set.LimitLibID;
                }
            }
            dgv_票.AutoGenerateColumns = false;
            dgv_明细.AutoGenerateColumns = false;
            dgv_全部明细.AutoGenerateColumns = false;

            // Both views start on the first day of the previous month; for example on 15 March,
            // AddMonths(-1) gives 15 February, and the format pins it to 1 February. The end is
            // the current moment.
            dtp_日期_采购明细.BeginTime = dtp_日期1.BeginTime = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01"));
            dtp_日期_采购明细.EndTime = dtp_日期1.EndTime = DateTime.Now;
            RefreshData_Piao();
            RefreshData_AllMingXi();
            Query_销售单.CheckLocalStatus();
            Query_销售明细.CheckLocalStatus();
        }

        /// <summary>
        /// 获取票查询条件
        /// </summary>
        private string getPiaoCond()
        {
            // Every fragment starts with " and", so the result is meant to follow an existing
            // WHERE condition.
            string cond = " and ( 填单日期 between '" + dtp_日期1.BeginTime.ToString("yyyy-MM-dd") + "' and '" + dtp_日期1.EndTime.ToString("yyyy-MM-dd") + "')";

            if (cb_票状态.Text.ToString() != "全部")
                cond += " and ( 票状态='" + cb_票状态.Text.ToString().Replace("'", "''") + "')";

            if (chk_顾客.Checked)
            {
                // The customer filter applies only when the box is ticked and holds text; the ID
                // comes from the customer last chosen in btn_供应商_Click.
                if (txt_顾客.Text.Trim() != "")
                    cond += " and 往来单位ID=" + _oCustomer.ID.ToString();
            }

            if (txt_拼音码.Text.Trim() != "")
                cond += txt_拼音码.Text.pPackFieldVal("往来单位拼音");

            // The order view has no warehouse box, so the same right and LimitLibID check adds the
            // warehouse filter here directly.
            if (!_ISHave_全仓库查询权 && Frame.global_Set.is_连锁模式)
            {
                if (Frame.global_Set.LimitLibID != 0)
                    cond += " and 仓库ID=" + Frame.global_Set.LimitLibID.ToString();
            }

            cond += " " + Query_销售单.InitConfigSpecial_Sql();

            return cond;

        }
        /// <summary>
        /// 获取票明细查询条件
        /// </summary>
        private string getMingXiCond()
        {
            string sql = "";
            if (cb_票状态明细.Text.ToString() != "全部")
                sql = " and ( 票状态='" + cb_票状态明细.Text.ToString().Replace("'", "''") + "')";

            sql += " and ( 填单日期 between '" + dtp_日期_采购明细.BeginTime.ToString("yyyy-MM-dd")
                + "' and '" + dtp_日期_采购明细.EndTime.ToString("yyyy-MM-dd") + "')";

            if (chk_顾客_采购明细.Checked)
            {
                if (txt_顾客_采购明细.Text.Trim() != "")
                    sql += " and 往来单位ID=" + _oCustomer_采购明细.ID.ToString();
            }

            if (txt_拼音码_销售明细.Text.Trim() != "")
                sql += " and ( 条码='" + txt_拼音码_销售明细.Text.Trim().Replace("'", "''") + "')";

            // After myInit locks the box, its mValue supplies this filter as long as the box text
            // is no longer 全部.
            if (cb_仓库_明细.Text.Trim() != "全部")
                sql += " and 仓库id=" + Convert.ToInt32(cb_仓库_明细.mValue);

            sql += " " + Query_销售明细.InitConfigSpecial_Sql();
            return sql;
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData_Piao()
        {
            Parameters.db_Piao_Out_Order PiaoOut = new Parameters.db_Piao_Out_Order();

            DataSet ds = PiaoOut.db_SelectSummary(getPiaoCond());
            if (ds != null)
            {
                dgv_票.DataSource = ds.Tables[0];
                // Order count is the grid row count; quantity and amount are column sums, with the
                // amount shown to two decimals.
                txt_票合计.Text = "合计单数：" + dgv_票.RowCount.ToString() + " 数量：" + Frame.BLL.Tool.UI.DgvSumColumns(dgv_票, "数量", "").ToString()
                    + " 金额：" + Frame.BLL.Tool.UI.DgvSumColumns(dgv_票, "金额合计", "").ToString("f2");
            }
            else
            {
                // The line grid is cleared too, since its rows belong to an order that is no
                // longer listed.
                dgv_票.DataSource = null;
                dgv_明细.DataSource = null;
                txt_票合计.Text = "";
            }

            string dateRange = "日期：" + dtp_日期1.BeginTime.ToString("yyyy-MM-dd") + " 至 " + dtp_日期1.EndTime.ToString("yyyy-MM-dd");
            dgvToolButton_销售单.SetTitle(dateRange);
            dgvToolButton_销售单.SetDataSource(txt_票合计.Text);
        }
        private void RefreshData_MingXi()
        {
            // With no current row, or only the grid's new-row placeholder, there is no order id to
            // query, so the line grid is emptied.
            if (dgv_票.CurrentRow == null || dgv_票.CurrentRow.IsNewRow)
            {
                dgv_明细.DataSource = null;
                return;
            }

            try
            {
                Parameters.db_Soldalix_Out_Order SoldalixOut = new Parameters.db_Soldalix_Out_Order();
                DataSet ds = SoldalixOut.db_Select(dgv_票.CurrentRow.Cells["id"].Value.ToString());
                if (ds != null)
                    dgv_明细.DataSource = ds.Tables[0];
                else
                    dgv_明细.DataSource = null;

            }
            catch (Exception er)
            {
                // Load errors appear in a dialog and leave the line grid as it was.
                Common.DialogBox.ErrorInfo(er.Message.ToString());
            }

        }

        private void RefreshData_AllMingXi()
        {
            Parameters.db_Piao_Out_Order PiaoOut = new Parameters.db_Piao_Out_Order();

            DataSet ds = PiaoOut.db_SelectByCond(getMingXiCond());

            if (ds != null)
            {
                dgv_全部明细.DataSource = ds.Tables[0];

                decimal costSum = 0;
                // Profit is each row's 金额 minus its 成本, summed; for example 100 and 70 add 30. A
                // null cell would make Convert.ToDecimal throw here.
                for (int i = 0; i < dgv_全部明细.Rows.Count; i++)
                {
                    decimal num = Convert.ToDecimal(dgv_全部明细.Rows[i].Cells["金额"].Value.ToString());
                    decimal numCost = Convert.ToDecimal(dgv_全部明细.Rows[i].Cells["成本"].Value.ToString());

                    costSum += num - numCost;
                }

                txt_明细合计.Text = "合计条数：" + dgv_全部明细.RowCount + " 销售额：" + Frame.BLL.Tool.UI.DgvSumColumns(dgv_全部明细, "金额", "").ToString("f2")
     + " 毛利：" + costSum.ToString("f2");
            }
            else
            {
                dgv_全部明细.DataSource = null;
                txt_明细合计.Text = "";
            }

            string dateRange = "日期：" + dtp_日期_采购明细.BeginTime.ToString("yyyy-MM-dd") + " 至 " + dtp_日期_采购明细.EndTime.ToString("yyyy-MM-dd");
            dgvToolButton_销售明细.SetTitle(dateRange);
            dgvToolButton_销售明细.SetDataSource(txt_明细合计.Text);
        }

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer fcheck = new FrmD_ChooseCustomer();
            // The chooser is opened without the option to add a new customer.
            fcheck._Allow_添加顾客 = false;
            fcheck.ShowDialog();
            // A null oCustomer after the dialog keeps the earlier customer and text.
            if (fcheck.oCustomer != null)
            {
                _oCustomer = fcheck.oCustomer;
                txt_顾客.Text = _oCustomer.ToString();
            }
        }

        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            // Each change of selected order reloads that order's lines through RefreshData_MingXi.
            RefreshData_MingXi();
        }
    }
}
