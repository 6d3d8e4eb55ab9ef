/*
 * Handles goods selection, approval and keyboard navigation on the transfer edit form's grid
 * dgv_Main. SelectGoods opens a picker for the source warehouse, adds the chosen goods as a row
 * and refreshes totals. btn_审核_Click picks a 调库方式 from chain mode and the bill's 票状态. CheckPiaoTo
 * then validates and saves the bill, asks for confirmation, calls AuditingPiaoTo, re-reads the
 * bill and switches the form to 状态_查看. ProcessCmdKey moves rows with the arrow keys and routes
 * Return in 条码 into SelectGoods.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;

namespace Stock
{
	public partial class Frm_ToLib_Edit : Frame.FrmBaseSizeFrame
	{
		/// <summary>
		/// Seeds the picker with the current row's 条码, or an empty string when there is no current
		/// row or that cell is null.
		/// </summary>
		void btn_选择商品_Click(object sender, EventArgs e)
		{
			#region
            string iniStr = "";
            if (dgv_Main.CurrentRow != null && dgv_Main.CurrentRow.Cells["条码"].Value != null)
            {
                iniStr = dgv_Main.CurrentRow.Cells["条码"].Value.ToString();
            }
			
			SelectGoods(iniStr);
			#endregion
		}
        void SelectGoods(string strCode)
        {
            #region
            // Later steps read CurrentRow unguarded, so without a current row no picker is opened.
            if (dgv_Main.CurrentRow == null) return;

            Common.FrmD_SelectGoodsX frmX = new Common.FrmD_SelectGoodsX();
            frmX._IniCode = strCode;  //默认条码数字                                 
            frmX.set_批量添加(ref dgv_Main, "调库单");
            frmX.set_窗口功能类型(Common.enum_选择商品类型.调库);
            // The picker is bound to the grid and limited to the source warehouse from _oLibFrom.
            frmX.set_仓库ID(this._oLibFrom.仓库ID);

            // On cancel, focus goes back to 条码 if that column is visible; either way the method
            // ends by starting an edit and refreshing totals.
            if (frmX.ShowDialog() != DialogResult.OK)
            {
                if (dgv_Main.CurrentRow.Cells["条码"].Visible)
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["条码"];
            }
            else
            {
                Parameters.o_Goods o_goods = frmX._oGoods;
                Parameters.o_NowLib o_nowlib = frmX._oNowLib; //第2个界面的门店，与当前界面门店 不一样

                // Goods the picker found no stock row for in the source warehouse cannot be
                // transferred, so no row is added.
                if (o_nowlib == null)
                {
                    MessageBox.Show("该商品有多个仓库限制，不能调库！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Add_一行商品(o_goods, o_nowlib);//加一行商品

                if (dgv_Main.CurrentRow.Cells["数量"].Visible)
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["数量"];
            }

            dgv_Main.BeginEdit(true);
            set_刷新合计();
            #endregion
        }
		void btn_审核_Click(object sender, EventArgs e)
        {
           #region
            // A form already in view state has been approved, so the click does nothing.
            if (_WindowState == en_WindowState.状态_查看)
            {
                return;
            }

            // In chain mode with a limited store, approval runs in two passes: a new or unsaved
            // bill (未审核) is planned first, and a bill its planning pass left 调仓待审 is then
            // carried out for real. Bills in any other state get no action.
            if (Frame.global_Set.is_连锁模式 && Frame.global_Set.LimitLibID > 0)
            {
                if (_oPiaoTo == null)
                {
                    CheckPiaoTo("计划调库");
                }
                else if (_oPiaoTo.票状态 == "未审核")
                {
                    CheckPiaoTo("计划调库");
                }
                else if (_oPiaoTo.票状态 == "调仓待审")
                {
                    CheckPiaoTo("真实调库");
                }
            }
            else
            {
                // Outside chain mode, or when LimitLibID is 0 or less, one direct pass does both
                // steps.
                CheckPiaoTo("直接调库");
            }

            #endregion
        }
        void CheckPiaoTo(string s调库方式)
        {
            #region
            string ss = "";
            string check = "";

            // The planning and direct passes validate and save the transfer. The real pass goes
            // straight to the confirmation, on the bill its planning pass saved.
            if (s调库方式 == "计划调库" || s调库方式 == "直接调库")
            {
                // Checks run in order (账套 info, grid contents, stock, then save), and the first
                // failure stops the pass before anything further is saved or audited.
                ss = check_SoldalixInfo();
                if (ss != "")
                {
                    MessageBox.Show("账套信息有误，不能审核！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dgv_Main.Focus(); return;
                }

                string err = XH.GnFun.CheckDgv(dgv_Main);
                if (err != "")
                {
                    MessageBox.Show(err + "，请检查！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dgv_Main.Focus(); return;
                }

                err = Check_数量是否超出库存();
                if (err != "")
                {
                    MessageBox.Show(err + "库存不足，不能调库！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dgv_Main.Focus(); return;
                }

                // Any non-empty text from SaveNowPiao is shown as is and aborts the approval.
                string strSave = SaveNowPiao();
                if (strSave != "")
                {
                    MessageBox.Show(strSave, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                }

            }

            decimal sl = Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "数量", "");
            // Example: quantities 2.5 and 3 give "数量合计：5.5"; a sum of 4.00 shows as "4".
            string strMsg = "确定要" + s调库方式 + "吗？数量合计：" + sl.ToString("0.##");
            if (MessageBox.Show(strMsg, "确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            int i_id = _oPiaoTo.调库票ID;
            // AuditingPiaoTo knows 调仓 (out of the source) and 调销后待退 (into the target).
            string s方式 = s调库方式 == "计划调库" ? "调仓" : s调库方式 == "真实调库" ? "调销后待退" : "调仓调销后待退";
            check = Parameters.KuCun.调库管理.AuditingPiaoTo(i_id.ToString(), s方式);
            if (check != "")
            {
                System.Windows.Forms.MessageBox.Show(check, "错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // After a planning pass under 移动加权平均法, the grid is rebuilt from the stored bill, so it
            // shows the values the audit wrote rather than the typed ones.
            if (s调库方式 == "计划调库" && Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
            {
                dgv_Main.Rows.Clear();
                Read_Soldalix_To_Dgv(_oPiaoTo.调库票ID);
                set_刷新合计();
            }

            // The bill is re-queried so that its new 票状态 decides what the next approval click
            // does.
            _WindowState = en_WindowState.状态_查看;
            Frame.global_Set.set_刷新("调库单");
            _oPiaoTo = Parameters.biz_Piao_To.Query_oByID(_oPiaoTo.调库票ID.ToString());
            setPiaoReadOnly();
            #endregion
        }


        /// <summary>
        /// 检查库存限制
        /// </summary>
        /// <returns></returns>
        string Check_数量是否超出库存()
        {
            #region
            // Each non-new row's check_行库存 result is appended, with "\r\n" placed before it once
            // err is non-empty. Cells are read with Value.ToString(), so every row needs non-null
            // 商品ID, 品名, 规格, 单位, 进价 and 数量 values.
            string err = "";

            foreach (DataGridViewRow dgvrow in dgv_Main.Rows)
            {
                if (dgvrow.IsNewRow)
                    continue;

                if (err != "")
                    err += "\r\n";

                err += check_行库存(dgvrow.Cells["商品ID"].Value.ToString(), dgvrow.Cells["品名"].Value.ToString(),
                   dgvrow.Cells["规格"].Value.ToString(), dgvrow.Cells["单位"].Value.ToString(),
                   XH.GnFun.FormatNum(dgvrow.Cells["进价"].Value.ToString()), XH.GnFun.FormatNum(dgvrow.Cells["数量"].Value.ToString()));
            }

            // A non-empty result gets a trailing line break before the caller appends its own
            // "库存不足" text.
            if (err != "")
                err += "\r\n";
            return err;
            #endregion
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            #region
            // While the grid is focused or editing, Left and Right move the selection up or down
            // one row and the key is consumed.
            switch (keyData)
            {
                case Keys.Left:
                    if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                    {
                        XH.GnFun.SelectRow(dgv_Main, -1, false);
                        return true;
                    }
                    break;

                case Keys.Right:
                    if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                    {
                        XH.GnFun.SelectRow(dgv_Main, 1, false);
                        return true;
                    }
                    break;
            }

            // Escape is swallowed while the grid has focus.
            if (dgv_Main.Focused && keyData == Keys.Escape)
                return true;

            // Only Return on a current cell of a focused or editing grid gets the handling below;
            // other keys fall to the base class.
            if (keyData != Keys.Return)
                return base.ProcessCmdKey(ref msg, keyData);

            if (dgv_Main.CurrentCell == null)
                return base.ProcessCmdKey(ref msg, keyData);

            if (!dgv_Main.Focused && !dgv_Main.IsCurrentCellInEditMode)
                return base.ProcessCmdKey(ref msg, keyData);

            //进选择商品
            if (dgv_Main.CurrentCell.OwningColumn.Name == "条码")
            {
                Frame.global_Set.type_商品选择模式 = Common.Type_商品选择方式.PDA模式.ToString();
                SelectGoods(dgv_Main.CurrentCell.EditedFormattedValue.ToString().Trim());
                return true;
            }

            // In any other column, Return moves one row down instead of taking its default
            // handling.
            XH.GnFun.SelectRow(dgv_Main, 1, true);
            return true;
            #endregion
        } 
	}
}
