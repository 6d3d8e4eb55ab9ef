/*
 * Drives the receivables ledger grid: voiding a selected record, opening detail dialogs from
 * clicks, labelling rows after a header click, and jumping to a sales ticket's payment record.
 * Handlers read each row's 票ID, 付款记录ID and 单据大类 cells by column name. InvalidateRecord runs a
 * chain of guards, calls a kill routine chosen by the record's source, and raises Boiled on
 * success. Locating goes through set_定位, which moves the grid's current cell.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ItemsSetting;
using Common;
using System.Windows;
using Parameters;
using Frame;

namespace Finance
{
    public partial class FrmQ_往来记录_应收 : FrmBaseFrame
    {
        /// <summary>
        /// Returns true only when a record was voided; each failed guard returns false, most after
        /// a message. Status is checked from the grid before the database lookup, so audited or
        /// posted rows return without a query.
        /// </summary>
        private bool InvalidateRecord()
        {
            if (this.dgv_往来.SelectedRows.Count < 1) return false;

            string s审核状态 = this.dgv_往来.SelectedRows[0].Cells["审核状态"].Value.ToString();
            if (s审核状态 == "已审核" || s审核状态 == "已记账")
            {
                MessageBox.Show("该往来记录" + s审核状态 + "，不能作废！");
                return false;
            }

            string s往来ID = this.dgv_往来.SelectedRows[0].Cells["付款记录ID"].Value.ToString();
            if (s往来ID == "") return false;

            o_YingSF_rec rec = (o_YingSF_rec)biz_YingSF_rec.Query_oByID(s往来ID);
            if (rec == null) return false;

            if (!biz_Right.os_NowOperatorRights.HaveRight("业务操作", "作废往来记录"))
            {
                MessageBox.Show("您无权作废该往来记录！");
                return false;
            }
            if (rec.来源 == "预收款")
            {
                MessageBox.Show("该类往来记录不能在此作废！");
                return false;
            }
            if (rec.已红冲 == 1)
            {
                MessageBox.Show("该往来记录已作废！");
                return false;
            }
            // Only Cancel stops here; OK goes on to voiding.
            if (MessageBox.Show("请填写作废原因！", "", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) return false;

            string s作废结果 = "";
            // The kill routine depends on the source: 收款 records use the receivable routine, 核销
            // records the opening-balance one.
            if (rec.来源 == "收款")
            {
                s作废结果 = (string)Parameters.CaiWu.付款记录.KillRecord_收款_应收应付(rec);
            }
            else if (rec.来源 == "核销")
            {
                s作废结果 = (string)Parameters.CaiWu.付款记录.KillRecord_收款_期初(rec);
            }
            // Empty or whitespace-only text means success; any other text is shown as the failure
            // reason.
            if (s作废结果.Trim() != "")
            {
                MessageBox.Show("作废失败：" + s作废结果);
                return false;
            }
            MessageBox.Show("作废成功！");
            // Raised only after a successful void, passing this form.
            if (Boiled != null)
            {
                Boiled(this);
            }
            return true;

        }

        private void dgv_往来_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Skips the header row (index -1), so double-clicking a header opens nothing.
            if ((e.RowIndex >= 0) && (e.RowIndex < this.dgv_往来.RowCount))
            {
                ShowWangLaiDetail(e.RowIndex);
            }
        }

        /// <summary>
        /// Uses 票ID when present and not blank, else 付款记录ID; e.g. a blank 票ID with 付款记录ID 57 passes
        /// "57". 收款 and 预收款 rows open the dialog in payment mode; other categories except 期初 and 核销
        /// open it as a sales ticket.
        /// </summary>
        private void ShowWangLaiDetail(int rowIndex)
        {
            string dan1 = this.dgv_往来.Rows[rowIndex].Cells["单据大类"].Value.ToString();
            string sID = "";
            if (this.dgv_往来.Rows[rowIndex].Cells["票ID"].Value != null && this.dgv_往来.Rows[rowIndex].Cells["票ID"].Value.ToString().Trim() != "")
            {
                sID = this.dgv_往来.Rows[rowIndex].Cells["票ID"].Value.ToString();
            }
            else
            {
                sID = this.dgv_往来.Rows[rowIndex].Cells["付款记录ID"].Value.ToString();
            }

            if (dan1.Trim() == "期初" || dan1.Trim() == "核销")
            {
                MessageBox.Show(dan1 + "没有可查看的明细！");
                return;
            }
            if (dan1.Trim() == "收款" || dan1.Trim() == "预收款")
            {
                FrmD_YingSF_PiaoDetail fd = new FrmD_YingSF_PiaoDetail();
                fd._收款或付款 = "付款";
                fd._付款记录ID = sID;
                fd.ShowDialog();
                return;
            }
            FrmD_YingSF_PiaoDetail f = new FrmD_YingSF_PiaoDetail();
            f._票类型 = FrmD_YingSF_PiaoDetail.PiaoType.销售票;
            f._票ID = sID;
            f.ShowDialog();
        }

        /// <summary>
        /// Opens the detail only from the 客户名称 column; index -1 (header row or row-header column)
        /// is ignored.
        /// </summary>
        private void dgv_往来_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            { return; }
            if (e.ColumnIndex < 0)
            { return; }
            if (this.dgv_往来.Columns[e.ColumnIndex].Name != "客户名称")
                return;

            ShowWangLaiDetail(e.RowIndex);
        }

        /// <summary>
        /// Rows without 票ID get the empty style on cells 3 to 8; rows without 付款记录ID get it on
        /// cells 10 to 18 and are skipped, so their 付款单 cell is not filled.
        /// </summary>
        private void dgv_往来_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            db_YingSF_rec y = new db_YingSF_rec();

            for (int i = 0; i < this.dgv_往来.RowCount; i++)
            {
                if (this.dgv_往来.Rows[i].Cells["票ID"].Value == null || this.dgv_往来.Rows[i].Cells["票ID"].Value.ToString().Trim() == "")
                {
                    for (int j = 3; j < 9; j++)
                    {
                        this.dgv_往来.Rows[i].Cells[j].Style = DataGridViewEx.EmptyCellStyle;
                    }
                }

                if (this.dgv_往来.Rows[i].Cells["付款记录ID"].Value == null || this.dgv_往来.Rows[i].Cells["付款记录ID"].Value.ToString().Trim() == "")
                {
                    for (int j = 10; j < 19; j++)
                    {
                        this.dgv_往来.Rows[i].Cells[j].Style = DataGridViewEx.EmptyCellStyle;
                    }
                    continue;
                }

                string s付款记录ID = this.dgv_往来.Rows[i].Cells["付款记录ID"].Value.ToString();
                // 核销 rows are labelled directly, with no detail-count query.
                if (this.dgv_往来.Rows[i].Cells["单据大类"].Value.ToString() == "核销")
                {
                    this.dgv_往来.Rows[i].Cells["付款单"].Value = "核销";
                    continue;
                }

                // A count of 1 shows the ticket number, above 1 the count (3 gives "3张付款单"); 0
                // leaves the cell as it was.
                int 付款单数 = y.Select_Detail数目(s付款记录ID);
                if (付款单数 == 1)
                {
                    this.dgv_往来.Rows[i].Cells["付款单"].Value = "付款单：" + y.Select_Out票号By付款记录ID(s付款记录ID);
                }
                else if (付款单数 > 1)
                {
                    this.dgv_往来.Rows[i].Cells["付款单"].Value = 付款单数.ToString() + "张付款单";
                }
            }

        }

        /// <summary>
        /// Needs a current row with a non-empty 票ID. Single quotes are doubled so the ID stays
        /// inside the SQL literal. One match moves the grid directly; several open the chooser, and
        /// only an OK result moves it.
        /// </summary>
        private void btn_定位销售票付款单_Click(object sender, EventArgs e)
        {
            if (this.dgv_往来.CurrentRow == null)
            {
                return;
            }
            if (this.dgv_往来.CurrentRow.Cells["票ID"].Value == null || this.dgv_往来.CurrentRow.Cells["票ID"].Value.ToString() == "")
            {
                return;
            }
            string 票ID = this.dgv_往来.CurrentRow.Cells["票ID"].Value.ToString();
            string 往来单据号 = this.dgv_往来.CurrentRow.Cells["往来单据号"].Value.ToString();
            string 查询条件 = "票ID='" + 票ID.Replace("'", "''") + "'";
            object 返回变量 = biz_YingSF_rec.Query_osByCond(查询条件);
            os_YingSF_rec oS_YingSF_Rec = (os_YingSF_rec)返回变量;
            if (oS_YingSF_Rec == null || oS_YingSF_Rec.objs == null || oS_YingSF_Rec.objs.Length == 0)
            {
                MessageBox.Show("没有找到该销售票的付款记录！");
                return;
            }
            if (oS_YingSF_Rec.objs.Length != 1)
            {
                FrmD_往来记录_定位 f = new FrmD_往来记录_定位();
                ((FrmBaseFrame)f).lb_Caption.Text = 往来单据号 + "，本单据有多项记录";
                f.yingSFArray = oS_YingSF_Rec;
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    set_定位(Convert.ToInt32(f.付款记录ID));
                }
            }
            else
            {
                set_定位(oS_YingSF_Rec.objs[0].付款记录ID);
            }
        }
        /// <summary>
        /// Rows without an ID are skipped; the loop does not stop at a match, so the last matching
        /// row ends up current, and with no match the current cell stays as it was.
        /// </summary>
        private void set_定位(int 付款记录ID)
        {
            foreach (DataGridViewRow dr in this.dgv_往来.Rows)
            {
                if (dr.Cells["付款记录ID"].Value == null) continue;
                if (dr.Cells["付款记录ID"].Value.ToString() == "") continue;
                int id = Convert.ToInt32(dr.Cells["付款记录ID"].Value);
                if (id != 付款记录ID)
                    continue;
                this.dgv_往来.CurrentCell = dr.Cells["客户名称"];
            }
        }
    }
}
