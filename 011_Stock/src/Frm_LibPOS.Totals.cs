/*
 * Builds and saves a ticket from the rows of dgv_Main, whose cells are addressed by column names
 * such as fMasterID, fShuLiang, fShuiLv and fHanShuiJinE. InitWindowShow resets the shared state
 * for a new ticket: _oPiaoOut is null and _WindowState is "add". ReCompute prices one row,
 * set_刷新合计 totals the grid, and Check_指定行数量超过库存 asks IsNumerityEnough about one row.
 * SavePiaoSoldalix first validates and sums the rows through sumJinECount_checkPiaoSoldalix, then
 * fills _oPiaoOut from form controls, saves it, and switches to "edit" with the reread ticket.
 */
using System;
using Frame;
using System.Windows.Forms;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_LibPOS : Frame.FrmBaseFrame
    {
        private void InitWindowShow()
        {
            // A null _oPiaoOut makes the next SavePiaoSoldalix build a new ticket dated today
            // instead of updating one.
            this._oPiaoOut = null;
            this._WindowState = "add";
            _oCustomer = (o_Customer)ReadDefaultCustomerInfo(ERepDataType.e客户);
            this.ShowCustomerInf();
            // This is only a provisional prefix, "CK" plus an eight-digit year-month-day; a
            // successful save replaces it with the stored 票号.
            this.txt_单号.Text = "CK" + DateTime.Now.ToString("yyyyMMdd");
            this.txt_备注.Text = "";
            // Passing null only empties the grid before setRedColorRow_赠品 runs.
            this.showDgv(null);
            this.ShowLib();
            this.txt_商品编码.Focus();
            this.txt_商品编码.Clear();
        }

        private void showDgv(o_Piao_Out oPiaoOut)
        {
            // Clearing first keeps rows read for a previous ticket from mixing with the new ones.
            dgv_Main.Rows.Clear();

            if (oPiaoOut != null)
            {
                Read_Soldalix_To_Dgv(oPiaoOut.销售票ID);
            }

            this.setRedColorRow_赠品();
        }

        private void set_刷新合计()
        {
            // An empty grid shows plain "0" without the digit formats used below.
            if (this.dgv_Main.Rows.Count == 0)
            {
                this.txt_总金额.Text = "0";
                this.txt_总数量.Text = "0";
                return;
            }

            this.txt_总数量.Text = getColumnSum(dgv_Main, "fShuLiang", "").ToString(this._SHULIANG_DIGIT);
            this.txt_总金额.Text = getColumnSum(dgv_Main, "fHanShuiJinE", "").ToString(this._JINE_DIGIT);
        }

        /// <summary>
        /// Returns false on an empty grid or a non-positive fMasterID. Rows whose fMasterID is 1
        /// are left untouched but still count as success. Only the row count is checked, not
        /// whether iRowIndex is within it.
        /// </summary>
        private bool ReCompute(int iRowIndex)
        {
            if (this.dgv_Main.Rows.Count < 1)
            {
                return false;
            }
            if (Convert.ToInt32(this.dgv_Main.Rows[iRowIndex].Cells["fMasterID"].Value) == 1)
            {
                return true;
            }

            int fMasterID = Convert.ToInt32(this.dgv_Main.Rows[iRowIndex].Cells["fMasterID"].Value);
            decimal fDanJia = new decimal(0);
            if (fMasterID <= 0)
            {
                return false;
            }

            o_Goods oGoods = (o_Goods)ReadOneGoodsByFID(fMasterID.ToString());

            // With no customer, the price is looked up with an empty customer ID string.
            if (this._oCustomer == null)
            {
                string str = "";
                int i = oGoods.商品ID;
                fDanJia = Convert.ToDecimal(ReadCustomerGoodsPrice(str, i.ToString()));
            }
            else
            {
                int iCustomerID = this._oCustomer.顾客ID;

                fDanJia = Convert.ToDecimal(ReadCustomerGoodsPrice(iCustomerID.ToString(), oGoods.商品ID.ToString()));
            }

            decimal fShuliang = Convert.ToDecimal(this.dgv_Main.Rows[iRowIndex].Cells["fShuLiang"].Value);
            decimal Tax = Convert.ToDecimal(this.dgv_Main.Rows[iRowIndex].Cells["fShuiLv"].Value);

            this.dgv_Main.Rows[iRowIndex].Cells["fDanJia"].Value = fDanJia;
            // Worked example: quantity 3 at price 2.50 gives 7.50.
            this.dgv_Main.Rows[iRowIndex].Cells["fHanShuiJinE"].Value = Math.Round(fShuliang * fDanJia, 2);
            // The fShuiLv cell value is subtracted as an amount: 7.50 minus 0.98 gives 6.52.
            this.dgv_Main.Rows[iRowIndex].Cells["fWuShuiJinE"].Value = Math.Round(fShuliang * fDanJia - Tax, 2);
            return true;
        }

        /// <summary>
        /// Returns "" when the index is past the last row or fMasterID is 1. Otherwise it returns
        /// IsNumerityEnough's text, built from the selected warehouse and the row's fMasterID
        /// (passed twice), fRow, fShuiLv and fShuLiang.
        /// </summary>
        private string Check_指定行数量超过库存(int iCurrentRowIndex)
        {
            if (this.dgv_Main.Rows.Count <= iCurrentRowIndex)
            {
                return "";
            }
            if (Convert.ToInt32(this.dgv_Main.Rows[iCurrentRowIndex].Cells["fMasterID"].Value) == 1)
            {
                return "";
            }

            return (string)IsNumerityEnough(this.dgv_Main.Rows[iCurrentRowIndex].Cells["fMasterID"].Value.ToString(), this.cb_仓库.SelectedValue.ToString(), this.dgv_Main.Rows[iCurrentRowIndex].Cells["fMasterID"].Value.ToString(), Convert.ToInt32(this.dgv_Main.Rows[iCurrentRowIndex].Cells["fRow"].Value).ToString(), Convert.ToDecimal(this.dgv_Main.Rows[iCurrentRowIndex].Cells["fShuiLv"].Value.ToString()), Convert.ToDecimal(this.dgv_Main.Rows[iCurrentRowIndex].Cells["fShuLiang"].Value.ToString()));
        }

        private bool SavePiaoSoldalix()
        {
            // An already saved ticket is reread. Saving is refused when it cannot be found or its
            // fShenHeState equals 已审核.
            if (this._oPiaoOut != null && this._oPiaoOut.销售票ID > 0)
            {
                int lPiao_ID = this._oPiaoOut.销售票ID;

                o_Piao_Out oPiaoOut = (o_Piao_Out)ReadOnePiaoByPiaoID(lPiao_ID.ToString());
                if (oPiaoOut == null)
                {
                    return false;
                }
                if ("已审核".Equals(oPiaoOut.fShenHeState))
                {
                    return false;
                }
            }

            decimal sumOutJinE = new decimal(0);
            decimal sumInJinE = new decimal(0);
            int count = 0;
            // Any non-empty result, a list of bad row numbers or 无商品明细, aborts the save before
            // _oPiaoOut is touched.
            string piao_Num = this.sumJinECount_checkPiaoSoldalix(ref sumOutJinE, ref sumInJinE, ref count);

            if (piao_Num != "")
            {
                return false;
            }

            if (this._oPiaoOut == null)
            {
                this._oPiaoOut = new o_Piao_Out();
                // The date is set only at creation, so edits keep the original date.
                this._oPiaoOut.日期 = DateTime.Now.Date;
            }

            this._oPiaoOut.备注 = "";
            this._oPiaoOut.业务员 = this.cb_业务员.Text;
            this._oPiaoOut.操作员 = Frame.global_Set.sNowOperatorName;
            this._oPiaoOut.顾客ID = ((this._oCustomer == null) ? 0 : this._oCustomer.顾客ID);
            this._oPiaoOut.订单票ID = GetOrderID();
            // The total quantity field gets the sum of the fShuLiang values, as shown on the form.
            this._oPiaoOut.ft总数量 = Convert.ToDecimal(getColumnSum(dgv_Main, "fShuLiang", ""));
            this._oPiaoOut.销售金额 = sumOutJinE;
            this._oPiaoOut.ft总税额 = sumInJinE;
            // An empty lb_状态 marks the ticket 新增, any other text 编辑.
            this._oPiaoOut.票状态 = this.lb_状态.Text.Equals("") ? "新增" : "编辑";
            // Example: sales 100 with tax sum 13 gives 87 untaxed.
            this._oPiaoOut.ft无税金额 = sumOutJinE - sumInJinE;
            this._oPiaoOut.票号 = "";
            this._oPiaoOut.备注 = this.txt_备注.Text;
            // In chain mode with a limited warehouse, that warehouse overrides the combo box, and
            // fSourceLibID is not set.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                this._oPiaoOut.仓库ID = Frame.global_Set.LimitLibID;
            }
            else
            {
                this._oPiaoOut.仓库ID = Convert.ToInt32(this.cb_仓库.SelectedValue);
                this._oPiaoOut.fSourceLibID = Convert.ToInt32(this.cb_仓库.SelectedValue);
            }

            // On an error text the message is shown and _WindowState stays unchanged, so a retry
            // uses the same mode.
            string err_str = this.Save_PiaoSoldalix_销售出库(this._oPiaoOut, this._WindowState);
            if (err_str != "")
            {
                ShowMsgBox(err_str);
                return false;
            }

            // Rereading picks up values stored by the save, such as 票号. If the reread returns
            // null, the in-memory object is kept.
            this._WindowState = "edit";
            int lSavedID = this._oPiaoOut.销售票ID;
            o_Piao_Out oSaved = (o_Piao_Out)ReadOnePiaoByPiaoID(lSavedID.ToString());
            if (oSaved != null)
            {
                this._oPiaoOut = oSaved;
            }
            this.txt_单号.Text = this._oPiaoOut.票号;
            return true;
        }

        /// <summary>
        /// The ref sums are added onto the caller's starting values, which SavePiaoSoldalix passes
        /// as zero. Each valid row adds fHanShuiJinE to sumOutJinE and fShuiLv to sumInJinE.
        /// </summary>
        private string sumJinECount_checkPiaoSoldalix(ref decimal sumOutJinE, ref decimal sumInJinE, ref int count)
        {
            string rowsNum = "";
            foreach (System.Windows.Forms.DataGridViewRow dataGridViewRow in this.dgv_Main.Rows)
            {
                if (dataGridViewRow.IsNewRow)
                {
                    continue;
                }
                if (getCellText(dataGridViewRow.Cells["fMasterID"]).Equals("") || getCellText(dataGridViewRow.Cells["fShuLiang"]).Equals(""))
                {
                    // Row numbers are 1-based and each is followed by a space, so bad rows 2 and 5
                    // give "2 5 ".
                    rowsNum = rowsNum + (dataGridViewRow.Index + 1).ToString() + " ";
                    continue;
                }
                if (!getCellText(dataGridViewRow.Cells["fShuLiang"]).Equals(""))
                {
                    count++;
                    sumOutJinE = sumOutJinE + Convert.ToDecimal(dataGridViewRow.Cells["fHanShuiJinE"].Value);
                    sumInJinE = sumInJinE + Convert.ToDecimal(dataGridViewRow.Cells["fShuiLv"].Value);
                    continue;
                }
                rowsNum = rowsNum + (dataGridViewRow.Index + 1).ToString() + " ";
            }
            // With no valid rows the grid is cleared and 无商品明细 is returned without a message box.
            if (count == 0)
            {
                this.ClearAllRow();
                return "无商品明细";
            }
            if (rowsNum != "")
            {
                // The caller also receives rowsNum and treats it as failure.
                ShowMsgBox("第" + rowsNum + "行数量为零!");
            }
            return rowsNum;
        }
    }
}
