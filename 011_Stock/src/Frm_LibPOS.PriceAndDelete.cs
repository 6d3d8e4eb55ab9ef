/*
 * Row-editing actions for the outgoing-stock grid dgv_Main: repricing the current row through a
 * FrmD_ModifyInf dialog, deleting the current row, clearing all rows, toggling gift status and
 * greying gift rows. Each button handler runs its action and then calls set_刷新合计 to recompute the
 * totals. Gift rows are marked by Col_Menu equal to 1, and setRedColorRow_赠品 paints them
 * ControlDark. ModifyCurrentRowPrice checks that colour to refuse repricing, so the colouring must
 * be current for the check to work.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Parameters;
using RightManage;
using Frame;

namespace Stock
{
    #region 仓库出单
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        /// <summary>
        /// 改单价/折扣
        /// </summary>
        private void ModifyCurrentRowPrice()
        {
            // Returns silently when the grid is empty or nothing is selected, because CurrentRow
            // is used below without a null check.
            if (dgv_Main.Rows.Count < 1)
                return;
            if (dgv_Main.SelectedRows.Count < 1)
                return;

            // A row whose current actual price is 0 cannot be repriced.
            decimal d_原单价 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["Col_实际单价"].Value.ToString());
            if (d_原单价 == 0)
                return;

            //赠品行不能改价
            if (dgv_Main.CurrentRow.DefaultCellStyle.ForeColor == SystemColors.ControlDark)
                return;

            // Without the price-change permission, an error is shown and the row stays unchanged.
            if (_IsHave_修改销售价权 == false)
            {
                CommandClass.ShowMessage_Error("你没成改单价/折扣权限 !");
                return;
            }

            int iGoodsId = Convert.ToInt32(dgv_Main.CurrentRow.Cells["Col_商品ID"].Value);
            if (iGoodsId < 1)
                return;

            // The goods record supplies the limit prices and the stock flag that are handed to the
            // dialog.
            o_Goods oGoods = (o_Goods)Get_o_Goods(iGoodsId.ToString());
            if (oGoods == null)
            {
                CommandClass.ShowMessage_Error("找不到商品资料，商品ID：" + iGoodsId.ToString());
                return;
            }

            string str_编号 = dgv_Main.CurrentRow.Cells["Col_商品编号"].Value.ToString();
            string str_名称 = dgv_Main.CurrentRow.Cells["Col_商品名称"].Value.ToString();
            string str_规格 = dgv_Main.CurrentRow.Cells["Col_规格"].Value.ToString();
            decimal d_零售价 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["Col_车位零售价"].Value.ToString());
            string str_零售价 = d_零售价.ToString("0.00");
            string str_单价 = d_原单价.ToString("0.00");
            decimal d_进价 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["Col_进价"].Value);

            FrmD_ModifyInf frm = new FrmD_ModifyInf();

            frm._IsInputDecimal = true;//单价可输入
            frm._strInfName = "改单价/折扣信息";
            // The dialog receives code, name, spec and retail price joined by '|'. _sReturnText is
            // seeded with the current price at two decimals and carries the edited value back.
            frm._strInfValue = str_编号 + "|" + str_名称 + "|" + str_规格 + "|" + str_零售价;
            frm._strName = "销售单价";
            frm._strTitle = "改单价/折扣";
            frm._str_ModifyType = "Col_实际单价";
            frm._sReturnText = str_单价;

            //赠品
            frm._is_赠品 = false;
            // The caller's below-cost and below-limit permissions go to the dialog together with
            // the cost, ordinary limit and minimum price read below.
            frm._IsHave_低于进价销售权 = _IsHave_低于进价销售权;
            frm._IsHave_低于普通限价销售权 = _IsHave_低于普通限价销售权;

            //零售价
            frm._str_零售价 = Convert.ToDecimal(str_零售价);
            //进价
            frm._d_进价 = d_进价;
            //普通限价
            frm._d_普通限价 = Get_tb_Goods_OrdinaryLimitprice(oGoods);
            //最低限价
            frm._d_最低限价 = Get_tb_Goods_MinPrice(oGoods);
            frm._is_不计算库存 = (oGoods.iGet不计算库存() == 1);

            // Cancel leaves the row untouched.
            if (frm.ShowDialog() == DialogResult.Cancel)
                return;

            decimal m_数量 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["Col_数量"].Value);
            decimal d_实际单价 = Convert.ToDecimal(frm._sReturnText);
            decimal m_成本金额 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["Col_成本金额"].Value);

            dgv_Main.CurrentRow.Cells["Col_实际单价"].Value = d_实际单价;
            // Amount and margin are recomputed from quantity and the stored cost amount. For
            // example, quantity 3 at 12.50 with cost amount 30 gives Col_Money 37.50 and Col_毛利
            // 7.50.
            dgv_Main.CurrentRow.Cells["Col_Money"].Value = Math.Round(m_数量 * d_实际单价, 2);
            dgv_Main.CurrentRow.Cells["Col_毛利"].Value = Math.Round(m_数量 * d_实际单价 - m_成本金额, 2);
        }
        private void btn_改单价_Click(object sender, EventArgs e)
        {
            // ModifyCurrentRowPrice does not refresh totals itself, so the refresh follows it
            // here.
            ModifyCurrentRowPrice();

            set_刷新合计();
        }

        /// <summary>
        /// 删除当前行
        /// </summary>
        private void DeleteCurrentRow()
        {
            if (dgv_Main.Rows.Count < 1)
                return;
            if (dgv_Main.SelectedRows.Count < 1)
                return;

            // The index is captured before removal so that the selection can move to the row that
            // takes its place.
            int iRowIndex = dgv_Main.CurrentRow.Index;

            string str_条码 = Convert.ToString(dgv_Main.CurrentRow.Cells["Col_条码"].Value);
            // Convert.ToString turns a null cell into an empty string, so rows with no barcode
            // skip this step. A barcode record is deleted only when Get_条码记录 finds one.
            if (str_条码.Trim() != "")
            {
                if (Get_条码记录(str_条码) != null)
                    Delete_条码记录(str_条码);
            }

            dgv_Main.Rows.RemoveAt(iRowIndex);

            // Selection stays at the same index if a row followed the deleted one, otherwise it
            // moves to the new last row. With three rows, deleting index 1 selects index 1, and
            // deleting index 2 also selects index 1.
            if (iRowIndex < dgv_Main.Rows.Count)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[iRowIndex].Cells["Col_数量"];
                dgv_Main.CurrentCell.Selected = true;
            }
            else if (dgv_Main.Rows.Count > 0)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["Col_数量"];
                dgv_Main.CurrentCell.Selected = true;
            }

            set_刷新合计();
        }
        private void btn_删除_Click(object sender, EventArgs e)
        {
            DeleteCurrentRow();
            set_刷新合计();
        }

        /// <summary>
        /// 全清
        /// </summary>
        private void ClearAllRow()
        {
            if (dgv_Main.Rows.Count > 0)
            {
                // Confirmation is asked only when rows exist, and Cancel aborts before anything is
                // deleted.
                if (MessageBox.Show("清除本单明细项！", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
            }

            if (_oPiaoOut != null)
            {
                int i_单据ID = _oPiaoOut.iGetId();
                // A non-empty returned string is shown as an error, but the window is still reset
                // afterwards.
                string str_Error = (string)Delete_单据明细(i_单据ID.ToString());
                if (str_Error != "")
                    StockBaseClass.ShowMessage_Error(str_Error, "sss", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            set_刷新合计();
            InitWindowShow();
        }

        private void btn_全清_Click(object sender, EventArgs e)
        {
            ClearAllRow();
            set_刷新合计();
        }


        private void set_赠品()
        {
            if (dgv_Main.Rows.Count < 1)
                return;

            if (dgv_Main.CurrentRow == null)
                return;

            // The grid's placeholder new row cannot be made a gift.
            if (dgv_Main.CurrentRow.IsNewRow)
                return;

            if (!_IsHave_赠品销售权)
            {
                CommandClass.ShowMessage_Error("你没赠品销售权限!");

                return;
            }

            // isCheck is the opposite of the row's current gift state, where Col_Menu 1 means
            // gift.
            bool isCheck = (Convert.ToInt32(dgv_Main.CurrentRow.Cells["Col_Menu"].Value) == 1 ? false : true);
            goodsPriceFor_赠品设置(isCheck);
        }

        /// <summary>
        /// 赠品行标色
        /// </summary>
        private void setRedColorRow_赠品()
        {
            foreach (DataGridViewRow dr in dgv_Main.Rows)
            {
                if (dr.IsNewRow)
                    continue;
                // Both ForeColor and SelectionForeColor are set so that a gift row stays grey even
                // when selected.
                if (Convert.ToInt32(dgv_Main.Rows[dr.Index].Cells["Col_Menu"].Value) == 1)
                {
                    dr.DefaultCellStyle.SelectionForeColor = SystemColors.ControlDark;
                    dr.DefaultCellStyle.ForeColor = SystemColors.ControlDark;
                }
                else
                {
                    dr.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
                    dr.DefaultCellStyle.ForeColor = SystemColors.ControlText;
                }
            }
        }
    }
    #endregion
}
