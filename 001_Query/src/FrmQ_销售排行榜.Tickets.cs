/*
 * Lists the tickets behind the customer selected in a customer sales ranking, for a date range
 * copied from the ranking's own range. Selecting a ranking row reloads either the ticket grid or
 * the detail grid, depending on which radio button is checked. The two radio handlers keep the
 * buttons mutually exclusive and switch which grid and toolbar are shown. Double-clicking a
 * ticket, or releasing the mouse over its "有" column, opens a modal detail form for that ticket.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;

using Frame;

using Common;
using Parameters;

namespace Query
{
    public partial class FrmQ_销售排行榜 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 更新票及票合计
        /// </summary>
        void Refresh_DGV票()
        {
            bool blnExists = false;
            string strWhere = null;
            // With no current customer row there is no customer ID to filter by, so the grid and
            // totals are left unchanged.
            if (this.dgv_顾客排行.CurrentRow == null)
            {
                return;
            }

            #region 重新赋值

            // The flag passed to GetSaleTop is true only when the combo box shows exactly this
            // text. Any other selection leaves it false.
            if (this.cb_是否考虑优惠额.Text.ToString() == "合计优惠后的金额")
            {
                blnExists = true;
            }

            //所选日期及顾客加条件
            strWhere = " and x.日期>='" + this.dtp_顾客排行_票.sDate.ToString("yyyy-MM-dd HH:mm:ss")
                + "' and x.日期<='" + this.dtp_顾客排行_票.eDate.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            // The customer ID comes from the current ranking row, which the check above guarantees
            // exists. It is appended without quotes.
            strWhere = strWhere + " and x.顾客ID=" + this.dgv_顾客排行.CurrentRow.Cells["顾客ID"].Value.ToString();
            strWhere = strWhere + " and 1=1";

            System.Data.DataSet ds = new db_Piao_Out().GetSaleTop(strWhere, blnExists);
            // A null result clears both the grid and the totals line rather than leaving the
            // previous customer's tickets visible.
            if (ds == null)
            {
                this.dgv_票.DataSource = null;
                this.txt_合计票.Text = "";
                return;
            }
            this.dgv_票.DataSource = ds.Tables[0];
            #endregion
            #region 重新计算票合计

            // Sums are formatted to four decimals. For example, quantities 1.5 and 2 give
            // "数量合计：3.5000" alongside a row count of 2.
            this.txt_合计票.Text = "数量：" + this.dgv_票.Rows.Count.ToString()
                + "；" + "数量合计：" + this.dgv_票.计算合计("数量", "").ToString("0.0000")
                + "；" + "金额合计：" + this.dgv_票.计算合计("金额", "").ToString("0.0000")
                + "；" + "优惠额合计：" + this.dgv_票.计算合计("优惠额", "").ToString("0.0000");
            // The paid-amount total is appended only for operators holding this right, so others
            // never see it.
            if (Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "查看实收"))
            {
                this.txt_合计票.Text = this.txt_合计票.Text
                    + "；" + "实收合计(用于统计收入)：" + this.dgv_票.计算合计("实收", "").ToString("0.0000");
            }
            #endregion
        }

        void btn_查询_顾客排行_Click(object sender, EventArgs e)
        {
            // Copying the ranking's dates keeps the ticket query on the same range as the ranking
            // just queried.
            this.dtp_顾客排行_票.sDate = dtp_顾客排行.sDate;
            this.dtp_顾客排行_票.eDate = dtp_顾客排行.eDate;
            RefreshDgv_顾客排行();
        }

        void dgv_顾客排行_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_顾客排行.CurrentRow != null)
            {
                if (this.rb_列票.Checked)
                {
                    Refresh_DGV票();
                }
                else
                {
                    Refresh_DGV明细();
                }
            }
        }

        void dgv_票_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgv_票.Rows.Count < 1) return;
            if (this.dgv_票.SelectedRows.Count < 1) return;
            set_显示票明细();
        }

        /// <summary>
        /// 显示票明细
        /// </summary>
        private void set_显示票明细()
        {
            string str票ID = "";
            Finance.FrmD_PiaoDetail frm = new Finance.FrmD_PiaoDetail();
            str票ID = this.dgv_票.SelectedRows[0].Cells["票ID"].Value.ToString();
            frm._票类型 = Finance.FrmD_PiaoDetail.PiaoType.出票;
            // The grid's 票ID is mapped to the table's numeric ID, with single quotes doubled
            // inside the literal. Convert.ToInt64 turns the returned value into a whole-number
            // string.
            frm._票ID = Convert.ToInt64(Common.DbHelperSQL.GetSingle("select ID from 票 where 票ID='" + str票ID.Replace("'", "''") + "'")).ToString();

            frm.ShowDialog();
        }

        private void dgv_票_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.dgv_票.Rows.Count < 1) return;
            if (this.dgv_票.SelectedRows.Count < 1) return;
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0) return;
            // Only clicks in the "有" column open the detail form. Clicks in other cells just
            // select the row.
            if (this.dgv_票.Columns[e.ColumnIndex].Name != "有") return;
            set_显示票明细();
        }

        private void rb_列明细_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_列明细.Checked)
            {
                this.rb_列票.Checked = false;
                this.dgv_票.Visible = false;
                this.dgvToolButton_票.Visible = false;
                this.dgv_明细.Visible = true;
                this.dgvToolButton_明细.Visible = true;
                Refresh_DGV明细();
            }
            else
            {
                // Unchecking this button checks the ticket button. That button's own handler then
                // shows the ticket grid and reloads the tickets.
                this.rb_列票.Checked = true;
                this.dgv_票.Visible = true;
                this.dgvToolButton_票.Visible = true;
                this.dgv_明细.Visible = false;
                this.dgvToolButton_明细.Visible = true;
            }
        }

        private void rb_列票_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_列票.Checked)
            {
                this.rb_列明细.Checked = false;
                this.dgv_票.Visible = true;
                this.dgvToolButton_票.Visible = true;
                this.dgv_明细.Visible = false;
                this.dgvToolButton_明细.Visible = false;
                Refresh_DGV票();
            }
            else
            {
                // Unchecking this button checks the detail button. That button's handler then
                // shows the detail grid and reloads the details.
                this.rb_列明细.Checked = true;
                this.dgv_票.Visible = false;
                this.dgvToolButton_票.Visible = false;
                this.dgv_明细.Visible = true;
                this.dgvToolButton_明细.Visible = true;
            }
        }

        /// <summary>
        /// dgv明细报表机显示
        /// </summary>
        private void ShowReport()
        {
            this.grid_view.Preview();
        }
    } 

}
