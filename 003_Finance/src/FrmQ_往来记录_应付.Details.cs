/*
 * Part of the form that lists payable transactions in dgv_往来, handling opening row details,
 * annotating the grid and jumping to payment rows. A row whose cell 3 holds a bill ID is tied to a
 * bill, and one whose 付款记录ID column has a value is tied to a payment record. Clicking the 查看
 * column opens a details dialog through ShowWangLaiDetail. Clicking a column header shades blank
 * cells and fills column 8 with bill info. The bill-lookup button queries payment records for the
 * current bill and hands the chosen ID to set_定位, which moves the grid's current cell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using Parameters;

namespace Finance 
{
    public partial class FrmQ_往来记录_应付 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Opens the details dialog for a row, keyed by the row type in cell 1. The ID is the bill
        /// ID from cell 3 when that cell is non-blank, otherwise the payment record ID.
        /// </summary>
        private void ShowWangLaiDetail(int rowIndex)
        {
            var syd = dgv_往来.Rows[rowIndex].Cells[1].Value.ToString();
            string id;

            if (dgv_往来.Rows[rowIndex].Cells[3].Value != null && dgv_往来.Rows[rowIndex].Cells[3].Value.ToString().Trim() != "")
                id = dgv_往来.Rows[rowIndex].Cells[3].Value.ToString();
            else
                id = dgv_往来.Rows[rowIndex].Cells[付款记录ID.Name].Value.ToString();
            // Rows of type 收款 or 结转 have no details, so only a message is shown.
            if (syd.Trim() == "收款" || syd.Trim() == "结转")
            {
                MessageBox.Show(syd + "没有明细记录");
                return;
            }
            // Purchase and purchase-return rows open the dialog in payment mode, passing the ID as
            // the payment record ID. All other types open it as a purchase bill view.
            if (syd.Trim() == "采购" || syd.Trim() == "采购退货")
            {
                var frm = new FrmD_YingSF_PiaoDetail();
                frm._收款或付款 = "付款";
                frm._付款记录ID = id;
                frm.ShowDialog();
                return;
            }
            var frmPiao = new FrmD_YingSF_PiaoDetail();
            frmPiao._票类型 = FrmD_YingSF_PiaoDetail.PiaoType.采购票;
            frmPiao._票ID = id;
            frmPiao.ShowDialog();
        }

        private void dgv_往来_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indexes mean a header cell was clicked, so those clicks are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (dgv_往来.Columns[e.ColumnIndex].Name == "查看")
            {
                ShowWangLaiDetail(e.RowIndex);
            }
        }

        /// <summary>
        /// Walks every row, greying blank cells and writing a bill summary into cell 8.
        /// </summary>
        private void dgv_往来_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var 汇总 = new db_YingSF_rec();
            string id;
            int 票数;

            for (int k = 0; k < dgv_往来.Rows.Count; k++)
            {
                var row = dgv_往来.Rows[k];
                //没有票的行
                if (row.Cells[3].Value == null || row.Cells[3].Value.ToString().Trim() == "")
                {
                    // No bill: grey out the bill columns, cells 3 to 7.
                    for (int i = 3; i < 8; i++)
                        row.Cells[i].Style.BackColor = Color.LightGray;
                }
                //没有付款记录的行
                if (row.Cells[付款记录ID.Name].Value == null || row.Cells[付款记录ID.Name].Value.ToString().Trim() == "")
                {
                    // No payment record: grey out cells 9 to 17 and skip the summary, because it
                    // needs the record ID.
                    for (int i = 9; i < 18; i++)
                        row.Cells[i].Style.BackColor = Color.LightGray;
                    continue;
                }
                id = row.Cells[付款记录ID.Name].Value.ToString();
                //为了结转那一行特殊设置
                if (row.Cells[1].Value.ToString() == "结转")
                {
                    row.Cells[8].Value = "结转";
                    continue;
                }
                // One bill shows its number. Several show a count, for example 3 gives "3张票". Zero
                // leaves cell 8 as it was.
                票数 = 汇总.Select_Detail数目(id);
                if (票数 == 1)
                    row.Cells[8].Value = "票号：" + 汇总.Select_In票号By付款记录ID(id);
                else if (票数 > 1)
                    row.Cells[8].Value = 票数.ToString() + "张票";
            }
        }

        private void btn_查找当前票付款单_Click(object sender, EventArgs e)
        {
            if (dgv_往来.CurrentRow == null || dgv_往来.CurrentRow.Cells[3].Value == null || dgv_往来.CurrentRow.Cells[3].Value.ToString() == "")
            {
                return;
            }
            var id = dgv_往来.CurrentRow.Cells[3].Value.ToString();
            var 票号 = dgv_往来.CurrentRow.Cells[4].Value.ToString();
            // Single quotes are doubled so the ID stays inside the SQL string literal.
            var sql = "select id from yingsf_rec where piao_id = '" + id.Replace("'", "''") + "'";
            var objs = biz_YingSF_rec.Query_应收付记录(sql);
            if (objs == null || objs.objs == null || objs.objs.Length == 0)
            {
                MessageBox.Show("没有此票的付款记录");
                return;
            }
            // When several payment records contain the bill, the user picks one in a dialog, and
            // only OK moves the cursor.
            if (objs.objs.Length != 1)
            {
                var frm = new FrmD_往来记录_定位();
                frm.lb_Caption.Text = 票号 + "有多张付款单包含此全部或部分付款，请选择其中的一张。\r\n点击付款单后织锦将定位到包含此票的付款记录";
                frm.yingSFArray = objs;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    set_定位(Convert.ToInt32(frm.付款记录ID));
                }
                return;
            }
            set_定位(objs.objs[0].付款记录ID);
        }

        /// <summary>
        /// Selects the 查看 cell of rows whose payment record ID matches, skipping blank IDs. If
        /// several rows match, the last one scanned stays current.
        /// </summary>
        private void set_定位(int 付款记录ID)
        {
            foreach (DataGridViewRow item in dgv_往来.Rows)
            {
                if (item.Cells[this.付款记录ID.Name].Value == null)
                    continue;
                int fkRecID;
                if (item.Cells[this.付款记录ID.Name].Value.ToString() == "")
                    continue;
                fkRecID = Convert.ToInt32((item.Cells[this.付款记录ID.Name].Value));
                if (fkRecID != 付款记录ID)
                    continue;
                dgv_往来.CurrentCell = item.Cells["查看"];
            }
        }             
    }
}
