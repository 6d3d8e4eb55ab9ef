/*
 * Edits the quantities of the POS sale grid and checks its retail prices before a sale. The
 * quantity button opens a dialog for the selected row. ModifyAmount then rewrites that row's
 * quantity and its derived amounts, and the totals are refreshed afterwards. The price check walks
 * every row and rejects negative prices. Unless the user may sell below cost, it also stops at the
 * first row priced under cost. Both paths send focus back to the code box for the next input.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

using Frame;


using System.IO.Ports;




namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        /// <summary>
        /// 检查要进行零售的零售商品数据
        /// </summary>
        private bool check_商品列表零售价检查()
        {
            decimal SalePrice;//单价
            decimal StockPrice;//成本价
            string BarCode;
            bool IsCheckPassed = true;

            // Rows are checked in grid order, so the first bad row is the one that gets focus.
            foreach (DataGridViewRow Dgvr in dgv_Main.Rows)
            {

                SalePrice = Maths.StrToDecimal(Dgvr.Cells[CInf.Index_零售价].Value);

                BarCode = (string)Dgvr.Cells[CInf.Index_商品编码].Value;

                // A negative price ends the check at once, with no message, and the cursor lands
                // on that row's quantity cell.
                if (SalePrice < 0)
                {
                    //设置焦点值为选定的零售开始位置
                    dgv_Main.CurrentCell = dgv_Main.Rows[Dgvr.Index].Cells[CInf.Index_零售数量];

                    //焦点返回编码输入框
                    back_焦点返回编码输入框();

                    return false;

                }
                else
                {
                    //是否有低于进价零售的权限
                    if (!_IsHave_低于进价销售权)
                    {
                        //如果进价高于售价，且没有进行修改操作，那么跳到它编辑，如果前面已出错，则不执行
                        StockPrice = Maths.StrToDecimal(Dgvr.Cells[CInf.Index_成本价].Value);
                        // IsCheckPassed stops a second message for a later below-cost row. Later
                        // rows are still scanned for negative prices. Example: a price of 5
                        // against a cost of 6 fails here.
                        if (SalePrice < StockPrice && IsCheckPassed == true)
                        {
                            dgv_Main.CurrentCell = dgv_Main.Rows[Dgvr.Index].Cells[CInf.Index_零售价];//定位焦点

                            //焦点返回编码输入框
                            back_焦点返回编码输入框();

                            // The edit hint is added only when the user may change sale prices.
                            MsgBox.ShowOK((string)Dgvr.Cells[CInf.Index_商品名称].Value + (_IsHave_修改销售价权 ? string.Format(CInfo_系统.Msg_零售低于进价编辑, BarCode) : ""));

                            IsCheckPassed = false;
                        }

                    }

                }
            }

            return IsCheckPassed;
        }



        /// <summary>
        /// 焦点返回编码输入框
        /// </summary>
        private void back_焦点返回编码输入框()
        {
            // Hiding the goods list and selecting all the text lets the next scan or typed code
            // replace the old entry.
            panel_GoodsList.Visible = false;

            txt_商品编码.Focus();
            txt_商品编码.SelectAll();
        }



        /// <summary>
        /// 修改指定行销售数量
        /// </summary>
        private void ModifyCurrentRowAmount()
        {
            string Amount;

            // This needs both rows and a selection, because every read below uses SelectedRows[0].
            if (dgv_Main.RowCount < 1) { return; }

            if (dgv_Main.SelectedRows.Count < 1) { return; }

            string GoodsCode = UI_DGV_Data.GetCellValue(dgv_Main.SelectedRows[0], CInf.Index_商品编码).ToString();//商品编码

            string strInf_销售;
            string strInf_成本;

            strInf_销售 = UI_DGV_Data.GetCellValue(dgv_Main.SelectedRows[0], CInf.Index_销售数量).ToString();
            strInf_成本 = UI_DGV_Data.GetCellValue(dgv_Main.SelectedRows[0], CInf.Index_进价).ToString();

            Amount = UI_DGV_Data.GetCellValue(dgv_Main.SelectedRows[0], CInf.Index_零售数量).ToString();//销售数量


            //修改数量
            FrmD_ModifyInf df = new FrmD_ModifyInf();

            df._strName = CInfo_Text.Text_修改指定行商品销售数量;
            df._str_ModifyType = CInfo_零售.Text_零售数量;
            df._sReturnText = Amount;
            df._IsInputDecimal = true;

            df._strInfName = CInfo_系统.MsgMod_商品编码;
            // Code, sold quantity, purchase price and current quantity go to the dialog as one
            // tab-separated string.
            df._strInfValue = GoodsCode + "\t" + strInf_销售 + "\t" + strInf_成本 + "\t" + Amount;

            df._strTitle = CInfo_Text.Text_修改商品销售数量信息;

            // An empty status label means a normal sale; any text means a return.
            df._状态 = lb_状态.Text == "" ? CInfo_系统.STATE_销售 : CInfo_系统.STATE_退货;
            if (df.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) { return; }

            decimal dModifyAmount = Maths.StrToDecimal(df._sReturnText);


            //修改数量,价格
            ModifyAmount(dgv_Main.SelectedRows[0].Index, dModifyAmount);


            //检查修改后的数量，要销售的数量是否超库存
            if (Frame.global_Set.Allow产生负库存 == false)
            {
                // The stock check runs only after the new quantity is written, so an over-stock
                // quantity stays in the row and only a message is shown.
                string Msg = Check_指定行数量超过库存(dgv_Main.SelectedRows[0].Index);

                if (Msg != "")
                {
                    MsgBox.ShowOK(Msg);
                }

            }

        }


        /// <summary>
        /// 修改指定行数量
        /// </summary>
        /// <param name="iRowIndex"></param>
        /// <param name="dModifyAmount"></param>
        private bool ModifyAmount(int iRowIndex, decimal dModifyAmount)
        {
            decimal NewAmount;
            decimal SalePrice;//零售价
            decimal StockPrice;//成本价

            NewAmount = dModifyAmount;

            SalePrice = Maths.StrToDecimal(dgv_Main.Rows[iRowIndex].Cells[CInf.Index_零售价].Value); //零售价

            StockPrice = Maths.StrToDecimal(dgv_Main.Rows[iRowIndex].Cells[CInf.Index_成本价].Value); //成本价


            // Each amount is recomputed from the new quantity. Example: quantity 3, price 2.50 and
            // cost 1.80 give 7.50, 5.40 and a profit of 2.10.
            dgv_Main.Rows[iRowIndex].Cells[CInf.Index_零售数量].Value = NewAmount;

            dgv_Main.Rows[iRowIndex].Cells[CInf.Index_零售金额].Value = Maths.XroundValue(NewAmount * SalePrice, 2);

            dgv_Main.Rows[iRowIndex].Cells[CInf.Index_成本金额].Value = Maths.XroundValue(NewAmount * StockPrice, 2);

            dgv_Main.Rows[iRowIndex].Cells[CInf.Index_毛利].Value = Maths.XroundValue((NewAmount * SalePrice - NewAmount * StockPrice), 2);


            return true;
        }


        /// <summary>
        /// 修改数量按钮响应
        /// </summary>
        private void btn_改数量_Click(object sender, EventArgs e)
        {
            // Totals are refreshed after the edit, so they reflect the rewritten row, even when
            // the dialog was cancelled.
            ModifyCurrentRowAmount();
            set_刷新合计();
        }

    }
}
