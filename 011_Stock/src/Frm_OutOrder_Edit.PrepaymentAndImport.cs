/*
 * Handles two actions of the outbound order editor: recording a customer prepayment and importing
 * goods lines from Excel. The prepayment path looks up the selected customer, opens the shared
 * payment dialog, checks the amount, saves the transaction, appends a note to the remark box and
 * may print a receipt. The import path fills one grid row per imported item, then refreshes the
 * totals.
 */
using System;
using System.Windows.Forms;

using Common;
using Parameters;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// 资源清理
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btn_顾客预收款_Click(object sender, EventArgs e)
        {
            if (_oCustomer == null) { MessageBox.Show("请先选择顾客"); return; }

            int ID = Convert.ToInt32(_oCustomer.顾客ID);
            // The customer is looked up again by ID, and a missing record stops the action before
            // the dialog opens.
            o_Customer oCustomer = biz_Customer.Query_oByID(ID.ToString());
            if (oCustomer == null) { MessageBox.Show("获取此顾客账户缺失"); return; }

            Finance.FrmD_公共付款对话框 frm = new Finance.FrmD_公共付款对话框(enumFinanceRec.顾客_预收, (o_Supplier)null, oCustomer, 0m);
            frm._日期 = DateTime.Now.Date;
            try
            {
                if (frm.ShowDialog() == DialogResult.Cancel) return;

                Parameters.stru_付款参数集 st = (Parameters.stru_付款参数集)frm._stru_返回参数;

                // The prepayment check runs only for a positive amount. The amount is passed
                // negated, and a non-empty returned string blocks the save.
                if (st.金额 > 0)
                {
                    string strCheck = Parameters.ZiLiao.顾客.Check_顾客预收款满足使用(st.顾客或供应商ID.ToString(), st.金额 * -1);
                    if (strCheck != "")
                    {
                        MessageBox.Show(strCheck);
                        return;
                    }
                }

                Parameters.stru_付款返回 st返回 = Parameters.CaiWu.预收预付.Save_Transact_顾客_预收款(frm._stru_返回参数);
                // A non-empty message means the save failed, so the remark box and printing are
                // skipped.
                if (st返回.strMsg != "")
                {
                    MessageBox.Show(st返回.strMsg);
                    return;
                }

                // For an amount of 200, the note reads "向顾客： 200 元，预支货款。" followed by the payment
                // method and "。".
                object[] o = new object[5];
                o[0] = "向顾客： ";
                o[1] = st.金额;
                o[2] = " 元，预支货款。";
                o[3] = st.付款方式;
                o[4] = "。";
                string strMsg = string.Concat(o);

                cb_备注.Text = cb_备注.Text + strMsg;

                if (!frm._IsPrint) { return; }
                // The receipt is printed from the record ID returned by the save.
                Common.ToPrint.print_收付款(biz_YingSF_rec.Query_oByID(st返回.Int_付款记录ID.ToString()), Common.printType.套打直接打印);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 从Excel导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_从Excel导入_Click(object sender, EventArgs e)
        {
            var _frm = new Frm_LoadExcel_销售订单商品导入();
            _frm.ShowDialog();

            // A cancelled dialog or an empty import leaves the grid unchanged.
            if (_frm._oSoldalixOutOrders == null) { return; }
            if (_frm._oSoldalixOutOrders.Length <= 0) { return; }

            Frame.Frm_进度条 frm = null;
            if (frm == null) { frm = new Frame.Frm_进度条(); }
            frm.Show();
            frm.Refresh();

            int u = 0;
            foreach (var item in _frm._oSoldalixOutOrders)
            {
                int iid = item.商品ID;
                var oStockGoods = biz_Goods.Query_oByID(iid.ToString());

                Add_一行商品(oStockGoods);

                // These cells go to whichever row is current after Add_一行商品 runs.
                dgv_Main.CurrentRow.Cells["售价"].Value = item.售价;
                dgv_Main.CurrentRow.Cells["数量"].Value = item.数量;
                // For example, price 12.5 × quantity 3 gives 37.5.
                dgv_Main.CurrentRow.Cells["金额"].Value = Math.Round(item.售价 * item.数量, 2);

                // Every item except the last adds a row and moves the current cell to the
                // second-to-last row, so the next item fills it.
                if (u != _frm._oSoldalixOutOrders.Length - 1)
                {
                    dgv_Main.Rows.Add();
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 2].Cells["品名"];
                }
                u++;

                if (frm != null) { frm.AddValue(_frm._oSoldalixOutOrders.Length, u); }
            }
            if (frm != null) { frm.Close(); frm = null; }
            // Totals are recalculated once, after all rows are in.
            set_刷新合计();
        }
    }
}
