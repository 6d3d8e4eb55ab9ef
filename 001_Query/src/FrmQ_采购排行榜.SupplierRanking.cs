/*
 * Loads a supplier ranking for a date range and, for the selected supplier, fills one of two lower
 * grids: ticket records (dgv_票) or detail records (dgv_明细), as picked by the rb_列票/rb_列明细 radio
 * pair. The query button copies its date range into dtp_供应商排行_票, so both lower grids filter on the
 * range of the last ranking query. _str_供应商ID_票 and _str_供应商ID_明细 record which supplier each lower
 * grid was last loaded for. This lets a radio switch skip a reload when that grid already shows
 * the current supplier. Both lower grids write their row count into the shared txt_合计票 label.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Keyboard;
using Common;
using Frame.MyControls;

namespace Query
{
    public partial class FrmQ_采购排行榜 :Frame.FrmBaseFrame 
    {
        /// <summary>
        /// Runs the ranking query. A null DataSet clears the grid and label, while an empty table
        /// still binds and reports zero records.
        /// </summary>
        private void Refresh_供应商排行()
        {
            DataSet ds = new db_Supplier().get_Data_BySql(getCond_供应商排行());

            if (ds != null)
            {
                dgv_供应商排行.DataSource = ds.Tables[0];
                txt_供应商排行.Text = "供应商排行 共" + dgv_供应商排行.Rows.Count.ToString() + "条记录 合计票额：" + dgv_供应商排行.Columns["票额"].DefaultCellStyle.Format.ToString() + "，合计票面：" + dgv_供应商排行.Columns["票面"].DefaultCellStyle.Format.ToString();
            }
            else
            {
                dgv_供应商排行.DataSource = null;
                txt_供应商排行.Text = "";
            }
        }
        /// <summary>
        /// Builds a WHERE fragment from the copied date range and the current supplier's ID, with
        /// ORDER BY appended. The ID has each ' doubled so it stays inside its quoted SQL literal.
        /// </summary>
        private void Refresh_DGV明细()
        {
            DataSet ds;
            string cond;
            string[] cond_array = new string[5];
            if (dgv_供应商排行.CurrentRow == null)
            {
                return;
            }

            cond_array[0] = " [pdate] >= '";
            cond_array[1] = dtp_供应商排行_票.Start.ToString();
            cond_array[2] = "' AND [pdate] <= '";
            cond_array[3] = dtp_供应商排行_票.End.ToString();
            cond_array[4] = "'";

            cond = string.Concat(cond_array);
            cond = cond + " AND [dwid] = '" + dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString().Replace("'", "''");
            // The closing quote of the dwid literal opens this string. ptype is compared as a
            // quoted string, so the ordering is textual.
            cond = cond + "' AND [ptype] < '3' ORDER BY [recdate]";


            ds = new db_YingSF_rec().get_yingsf_temp(cond);


            if (ds != null)
            {
                dgv_明细.DataSource = ds.Tables[0];
                txt_合计票.Text = "票据明细 共" + dgv_明细.Rows.Count.ToString() + "条记录 合计票额：" + dgv_明细.Columns["票额"].DefaultCellStyle.Format.ToString() + "，合计票面：" + dgv_明细.Columns["票面"].DefaultCellStyle.Format.ToString();
            }
            else
            {
                dgv_明细.DataSource = null;
                txt_合计票.Text = "";
            }
        }
        /// <summary>
        /// Same condition shape as Refresh_DGV明细, but on 票据确认日. Here an empty result clears the
        /// grid as well as a null one.
        /// </summary>
        private void Refresh_DGV票()
        {
            string cond;
            DataSet ds;
            string[] cond_array = new string[5];
            if (dgv_供应商排行.CurrentRow == null)
            {
                return;
            }

            cond_array[0] = " 票据确认日 >= '";
            cond_array[1] = dtp_供应商排行_票.Start.ToString();
            cond_array[2] = "' AND 票据确认日 <= '";
            cond_array[3] = dtp_供应商排行_票.End.ToString();
            cond_array[4] = "'";

            cond= string.Concat(cond_array);
            cond = cond + " AND [dwid] = '" + dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString().Replace("'", "''");
            // Rows with 出票原因ID 13 are kept only when 票据类型 is '1'. All other reasons pass
            // unfiltered.
            cond = cond + "' AND ( (出票原因ID <> 13) or ((出票原因ID = 13) and (票据类型 = '1')) ) ORDER BY 票据确认日";

            ds = new db_Piao_In().get_Data_BySql(cond);

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                dgv_票.DataSource = ds.Tables[0];
                txt_合计票.Text = "票据票面 共" + dgv_票.Rows.Count.ToString() + "条记录 合计票面：" + dgv_票.Columns["票面"].DefaultCellStyle.Format.ToString() + "，合计票额：" + dgv_票.Columns["票额"].DefaultCellStyle.Format.ToString();
            }
            else
            {
                dgv_票.DataSource = null;
                txt_合计票.Text = "";
            }
        }

        private void btn_查询_供应商排行_Click(object sender, EventArgs e)
        {
            dtp_供应商排行_票.Start = dtp_供应商排行.Start;
            dtp_供应商排行_票.End = dtp_供应商排行.End;
            Refresh_供应商排行();
            // Clearing both cached IDs makes the next radio switch reload its grid even if the
            // same supplier stays selected.
            _str_供应商ID_票 = _str_供应商ID_明细 = "";
        }

        /// <summary>
        /// Only the visible grid is reloaded on a selection change. The hidden one keeps its old
        /// supplier ID, so a later radio switch sees the mismatch and refreshes it.
        /// </summary>
        private void dgv_供应商排行_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_供应商排行.CurrentRow != null)
            {
                if (rb_列票.Checked == true)
                {
                    _str_供应商ID_票 = dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString();
                    Refresh_DGV票();
                }
                else
                {
                    _str_供应商ID_明细 = dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString();
                    Refresh_DGV明细();
                }
            }
        }

        /// <summary>
        /// Header clicks arrive with index -1 and are ignored. Only a click in the 票据标记 column
        /// opens the detail dialog.
        /// </summary>
        private void dgv_票_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgv_票.Rows.Count < 1 || dgv_票.SelectedRows.Count < 1)
                return;

            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            if (dgv_票.Columns[e.ColumnIndex].Name == "票据标记")
            {
                set_显示票明细();
            }
        }

        private void dgv_票_DoubleClick(object sender, EventArgs e)
        {
            if (dgv_票.Rows.Count<1||dgv_票.SelectedRows.Count<1)
                return;


             set_显示票明细();

        }
        /// <summary>
        /// Reads 票ID from the first selected row and looks it up again in db_Piao_In. It then opens
        /// FrmD_PiaoDetail modally with the type set to 银行承兑汇票 whatever the row holds. The stored
        /// ID goes through Convert.ToInt32 before becoming a string, so a value like "0042" is
        /// passed as "42".
        /// </summary>
        private void set_显示票明细()
        {
            string id;
            id = dgv_票.SelectedRows[0].Cells["票ID"].Value.ToString();

            Finance.FrmD_PiaoDetail frm = new Finance.FrmD_PiaoDetail();
            frm._票类型 = Finance.FrmD_PiaoDetail.PiaoType.银行承兑汇票;

            DataSet ds = new Parameters.db_Piao_In().get_Data_BySql(" ID = '" + id.Replace("'", "''") + "' ");

            frm._票ID = Convert.ToInt32(ds.Tables[0].Rows[0]["ID"]).ToString();

            frm.ShowDialog();
        }
        #region change_control
        /// <summary>
        /// Unchecking one radio sets its partner back to checked and returns, so one view stays
        /// selected and only the newly checked handler queries.
        /// </summary>
        private void rb_列票_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_列票.Checked == true)
            {
                rb_列明细.Checked = false;
                dgv_票.Visible = true;
                dgvToolButton_票.Visible = true;
                dgv_明细.Visible = false;
                dgvToolButton_明细.Visible = false;
            }
            else
            {
                rb_列明细.Checked = true;
                dgv_票.Visible = false;
                dgvToolButton_票.Visible = false;
                dgv_明细.Visible = true;
                dgvToolButton_明细.Visible = true;
                return;
            }
            if (dgv_供应商排行.CurrentRow == null)
                return;

            // Reloads only when the cached supplier differs, then caches the new one. Otherwise
            // the grid is kept and just the shared label is rewritten for this view.
            if (_str_供应商ID_票 != dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString())
            {
                Refresh_DGV票();
                _str_供应商ID_票 = dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString();
            }
            else
            {
                txt_合计票.Text = "票据票面 共" + dgv_票.Rows.Count.ToString() + "条记录 合计票面：" + dgv_票.Columns["票面"].DefaultCellStyle.Format.ToString() + "，合计票额：" + dgv_票.Columns["票额"].DefaultCellStyle.Format.ToString();
            }
          
        }

        /// <summary>
        /// Mirror of rb_列票_CheckedChanged for the detail view. It uses the _str_供应商ID_明细 cache to
        /// decide between reloading and relabelling.
        /// </summary>
        private void rb_列明细_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_列明细.Checked == true)
            {
                rb_列票.Checked = false;
                dgv_票.Visible = false;
                dgvToolButton_票.Visible = false;
                dgv_明细.Visible = true;
                dgvToolButton_明细.Visible = true;
            }
            else
            {
                rb_列票.Checked = true;
                dgv_票.Visible = true;
                dgvToolButton_票.Visible = true;
                dgv_明细.Visible = false;
                dgvToolButton_明细.Visible = true;
                return;
            }
            if (dgv_供应商排行.CurrentRow == null)
                return;

            if (_str_供应商ID_明细 != dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString())
            {
                Refresh_DGV明细();
                _str_供应商ID_明细 = dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString();
            }
            else
            {
                txt_合计票.Text = "票据明细 共" + dgv_明细.Rows.Count.ToString() + "条记录 合计票额：" + dgv_明细.Columns["票额"].DefaultCellStyle.Format.ToString() + "，合计票面：" + dgv_明细.Columns["票面"].DefaultCellStyle.Format.ToString();
            }

        }
        #endregion
    }
}
