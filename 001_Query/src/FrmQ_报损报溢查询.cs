/*
 * Loads records into three grids by building SQL condition strings from the form's date pickers,
 * text boxes and combo boxes and passing them to db_Piao_In queries. On load, the secondary-unit
 * columns may be hidden, defaults are set, and both the header grid dgv_票 and the all-lines grid
 * dgv_全部明细 are filled with their totals. Whenever the selection in dgv_票 changes, the lines of its
 * current row are fetched through db_Soldalix_In into dgv_明细. Both condition builders append the
 * where clause from their Query_ control, so that control must give a non-empty predicate.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Finance;
using Frame;

namespace Query
{
    public partial class FrmQ_报损报溢查询 : Frame.FrmBaseFrame
    {
        public FrmQ_报损报溢查询()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 窗口加载事件处理(对话框)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmQ_报损报溢查询_Load(object sender, EventArgs e)
        {
            //当启用副单位才显示副单位 2013-11-29
            if (Frame.global_Set.Is_启用副单位 != "是")
            {
                // Both columns and both controls stay visible only when Is_启用副单位 is exactly "是";
                // any other value hides them.
                dgv_明细.Columns["副数量"].Visible = false;
                dgv_明细.Columns["副单位"].Visible = false;

                副单位_mx.Visible = false;
                副数量_mx.Visible = false;
            }
            // Runs after the columns are hidden, so the first queries fill grids that already have
            // their final layout.
            myInit();//窗体初始化
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void myInit()
        {
            // The getCond methods treat the text "所有" as meaning no LibraryID filter, so both
            // searches start across all warehouses.
            cb_仓库_单.Text = cb_仓库_明细.Text = "所有";
            bool Is_启用明细权限 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "报损报溢单明细");
            if (!Is_启用明细权限)
            {
                if (Frame.global_Set.is_连锁模式)
                {
                    // Without the 报损报溢单明细 right, in 连锁模式 with a non-zero LimitLibID, both
                    // warehouse combos are locked to that library so the user cannot widen the
                    // search.
                    if (Frame.global_Set.LimitLibID != 0)
                    {
                        cb_仓库_单.Enabled = cb_仓库_明细.Enabled = false;
                        cb_仓库_单.SelectedValue = cb_仓库_明细.SelectedValue = Frame.global_Set.LimitLibID;
                    }
                }
            }
            dgv_票.ReadOnly = false;
            dgv_明细.ReadOnly = false;
            dgv_全部明细.ReadOnly = false;
            // The range starts one month back at midnight. AddMonths clamps the day, so a 31st
            // falls back to the last day of a shorter month.
            dtp_明细._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_明细._EndDate = DateTime.Now;
            dtp_单._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_单._EndDate = DateTime.Now;
            cb_查询方式_单.SelectedIndex = 0;
            cb_查询方式_明细.SelectedIndex = 0;
            // The grids are filled before refresh_Dgv所有列 runs on the Query_ controls.
            RefreshData_Piao();
            RefreshData_AllMingXi();
            Query_票.refresh_Dgv所有列();
            Query_全部明细.refresh_Dgv所有列();
        }



        /// <summary>
        /// 票查询条件
        /// </summary>
        /// <returns></returns>
        private string getCond_票()
        {
            // Each fragment starts with " and " so it can follow an existing clause. The picker's
            // time is dropped and 23:59:59 is added, so a chosen end day is included in full.
            string[] cond = new string[5];
            cond[0] = " and BizDate>='";
            cond[1] = dtp_单._BeginDate.ToString("yyyy-MM-dd");
            cond[2] = "' and BizDate<='";
            cond[3] = dtp_单._EndDate.ToString("yyyy-MM-dd");
            cond[4] = " 23:59:59' ";
            string sql = String.Concat(cond);
            if (txt_票号_单.Text.Trim() != "")
            {
                // Doubling single quotes keeps the typed text inside the literal. The LIKE gives a
                // substring match on ID.
                sql += " and ID LIKE '%" + txt_票号_单.Text.Trim().Replace("'", "''") + "%'";
            }
            if (cb_查询方式_单.Text == "单号")
            {
                sql += " and ID<>''";
            }
            // These modes add to the date range rather than replace it. 最新N天 always means seven
            // days back from the database server's clock.
            if (cb_查询方式_单.Text == "最新N天")
            {
                sql += " and BizDate>=getdate()-7";
            }
            if (cb_查询方式_单.Text == "按天数")
            {
                sql += " and BizDate<=getdate()";
            }
            if (cb_仓库_单.Text.Trim() != "所有")
            {
                // SelectedValue is written unquoted, so the library id is compared as a number.
                sql += " and LibraryID= " + cb_仓库_单.SelectedValue.ToString();
            }
            // getWhere follows a bare " and ", so an empty result would make the SQL invalid.
            sql += " and " + Query_票.getWhere();
            return sql;
        }

        /// <summary>
        /// 明细查询条件
        /// </summary>
        /// <returns></returns>
        private string getCond_明细()
        {
            string[] cond = new string[5];
            cond[0] = " and BizDate>='";
            cond[1] = dtp_明细._BeginDate.ToString("yyyy-MM-dd");
            cond[2] = "' and BizDate<='";
            cond[3] = dtp_明细._EndDate.ToString("yyyy-MM-dd");
            cond[4] = " 23:59:59' ";
            string sql = string.Concat(cond);

            if (txt_票号_明细.Text.Trim() != "")
            {
                sql += " and ID LIKE '%" + txt_票号_明细.Text.Trim().Replace("'", "''") + "%'";
            }
            if (cb_查询方式_明细.Text == "单号")
            {
                sql += " and ID<>''";
            }
            if (cb_查询方式_明细.Text == "最新N天")
            {
                sql += " and BizDate>=getdate()-7";
            }
            if (cb_查询方式_明细.Text == "按天数")
            {
                sql += " and BizDate<=getdate()";
            }
            if (cb_仓库_明细.Text.Trim() != "所有")
            {
                sql += " and LibraryID= " + cb_仓库_明细.SelectedValue.ToString();
            }
            if (txt_条码_明细.Text.Trim() != "")
                sql += " and 条码='" + txt_条码_明细.Text.Replace("'", "''") + "'";
            if (txt_品名_明细.Text.Trim() != "")
                sql += " and 品名 LIKE '%" + txt_品名_明细.Text.Trim().Replace("'", "''") + "%'";
            if (txt_输入码_明细.Text.Trim() != "")
                sql += " and 输入码 LIKE '%" + txt_输入码_明细.Text.Trim().Replace("'", "''") + "%'";
            sql += " and " + Query_全部明细.getWhere();
            return sql;
        }

        /// <summary>
        /// 刷新数据((对话框)票)
        /// </summary>
        private void RefreshData_Piao()
        {
            Parameters.db_Piao_In pi = new Parameters.db_Piao_In();
            DataSet ds = pi.SelectSunYi_ByCond(getCond_票());
            // When no DataSet comes back, the header grid, the line grid and the total text are
            // all cleared.
            if (ds != null)
            {
                dgv_票.DataSource = ds.Tables[0];
                // 数量 is summed over the grid's rows and shown in default format. 金额 uses N2, for
                // example 1234.5 becomes "1,234.50".
                txt_票合计.Text = "票数：" + dgv_票.RowCount + "  数量：" +
                                     Frame.CommFun.GetSumFrom_Dgv(dgv_票, "数量", "") + "  金额：" +
                                      Frame.CommFun.GetSumFrom_Dgv(dgv_票, "金额", "").ToString("N2") + " 元";
            }
            else
            {
                dgv_票.DataSource = null;
                dgv_明细.DataSource = null;
                txt_票合计.Text = "";
            }
            string time1 = "并且：" + dtp_单._BeginDate.ToString("yyyy-MM-dd") + " 到 " +
                                         dtp_单._EndDate.ToString("yyyy-MM-dd");
            // The date range and the totals are passed to dgvToolButton2 as its header and end
            // text.
            dgvToolButton2.TheHeaderText = time1;
            dgvToolButton2.TheEndText = txt_票合计.Text;
        }

        /// <summary>
        /// 刷新数据((对话框)明细)
        /// </summary>
        private void RefreshData_MingXi()
        {
            // With no current row, the line grid is emptied instead of being queried.
            if (dgv_票.CurrentRow != null)
            {
                Parameters.db_Soldalix_In pi = new Parameters.db_Soldalix_In();
                // The current row's ID cell is the key for the line query.
                DataSet ds = pi.SelectSoldalixInfoByPiaoID(dgv_票.CurrentRow.Cells["ID"].Value.ToString());
                if (ds != null)
                    dgv_明细.DataSource = ds.Tables[0];
                else
                    dgv_明细.DataSource = null;
            }
            else
            {
                dgv_明细.DataSource = null;
            }
        }

        /// <summary>
        /// 刷新数据(全部明细)
        /// </summary>
        private void RefreshData_AllMingXi()
        {
            string wherestring = getCond_明细();//这些条件是查询条件;
            Parameters.db_Piao_In pi = new Parameters.db_Piao_In();
            DataSet ds = pi.SelectSunYiMingXi_ByCond(wherestring);

            if (ds != null)
            {
                dgv_全部明细.DataSource = ds.Tables[0];
                // Here "票数" is the number of line rows. 零售金额 uses F2, which has no thousands
                // separator, for example 1234.5 becomes "1234.50".
                txt_明细合计.Text = "票数：" + dgv_全部明细.RowCount + "  数量：" +
                                     Frame.CommFun.GetSumFrom_Dgv(dgv_全部明细, "单位数量", "").ToString("N2") + "  金额：" +
                                      Frame.CommFun.GetSumFrom_Dgv(dgv_全部明细, "零售金额", "").ToString("F2") + " 元";
                if (Frame.global_Set.Is_启用副单位 == "是")
                {
                    // The 0.## format drops trailing zeros, so 3.50 shows as "3.5" and 4.00 as
                    // "4".
                    txt_明细合计.Text = txt_明细合计.Text + "  副单位数量：" +
                                         Frame.CommFun.GetSumFrom_Dgv(dgv_全部明细, "副单位数量", "").ToString("0.##");
                }
            }
            else
            {
                dgv_全部明细.DataSource = null;
                txt_明细合计.Text = "";
            }
            string time2 = "并且：" + dtp_明细._BeginDate.ToString("yyyy-MM-dd") + " 到 " +
                                     dtp_明细._EndDate.ToString("yyyy-MM-dd");
            dgvToolButton1.TheHeaderText = time2;
            dgvToolButton1.TheEndText = txt_明细合计.Text;
        }

        private void btn_查询_明细_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            // Keeps dgv_明细 in step with the current header row. It also fires when
            // RefreshData_Piao replaces the header data.
            RefreshData_MingXi();
        }
    }
}
