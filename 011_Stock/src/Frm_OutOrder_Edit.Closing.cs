using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Parameters;
using Frame;
using DevComponents.DotNetBar;
using Finance;

namespace Stock
{
    /// <summary>
    /// 出库-新建窗口
    /// </summary>
    public partial class Frm_OutOrder_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Runs on every close of the window and ends without any prompt when there is no order,
        /// the order already has a non-empty 单据号, the window is in the "新建" state, or the order was
        /// deleted. Otherwise it finishes any open cell edit, removes empty rows, and uses
        /// check_SoldalixInfo to choose between saving, asking the user, or clearing the unsaved
        /// order.
        /// </summary>
        private void Frm_OutOrder_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            string strCheckResult = null;
            string strSaveResult = null;
            string str_ErrorInfo = null;
            string str_DeleteInfo = null;
            FrmD_提示选择 f_询问 = null;

            if (_oPiaoOutOrder == null) return;
            if (_oPiaoOutOrder.单据号.ToString() != "") return;
            if (_WindowState == "新建") return;
            if (_isDel) return;

            // Commits a cell that is still being edited so its value is in the grid before the
            // check and the save read it. Moving focus to the close button takes focus away from
            // the grid.
            if (dgv_Main.IsCurrentCellInEditMode)
            {
                dgv_Main.EndEdit();
                this.btn_Close.Focus();
            }

            // Empty rows are removed first so that they do not affect the result of
            // check_SoldalixInfo.
            DeleteNullRows();
            strCheckResult = check_SoldalixInfo();

            // check_SoldalixInfo returns "保存", "询问" or "清除"; any other result closes the window
            // without saving.
            if (strCheckResult == "保存")
            {
                strSaveResult = SavePiaoSoldalixData();
                // A non-empty result from SavePiaoSoldalixData is an error message, so the window
                // stays open and the order is kept.
                if (strSaveResult != "")
                {
                    MessageBox.Show(strSaveResult);
                    e.Cancel = true;
                }
            }

            // Only an OK from the dialog goes on to save. Any other answer sets e.Cancel, so the
            // window stays open.
            if (strCheckResult == "询问")
            {
                f_询问 = new FrmD_提示选择();
                f_询问._strInfo = "是否保存单据信息?";
                f_询问.ShowDialog();
                if (f_询问.DialogResult != DialogResult.OK)
                {
                    e.Cancel = true;
                }
                else
                {
                    // Incomplete rows are dropped only after the user agrees to save, so they are
                    // never sent to SavePiaoSoldalixData.
                    DeleteDgvErrorRows();
                    str_ErrorInfo = SavePiaoSoldalixData();
                    if (str_ErrorInfo != "")
                    {
                        MessageBox.Show(str_ErrorInfo);
                        e.Cancel = true;
                    }
                }
            }

