/*
 * Shows the receipt-commission part of the salesperson report. Selecting a row in dgv_收款提成 reloads
 * dgv_收款明细 with that person's receipts for the single day picked in dtp_日期1, and writes a count
 * and totals line under it. Buttons and double-clicks open detail dialogs for a payment record or
 * a sales ticket. Selection in the main grid refreshes the sales views according to _Type_提成方式.
 * The file also shows and hides the formula help panel and bolds summary rows.
 */
using System;
using System.Data;
using System.Drawing; 
using System.Windows.Forms;
using Frame; 
using Finance; 
using Parameters; 
using Common; 
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace Query
{
    public partial class FrmQ_业务员报表 : FrmBaseFrame
    {
        /// <summary>
        /// Builds a condition whose every clause starts with " and ". Single quotes in the employee
        /// number are doubled before it is joined in. Both bounds come from dtp_日期1, so a picked
        /// day D gives D 00:00:00 to D 23:59:59. It reads CurrentRow without a null check, so
        /// callers must check it first.
        /// </summary>
        private string getCond_收款明细()
        {
            string cond销售明细;
            cond销售明细 = "";
            cond销售明细 += " and 业务员.编号='" + this.dgv_收款提成.CurrentRow.Cells["工号"].Value.ToString().Replace("'", "''") + "'";
            cond销售明细 += " and 日期>='" + dtp_日期1.Value.ToString("yyyy-MM-dd") + " 00:00:00'";
            cond销售明细 += " and 日期<='" + dtp_日期1.Value.ToString("yyyy-MM-dd") + " 23:59:59'";
            return cond销售明细;
        }
        private void Refresh_收款明细()
        {
            DataSet ds;
            this.dgv_收款明细.RowHeadersWidth = 45;
            // With no current row, the detail grid and summary text are cleared. A null 工号 returns
            // early and leaves the previous data shown.
            if (this.dgv_收款提成.CurrentRow == null)
            { this.dgv_收款明细.DataSource = null; this.txt_收款明细.Text = ""; return; }
            if (this.dgv_收款提成.CurrentRow.Cells["工号"].Value == null)
                return;
            #region 增加显示的项 更新副本

            #endregion

            #region 更新副本
            ds = new Parameters.db_Piao_Out().GetPayRecieve(getCond_收款明细());
            dgv_收款明细.DataSource = ds.Tables[0];
            #endregion

            Method.Cells.SetCellReadOnly(dgv_收款明细, "", true);
            #region 给显示增加项
            #endregion
            // Formats the sums of the 付款金额 and 利润 columns to three decimals, so 12.5 shows as
            // "12.500".
            txt_收款明细.Text = "小票数量" + this.dgv_收款明细.RowCount.ToString() + "  |  收款金额:"
                + Method.Common.GetColSum(dgv_收款明细, "付款金额", "").ToString("#####0.000") + "   |   利润:"
                + Method.Common.GetColSum(dgv_收款明细, "利润", "").ToString("#####0.000");
        }
         

        /// <summary>
        /// 查看一张接单的详细
        /// </summary>
        private void btn_收款明细_Click(object sender, EventArgs e)
        { 
            if (dgv_收款明细.CurrentRow == null)
                return;
            if (dgv_收款明细.CurrentRow.Cells["付款记录ID"].Value == null)
                return;
            string str_类型;
            str_类型 = dgv_收款明细.SelectedRows[0].Cells["单据类型"].Value.ToString();
            // 期初 and 调整 records have no detail, so the user gets a message instead of a dialog.
            if (str_类型.Trim() == "期初" || str_类型.Trim() == "调整")
            {
                MessageBox.Show(str_类型 + "没有明细");
                return;
            }
            FrmD_YingSF_PiaoDetail PiaoDetail = new FrmD_YingSF_PiaoDetail();
            // The dialog gets both keys before ShowDialog blocks until it closes.
            PiaoDetail._收款或付款 = dgv_收款明细.CurrentRow.Cells["收款或付款"].Value.ToString();
            PiaoDetail._付款记录ID = dgv_收款明细.CurrentRow.Cells["付款记录ID"].Value.ToString();
            PiaoDetail.ShowDialog();
        }

        private void btn_销售票_Click(object sender, EventArgs e)
        {
            if (dgv_销售票.CurrentRow == null)
                return;
            if (dgv_销售票.CurrentRow.Cells["票ID"].Value == null)
                return;
            string str_票ID;
            str_票ID = dgv_销售票.CurrentRow.Cells["票ID"].Value.ToString();
            // A blank or whitespace-only ticket ID opens nothing.
            if (str_票ID.Trim() == "")
                return;
            FrmD_PiaoDetail PiaoDetail = new FrmD_PiaoDetail();
            PiaoDetail._票类型 = FrmD_PiaoDetail.PiaoType.纸质票;
            PiaoDetail._票ID = str_票ID;
            PiaoDetail.ShowDialog();
        }

        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            // The three price- or profit-based modes refresh both the ticket grid and the detail
            // grid. 按收款后单据的利润 uses its own refresh, and any other mode changes nothing.
            switch(_Type_提成方式)
            {
                case Type_提成计算.按售出价格与进货价之差:
                case Type_提成计算.按优惠后利润:
                case Type_提成计算.按商品普通限价:
                    Refresh_销售票();
                    Refresh_销售明细();
                    break;
                case Type_提成计算.按收款后单据的利润:
                    Refresh销售票_按收款后单据的利润();
                    break;
                default:
                    break;
            }
        }

        private void dgv_销售票_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the button's Click handler through PerformClick, so double-click and button
            // act the same.
            btn_销售票明细.PerformClick();
        }

        private void dgv_收款明细_DoubleClick(object sender, EventArgs e)
        {
            this.btn_收款明细的明细.PerformClick();
        }

        private void dgv_收款提成_SelectionChanged(object sender, EventArgs e)
        {
            Refresh_收款明细();
        }

        
        private void btn_计算公式说明_Click(object sender, EventArgs e)
        {
            // Marks the help panel as shown, then positions it.
            Funtion.SetAttribute控件位置(this.panel_公式说明, true);
            Method.Forms.PanelShowPosition(this.panel_公式说明); 
        }

        private void panel_公式说明_Leave(object sender, System.EventArgs e)
        {
            // Leaving the panel hides it again, as the close button does.
            Funtion.SetAttribute控件位置(this.panel_公式说明, false); 
        }

        private void Dgv_加粗字体(DataGridViewEx dgv_Main, string str_列名)
        {
            #region 加粗字体
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                // A null 序号 marks a total row, which is drawn fully bold. 小计 rows also set the
                // named column's own cell style, because a cell style font overrides the row
                // default. Other rows are reset to regular so that reused rows lose any earlier
                // bold.
                if (dgv_Main.Rows[i].Cells["序号"].Value == null)
                {
                    dgv_Main.Rows[i].DefaultCellStyle.Font = new System.Drawing.Font(dgv_Main.Font, FontStyle.Bold); 
                }
                else if (dgv_Main.Rows[i].Cells["序号"].Value.ToString() == "小计")
                {
                    dgv_Main.Rows[i].DefaultCellStyle.Font = new System.Drawing.Font(dgv_Main.Font, FontStyle.Bold);
                    dgv_Main.Rows[i].Cells[str_列名].Style.Font = new System.Drawing.Font(dgv_Main.Font, FontStyle.Bold);
                }
                else
                {
                    dgv_Main.Rows[i].DefaultCellStyle.Font = new System.Drawing.Font(dgv_Main.Font, FontStyle.Regular);
                    dgv_Main.Rows[i].Cells[str_列名].Style.Font = new System.Drawing.Font(dgv_Main.Font, FontStyle.Regular);
                }
            }
            #endregion
        }

        private void bnt_关闭帮助_Click(object sender, EventArgs e)
        {
            Funtion.SetAttribute控件位置(this.panel_公式说明, false); 
        }
    }
}
