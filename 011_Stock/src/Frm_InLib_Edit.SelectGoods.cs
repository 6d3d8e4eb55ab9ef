/*
 * Lets the user pick goods into the dgv_Main grid through a selection dialog, and handles keyboard
 * shortcuts for the grid. ProcessCmdKey maps F8, F9 and F10 to button and menu clicks, and moves
 * between cells on Left, Right and Enter. Enter in the "条码" column sends that cell's value to
 * SelectGoods. SelectGoods sets up FrmD_SelectGoodsX from _PiaoType and _oSupplier and shows it
 * modally. On OK it adds a row through Add_一行商品, then restarts editing and refreshes totals with
 * set_刷新合计.
 */
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Common;
using Frame;
using Parameters;
using Finance;

namespace Stock
{
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region 新商品选择模块
        /// <summary>
        /// 选择商品
        /// </summary>
        private void SelectGoods(string strCode)
        {
            // Without a current row there is nowhere to add the goods or return focus, so nothing
            // happens.
            if (dgv_Main.CurrentRow == null)
                return;

            // Commits the pending cell edit before the grid is handed to the dialog.
            dgv_Main.EndEdit();

            //调用商品选择接口
            Common.FrmD_SelectGoodsX f = new FrmD_SelectGoodsX();
            f.set_批量添加(ref dgv_Main, _PiaoType);
            f._IniCode = strCode;
            // The discount stays 0 unless a supplier is set, in which case its 采购折扣 replaces it.
            f.dec_折扣 = 0;

            if (_oSupplier != null)
            {
                f.dec_折扣 = _oSupplier.采购折扣;
            }

            // Ticket types other than these three and "采购退货" leave the dialog's window type unset.
            if (_PiaoType == "采购入库" || _PiaoType == "调拨入库" || _PiaoType == "盘点入库")
            {
                f.set_窗口功能类型(Common.enum_选择商品类型.全部商品);
            }

            if (_PiaoType == "采购退货")
            {
                // For "采购退货", only 库存商品 from the warehouse chosen in cb_仓库 are offered.
                int iLibID = this.cb_仓库.GetInt();
                f.set_窗口功能类型(Common.enum_选择商品类型.库存商品);
                f.set_仓库ID(iLibID);
            }

            if (f.ShowDialog() != DialogResult.OK)
            {
                // On cancel, focus goes back to the "条码" cell if that column is visible.
                if (dgv_Main.CurrentRow.Cells["条码"].Visible)
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["条码"];
            }
            else
            {
                o_Goods oGoods = f._oGoods;

                // Goods with 不计算库存 == 1 are refused here, and the early return skips BeginEdit and
                // set_刷新合计.
                if (_PiaoType == "采购退货" && oGoods.不计算库存 == 1)
                {
                    MessageBox.Show("此类商品不能用于：" + _PiaoType);
                    return;
                }

                o_NowLib nl = f._oNowLib;
                Add_一行商品(oGoods, nl);

                if (dgv_Main.CurrentRow.Cells["品名"].Visible)
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["品名"];
            }

            // Runs after both branches, so the grid re-enters edit mode and totals refresh even
            // when the dialog was cancelled.
            dgv_Main.BeginEdit(true);
            set_刷新合计();
        }

        /// <summary>
        /// 快捷键处理 F8=新单 F9=调单 F10=按金额计算单价
        /// 左右键=移动单元格 回车=编码列选择商品，其它列移到下一格
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref   Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F8:
                    btn_新单.PerformClick();
                    return true;

                case Keys.F9:
                    btn_调单.PerformClick();
                    return true;

                case Keys.F10:
                    ToolStripMenuItem_按金额计算单价.PerformClick();
                    return true;
            }

            // Arrow keys are taken over only while the grid has focus or a cell is being edited,
            // so other controls keep their usual arrow behaviour.
            if (keyData == Keys.Left && (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode))
            {
                set_移动单元格(dgv_Main, -1, false);
                return true;
            }

            if (keyData == Keys.Right && (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode))
            {
                set_移动单元格(dgv_Main, 1, false);
                return true;
            }

            // Escape is swallowed only while the grid has focus. Elsewhere it reaches the base
            // handler.
            if (dgv_Main.Focused && keyData == Keys.Escape)
            {
                //不允许esc直接关闭
                return true;
            }

            if (keyData == Keys.Enter)
            {
                if (dgv_Main.CurrentCell == null)
                    return base.ProcessCmdKey(ref msg, keyData);

                // Enter outside the grid falls through to the base handler.
                if (!dgv_Main.Focused && !dgv_Main.IsCurrentCellInEditMode)
                    return base.ProcessCmdKey(ref msg, keyData);

                if (dgv_Main.CurrentCell.OwningColumn.Name == "条码")
                {
                    // Sets the selection mode to 编码 before the current cell's text is passed to
                    // SelectGoods as the initial code.
                    Frame.global_Set.type_商品选择模式 = Common.Type_商品选择方式.编码.ToString();
                    dgv_Main.EndEdit();
                    this.SelectGoods(System.Convert.ToString(dgv_Main.CurrentCell.Value));
                    return true;
                }

                // In any other column Enter moves one cell forward, passing true where the arrow
                // keys pass false.
                set_移动单元格(dgv_Main, 1, true);
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
