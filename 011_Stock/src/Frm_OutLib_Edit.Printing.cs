/*
 * Handles the print, delete and view-order buttons of the sales out-stock form, plus its keyboard
 * shortcuts and the grid's recalculation after a cell is validated. Printing an audited document
 * only opens the report for the stored ID. An unaudited document must first pass the audit setting
 * and hold at least one entered row, and is then saved and reloaded before the report opens.
 * Deleting removes the stored document when it has an ID, then resets the form state and closes
 * it. Edits in the discount, quantity and price columns recompute the row's discounted price,
 * amount and profit.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using Parameters;
using Common;
namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// 打印销售单
        /// </summary>
        private void btn_打印销售单_Click(object sender, EventArgs e)
        {
            // An audited document prints from its stored record without being saved again. An ID
            // below one means nothing was stored, so nothing prints.
            if (_state_PiaoOut.State == Enum_State.已审核)
            {
                if (_state_PiaoOut.PiaoID >= 1)
                {
                    new FMr_出库明细表(_state_PiaoOut.PiaoID, _strOutLibType);
                }
                return;
            }

            // When the global setting requires an audit before printing, an unaudited document
            // stops here.
            if (global_Set.isPrintMustCheck)
            {
                MessageBox.Show("请先审核!");
                return;
            }

            // A row count of one or less is treated as no goods entered.
            if (dgv_Main.Rows.Count <= 1)
            {
                MessageBox.Show("请录入商品!", Convert.ToString(_oPiaoOut));
                dgv_Main.Focus();
                return;
            }
            Write_用户操作("正在加载数据.");

            //系统打印
            string strMsg = SavePiaoSoldalixData();

            // The save returns an empty string on success. Any other text is shown as the error
            // and printing stops.
            if (strMsg != "")
            {
                MessageBox.Show(strMsg);
                return;
            }

            // Reloads the record by the saved ID so _oPiaoOut holds what was stored. A null result
            // means the save did not persist.
            _oPiaoOut = biz_Piao_Out.Query_oByID(_state_PiaoOut.PiaoID.ToString());
            if (_oPiaoOut == null)
            {
                MessageBox.Show("未保存!", "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (_state_PiaoOut.PiaoID >= 1)
            {
                new FMr_出库明细表(_state_PiaoOut.PiaoID, _strOutLibType);
            }
        }

        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            // Audited documents can never be deleted. Cancelling the confirmation leaves
            // everything unchanged.
            if (_state_PiaoOut.State == Enum_State.已审核)
            {
                MessageBox.Show("已审核不能删除", "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("您确定彻底要删除区销售单？", "删除", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            Write_用户操作("删除.");
            // An ID of 0 means the document was never saved, so only the form is reset and closed.
            // A non-empty message from the delete call keeps the form open.
            if (_state_PiaoOut.PiaoID != 0)
            {
                int x = _state_PiaoOut.PiaoID;
                string strMsg = Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(x.ToString());

                if (strMsg != "")
                {
                    MessageBox.Show(strMsg, "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // The form state is reset and the close flag is set before Close runs.
            do_加载_上_窗口恢复默认状态();
            _state_PiaoOut.Set_初始化为_未保存();
            _is_直接新单_关闭动画 = true;
            this.Close();
        }


        private void btn_查看订单未采购商品_Click(object sender, EventArgs e)
        {
            // The order ID is read from _oPiaoOut, so a loaded record is required.
            if (_oPiaoOut == null)
            {
                MessageBox.Show("未保存!", "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            FrmD_销售订单无批次的单品 frm = new FrmD_销售订单无批次的单品();
            frm._str_订单票ID = _oPiaoOut.订单票ID.ToString();
            frm.Show();
        }




        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            if (keyData == Keys.F8)
            {
                btn_新单.PerformClick();
                return true;
            }
            if (keyData == Keys.F9)
            {
                btn_调单.PerformClick();
                return true;
            }
            // Left and Right are taken over only while the grid is editing or focused. Otherwise
            // they get default handling.
            if (keyData == Keys.Left)
            {
                if (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused)
                {
                    MoveCurrentCell(dgv_Main, -1, false);
                    return true;
                }
            }

            if (keyData == Keys.Right)
            {
                if (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused)
                {
                    MoveCurrentCell(dgv_Main, 1, false);
                    return true;
                }
            }
            // Escape is consumed while a cell is being edited, so it goes no further.
            if (keyData == Keys.Escape && dgv_Main.IsCurrentCellInEditMode)
            {
                return true;
            }
            // Enter falls back to default handling when there is no current cell or the grid is
            // inactive. In the code column it switches to page selection mode and searches by the
            // typed text. In any other column it moves one cell forward.
            if (keyData == Keys.Return)
            {
                if (dgv_Main.CurrentCell == null)
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                if (!dgv_Main.IsCurrentCellInEditMode && !dgv_Main.Focused)
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                if (dgv_Main.CurrentCell.OwningColumn.Name == "IMEI号/批次/箱码")
                {
                    Frame.global_Set.type_商品选择模式 = Common.Type_商品选择方式.页面.ToString();
                    SelectGoods(dgv_Main.CurrentCell.EditedFormattedValue.ToString().Trim());
                    return true;
                }
                MoveCurrentCell(dgv_Main, 1, true);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Nothing is recalculated when the grid is empty, there is no current row, or the
            // loaded document is audited.
            if (dgv_Main.Rows.Count < 1)
                return;
            if (dgv_Main.CurrentRow == null)
                return;
            if (_oPiaoOut != null && _oPiaoOut.票状态 == "已审核")
                return;

            string strColumnName = dgv_Main.Columns[e.ColumnIndex].Name;
            DataGridViewRow selectedrow = dgv_Main.Rows[e.RowIndex];

            if (strColumnName == "折扣" && !dgv_Main.CurrentRow.IsNewRow && selectedrow.Cells["商品名称"].Value != null)
            {
                // Rows flagged 是否修改价格 = 1 keep their values untouched.
                if (Convert.ToInt32(selectedrow.Cells["是否修改价格"].Value) == 1)
                    return;

                string str折扣 = Convert.ToString(dgv_Main.CurrentRow.Cells["折扣"].Value);
                if (str折扣 == "")
                    return;

                decimal dec输入值 = Convert.ToDecimal(str折扣);
                // An entry of 2 or more, while isDGV折扣输入 is set, is read as shorthand: dots are
                // removed and "0." is prefixed, so 85 or 8.5 becomes 0.85. The flag is then
                // cleared so the conversion runs only once.
                if (dec输入值 >= 2 && isDGV折扣输入)
                {
                    isDGV折扣输入 = false;
                    str折扣 = "0." + str折扣.Replace(".", "");
                    decimal dec新折扣 = Convert.ToDecimal(str折扣);
                    if (dec新折扣 < 0)
                    {
                        dec新折扣 = 1;
                    }
                    selectedrow.Cells["折扣"].Value = dec新折扣;
                }

                decimal dec售价 = Convert.ToDecimal(selectedrow.Cells["售价"].Value);
                decimal dec数量 = Convert.ToDecimal(selectedrow.Cells["数量"].Value);
                decimal dec折扣 = Convert.ToDecimal(selectedrow.Cells["折扣"].Value);
                decimal dec成本 = Convert.ToDecimal(selectedrow.Cells["成本"].Value);

                // Example: 售价 10, 折扣 0.85, 数量 3 and 成本 20 give 折后价 8.5, 金额 25.5 and 利润 5.5. 成本 is
                // subtracted once for the whole row, not per unit.
                if (dec售价 > 0)
                {
                    decimal dec折后价 = Math.Round(dec售价 * dec折扣, 4);
                    dgv_Main.CurrentRow.Cells["折后价"].Value = dec折后价;
                    dgv_Main.CurrentRow.Cells["金额"].Value = Math.Round(dec折后价 * dec数量, 2);
                    dgv_Main.CurrentRow.Cells["利润"].Value = Math.Round(dec折后价 * dec数量 - dec成本, 2);
                }
            }

            // These columns, including 折扣, are also passed to the overload that takes row and
            // column indexes.
            if (strColumnName == "数量" || strColumnName == "整箱折扣" || strColumnName == "折后价" || strColumnName == "折扣")
            {
                dgv_Main_CellValidated(e.RowIndex, e.ColumnIndex);
            }
        }
    }
}
