/*
 * Button handlers and helpers for a purchase inbound-order form: locking it read-only, placing
 * focus, printing, deleting, and choosing a supplier with price recalculation. The supplier picked
 * in btn_供应商_Click is kept in _oSupplier, which set_重新计算进价 and set_采购折扣核算进价及金额 read to rewrite
 * each grid row's price and amount. Printing reloads the order by ID into _oPiaoInOrder first, and
 * a successful delete sets _isDel before closing the form.
 */
using System;
using Common;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using Frame;

using Parameters;

namespace Stock
{
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Puts the form in view-only mode: header inputs and the grid are locked, date pickers are
        /// hidden and their values copied into text boxes, and the recycle list is emptied.
        /// </summary>
        private void setControlsReadOnly()
        {
            txt_供应商IME.Enabled
                = dtp_交货日期.Enabled
                = dtp_日期.Enabled
                = cb_经办人.Enabled
                = cb_仓库.Enabled
                = false;
            btn_供应商.Enabled = btn_审核入库.Enabled
                = btn_删除单据.Enabled
                = false;
            btn_打印入库单.Enabled = true;
            dtp_交货日期.Visible
                = dtp_日期.Visible
                = btn_小资料.Visible
                = btn_选择商品.Visible
                = cb_备注.Visible
                = false;

            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
            // A year of 1 is the DateTime default, so the delivery date is treated as unset and
            // its text box is left unchanged.
            if (dtp_交货日期.Value.Date.Year != 1)
                txt_交货日期.Text = dtp_交货日期.Value.ToString("yyyy-MM-dd");
            txt_供应商IME.TabStop = false;

            dgv_Main.ReadOnly = true;
            dgv_Main.Columns[btn_删除行.Name].Visible = false;
            dgvToolButton_表格设置.Visible = false;
            dgv_Main.AllowUserToAddRows = false;

            lst_回收项.Clear();
            btn_回收站.Enabled = false;
            btn_回收站.Text = "回收站";
        }

        private void SetFirstFocus()
        {
            dgv_Main.Select();
            txt_供应商IME.Select();
            txt_供应商IME.Focus();

            // In the "Max" state focus moves on from the supplier box to the 进价 cell of the grid's
            // last row.
            if (_WindowState == "Max")
            {
                dgv_Main.Focus();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[进价.Name];
            }
        }

        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            // For an order already posted, SavePiaoSoldalixData runs first, and any non-empty
            // message it returns is shown and stops the print.
            if (_oPiaoInOrder.状态 == "已记账")
            {
                string wh = SavePiaoSoldalixData();
                if (wh != "")
                {
                    MessageBox.Show(wh);
                    return;
                }
            }

            // The order is read back from storage by ID so the printout reflects saved data; if it
            // is not found nothing is printed.
            Parameters.o_Piao_In_Order oPiaoInOrder = biz_Piao_In_Order.Query_oByID(_oPiaoInOrder.订单票ID.ToString());
            if (oPiaoInOrder == null)
            {
                MessageBox.Show("编号没有找到相应的入库单", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Marking the window as "Max" makes a later SetFirstFocus send focus into the grid.
            if (_WindowState == "Normal")
                _WindowState = "Max";
            _oPiaoInOrder = oPiaoInOrder;
            Common.ToPrint.print_采购订单打印(_oPiaoInOrder.订单票ID);
        }
        #region 删除入库单

        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            // Posted orders are refused here and must first be voided in the purchase ledger.
            if (_oPiaoInOrder.状态 == "已记账".ToString())
            {
                MessageBox.Show(_oPiaoInOrder.状态 + ",已记账,请先到审核采购账本中作废后再删除!",
                    "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("您确定删除该入库单？\n", "提示",
                MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            // An ID of 0 means the order was never saved, so no storage delete happens; either way
            // _isDel is set and the form closes.
            if (_oPiaoInOrder.订单票ID != 0)
            {
                int id = _oPiaoInOrder.订单票ID;
                string r = Parameters.CaiGou.采购订单.Delete_采购订单(id.ToString());
                if (r != "")
                {
                    MessageBox.Show(r, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                _oPiaoInOrder = null;
            }
            _isDel = true;
            Close();
        }
        #endregion

        #region 设置供应商、计算进价
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            #region 选择供应商

            FrmD_ChooseSupplier t = new Common.FrmD_ChooseSupplier();
            t.sPIM = txt_供应商IME.Text;
            // Cancelling clears the supplier text and leaves _oSupplier unchanged.
            if (t.ShowDialog() != DialogResult.OK)
            {
                txt_供应商IME.Clear();
                txt_供应商IME.Focus();
                return;
            }
            _oSupplier = t.oSupplier;
            txt_供应商.Text = _oSupplier.ToString();
            txt_供应商IME.Text = _oSupplier.名称;
            #endregion

            SetSupplierInfo();
            set_重新计算进价();
            cb_经办人.Visible = true;
            cb_经办人.Focus();
        }

        /// <summary>
        /// Does nothing in 采购价 input mode, without a supplier, or when the grid has at most one
        /// row; otherwise, after confirmation, reprices every non-new row from the goods' default
        /// purchase price.
        /// </summary>
        private void set_重新计算进价()
        {
            if (Frame.global_Set.type_入库价格输入 == "采购价")
                return;
            if (_oSupplier == null)
                return;
            if (dgv_Main.Rows.Count <= 1)
                return;
            if (MessageBox.Show("是否要按当前供应商重新计算进价?", "提示",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                return;
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (dgv_Main.Rows[i].IsNewRow)
                    continue;
                o_Goods oGoods = biz_Goods.Query_oByID(dgv_Main.Rows[i].Cells[商品ID.Name].Value.ToString());
                set_采购折扣核算进价及金额(i, oGoods.默认进价);
            }
            set_刷新合计();
        }
        private void set_采购折扣核算进价及金额(int rowIndex, decimal dec_入库价格)
        {
            // A discount of 0 counts as 1 (no discount). Example: default price 10, discount 0.9,
            // quantity 3 gives 进价 9 and 金额 27; an empty quantity gives 金额 0.
            decimal 折扣 = _oSupplier.采购折扣 == 0
                ? 1
                : _oSupplier.采购折扣;
            dec_入库价格 = dec_入库价格 * 折扣;
            decimal dec_金额;
            dec_金额 = dec_入库价格 * DataType.strToDecimal(dgv_Main.Rows[rowIndex].Cells[数量.Name].Value == null
                ? "0"
                : dgv_Main.Rows[rowIndex].Cells[数量.Name].Value.ToString());
            dgv_Main.Rows[rowIndex].Cells[进价.Name].Value = dec_入库价格;
            dgv_Main.Rows[rowIndex].Cells[金额.Name].Value = dec_金额;
        }
        #endregion
    }
}