            if (strCheckResult == "清除")
            {
                // In the "编辑" state the clear path closes without asking and without deleting
                // anything.
                if (_WindowState == "编辑") return;

                FrmD_提示选择 f_清除 = new FrmD_提示选择();
                f_清除._strInfo = "清除未保存的单据?";
                f_清除.ShowDialog();
                if (f_清除.DialogResult != DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }

                // Deletes the stored order by its 订单票ID. A delete error is only shown: e.Cancel is
                // not set, so the window still closes.
                str_DeleteInfo = Parameters.XiaoShou.销售订单.Delete_PiaoSoldalix_销售订单(_oPiaoOutOrder.订单票ID.ToString());
                if (str_DeleteInfo != "")
                {
                    MessageBox.Show(str_DeleteInfo);
                }
                _oPiaoOutOrder = null;
            }
        }

        private void Frm_OutOrder_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the user's column widths and then re-enables the owner form, if there is one.
            this.dgvToolButton_表格设置.SaveSetting_用户自定义列宽度();
            if (this.Owner != null)
            {
                this.Owner.Enabled = true;
            }
        }

        /// <summary>
        /// 删除 表格中 仅创建而 实际上无数据的 单行项
        /// </summary>
        private void DeleteDgvErrorRows()
        {
            // Walks from the last row to the first, so removing a row does not shift the rows
            // still to be visited. For example, with rows 0 to 3 and row 2 empty, removing row 2
            // leaves rows 0 and 1 at their indexes.
            for (int i = dgv_Main.Rows.Count-1; i > -1; i--)
            {
                DataGridViewRow dgvr = dgv_Main.Rows[i];
                // The grid's placeholder new row is skipped because it cannot be removed.
                if (dgvr.IsNewRow) continue;
                if (Convert.ToString(dgvr.Cells["商品ID"].Value) == ""
                    || Convert.ToString(dgvr.Cells["品名"].Value) == ""
                    || Convert.ToString(dgvr.Cells["数量"].Value) == "")
                {
                    dgv_Main.Rows.Remove(dgvr);
                }
            }
        }

        /// <summary>
        /// The customer button is enabled unless the window is in the "新建" state. The info balloon
        /// is shown only for a customer with 顾客ID of 1 or more.
        /// </summary>
        private void txt_顾客_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != "新建")
            {
                this.btn_顾客.Enabled = true;
            }
            if (_oCustomer.顾客ID < 1) return;

            this.balloonTip_顾客.SetBalloonCaption(this.txt_顾客, "顾客信息");
            this.balloonTip_顾客.SetBalloonText(this.txt_顾客, this.GetCustomerInfo());
            this.balloonTip_顾客.ShowBalloon(this.txt_顾客);
        }

        /// <summary>
        /// 顾客信息 提示文本
        /// </summary>
        private string GetCustomerInfo()
        {
            // Builds one line per field, each ending in CRLF. It returns an empty string when
            // there is no customer, and writes an empty type line when no customer type is loaded.
            string strInfo = "";
            if (_oCustomer == null) return strInfo;

            strInfo = strInfo + "客户名称：" + _oCustomer.顾客名称 + "\r\n";
            if (_oCustomerType != null)
            {
                strInfo = strInfo + "客户类型：" + _oCustomerType.类型名称 + "\r\n";
            }
            else
            {
                strInfo = strInfo + "客户类型：\r\n";
            }
            strInfo = strInfo + "预收款：" + _oCustomer.预收款.ToString() + "\r\n";
            strInfo = strInfo + "应收额：" + _oCustomer.应收额.ToString() + "\r\n";
            strInfo = strInfo + "联系人：" + _oCustomer.联系人 + "\r\n";
            strInfo = strInfo + "开户日期：" + _oCustomer.开户日期.ToString("yyyy-MM-dd") + "\r\n";
            strInfo = strInfo + "电话：" + _oCustomer.联系电话 + "\r\n";
            strInfo = strInfo + "联系方式2：" + _oCustomer.联系方式2 + "\r\n";
            strInfo = strInfo + "地址：" + _oCustomer.顾客地址 + "\r\n";
            strInfo = strInfo + "备注：" + _oCustomer.顾客备注 + "\r\n";
            return strInfo;
        }

        #region 回收
        /// <summary>
        /// Handles a click on the delete-button column of a data row. Header cells, other columns
        /// and the new row are ignored.
        /// </summary>
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            else if (e.ColumnIndex < 0) return;
            else if (this.dgv_Main.Columns[e.ColumnIndex].Name != btn_删除行.Name) return;
            else if (this.dgv_Main.Rows[e.RowIndex].IsNewRow) return;

            this.dgv_Main.EndEdit();
            this.btn_Close.Focus();

            // Only rows that have a 商品ID go into the recycle list. Adding the first item switches
            // the recycle button to its filled image and text.
            if (this.getCellText(dgv_Main.Rows[e.RowIndex].Cells["商品ID"]) != "")
            {
                if (_lst_回收项.Count == 0)
                {
                    this.btn_回收站.Image = (Image)Stock.Properties.Resources.ResourceManager.GetObject("回收站");
                    this.btn_回收站.Text = "■";
                }
                // The row object itself is kept in the list after it leaves the grid, so the
                // recycle menu can hand it back later.
                _lst_回收项.Add(this.dgv_Main.Rows[e.RowIndex]);
                CommonFunction.PlayAction("已移入回收站", null, btn_回收站, Control.MousePosition.X - 120, Control.MousePosition.Y, 0d, 0d);
            }

            // A row that already has a 订单帐ID has that ID recorded in deleted_帐, whether or not it
            // went to the recycle list.
            if (this.getCellText(dgv_Main.Rows[e.RowIndex].Cells["订单帐ID"]) != "")
            {
                deleted_帐.Add(this.getCellText(dgv_Main.Rows[e.RowIndex].Cells["订单帐ID"]));
            }

            // Totals are refreshed after the row is removed, so the deleted row no longer counts.
            this.dgv_Main.Rows.RemoveAt(e.RowIndex);
            set_刷新合计();
            this.dgv_Main.Focus();
        }
        #endregion


        #region 回收站  回收项目  撤销
        /// <summary>
        /// Rebuilds the menu on every click, with one entry per recycled row labelled "品名 - 规格".
        /// Each entry's Tag holds its row for toolStripMenuItem_Click.
        /// </summary>
        private void btn_回收站_Click(object sender, EventArgs e)
        {
            if (_lst_回收项.Count < 1) return;

            contextMenuStrip_回收站.Items.Clear();
            int kkk = dgv_Main.Columns["品名"].Index;
            int qqq = dgv_Main.Columns["规格"].Index;
            foreach (DataGridViewRow item in _lst_回收项)
            {
                ToolStripMenuItem tside = new ToolStripMenuItem(Convert.ToString(item.Cells[kkk].Value) + " - " + Convert.ToString(item.Cells[qqq].Value));
                tside.Click += new EventHandler(toolStripMenuItem_Click);
                tside.Tag = item;

                contextMenuStrip_回收站.Items.Add(tside);
            }

            // Opens the menu from the button's right edge and drops it upward to the left.
            contextMenuStrip_回收站.Show(btn_回收站, new Point(btn_回收站.Width, 0), ToolStripDropDownDirection.AboveLeft);
        }
        #endregion
    }
}
