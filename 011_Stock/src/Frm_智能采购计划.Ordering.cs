/*
 * Handles the purchase-plan grid's actions: checking every row of one supplier, removing a row
 * when one of its cells is clicked, and turning the checked rows into order items for a separate
 * order-creation form. All three work on the rows of dgv_Main, where a row counts as chosen when
 * its 选择 cell text is "1". The supplier button writes 1 into that cell, which the order button
 * later reads as "1". Row edits are followed by refresh_合计.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;
using Frame;
using Finance;
using Stock;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

namespace Stock
{
    /// <summary>
    /// 智能采购计划
    /// </summary>
    public partial class Frm_智能采购计划 : FrmBaseFrame
    {
        #region 按钮事件

        /// <summary>
        /// 生成采购订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_生成采购订单_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count == 0)
                return;

            List<o_Soldalix_In_Order> soldalixOrderList = new List<o_Soldalix_In_Order>();

            for (int k = 0; k < dgv_Main.Rows.Count; k++)
            {
                // A null cell or any text other than exactly "1" leaves the row out, so unchecked
                // rows never reach the list.
                if (dgv_Main.Rows[k].Cells[选择.Name].Value == null)
                    continue;
                if (dgv_Main.Rows[k].Cells[选择.Name].Value.ToString() != "1")
                    continue;

                o_Soldalix_In_Order order = new o_Soldalix_In_Order();
                // Each value is converted from its cell text, e.g. "12" gives 12 and "3.50" gives
                // 3.50m. A null or non-numeric cell throws here and stops the whole loop.
                order.goodsId = Convert.ToInt32(dgv_Main.Rows[k].Cells[商品ID.Name].Value.ToString());
                order.inCount = Convert.ToInt32(dgv_Main.Rows[k].Cells[拟采购数量.Name].Value.ToString());
                order.inPrice = Convert.ToDecimal(dgv_Main.Rows[k].Cells[拟采购单价.Name].Value.ToString());
                soldalixOrderList.Add(order);
            }

            // When no row is checked, a message is shown and no order form opens.
            if (soldalixOrderList.Count == 0)
            {
                MessageBox.Show("");
                return;
            }

            //弹出采购单生成界面
            FrmD_PiaoInOrder_生成 frm = new FrmD_PiaoInOrder_生成();
            // The list is set before Show, and Show is modeless, so this form stays usable while
            // the order form is open.
            frm.soldalixOrderList = soldalixOrderList;
            frm.Show();

        }
        #endregion

        #region DataGridView的事件
        /// <summary>
        /// 单元格鼠标抬起（指定列时移除所在行并刷新合计）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Negative indices come from header clicks and have no row to remove.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (dgv_Main.Columns[e.ColumnIndex].Name != "")
            {
                return;
            }
            dgv_Main.Rows.RemoveAt(e.RowIndex);
            refresh_合计();
        }

        #endregion

        /// <summary>
        /// 勾选同供应商
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_勾选同供应商商品_Click(object sender, EventArgs e)
        {
            string 供应商ID;
            供应商ID = "";

            // Without a current row or a supplier value there is nothing to match, so no row is
            // checked.
            if (this.dgv_Main.CurrentRow == null || this.dgv_Main.CurrentRow.Cells["供应商ID"].Value == null)
                return;
            供应商ID = this.dgv_Main.CurrentRow.Cells["供应商ID"].Value.ToString();

            foreach (DataGridViewRow r in this.dgv_Main.Rows)
            {
                if (r.Cells["供应商ID"].Value == null)
                    continue;

                // Values are compared as text, so a cell holding 7 matches "7". Rows that are
                // already checked stay checked, and no row is ever unchecked here.
                if (r.Cells["供应商ID"].Value.ToString() == 供应商ID)
                {
                    r.Cells["选择"].Value = 1;
                }

            }
            refresh_合计();

        }
        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
