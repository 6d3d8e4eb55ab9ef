/*
 * Validates the goods grid of the inbound adjustment bill form and drives its keyboard handling
 * and cell editing. Three check methods each scan dgv_Main and return message text, where an empty
 * string means nothing to report; one of them shows its counts in a message box itself. SelectType
 * fills the category cells of the current row from a single-choice dialog. ProcessCmdKey routes
 * the arrow keys, Enter, F5 and Escape, so Enter either opens that dialog on the 分类 column or
 * advances the cell. CellValidated keeps 数量 a whole number and recomputes 金额 from 数量 and 进价.
 */
using System;
using System.Windows.Forms;
using Frame;
using System.Data;

using Parameters;

using Common;

namespace Stock
{
    /// <summary>
    /// 新建 --- 入库调整单 编辑数据
    /// </summary>
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        /// <summary>
        /// 检测 条码 或者 商家编码 是否为空
        /// </summary>
        /// <returns></returns>
        private string check_条码_商家编码_重复检测项为空时()
        {
            string str_return = "";
            string 条码 = "";
            string 商家编码 = "";

            // Any other setting of the duplicate rule requires no column, so the empty string,
            // meaning no problem, comes back at once.
            if (global_Set.str_商品重复检测 != "条码" && global_Set.str_商品重复检测 != "商家编码")
            {
                return str_return;
            }

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // The grid's placeholder row for adding holds no data and would otherwise always
                // fail the check.
                if (dgv_Main.Rows[i].IsNewRow)
                {
                    continue;
                }

                //按条码检测
                if (global_Set.str_商品重复检测 == "条码")
                {
                    // Convert.ToString turns a null or DBNull cell into an empty string, so unset
                    // cells count as empty here. The first offending row ends the scan, and its 品名
                    // names it in the message.
                    条码 = Convert.ToString(dgv_Main.Rows[i].Cells["条码"].Value);

                    if (条码 == "")
                    {
                        return Convert.ToString(dgv_Main.Rows[i].Cells["品名"].Value) + " 条码为空，商品不符合商品重复检测规则";
                    }
                }

                //按商家编码检测
                if (global_Set.str_商品重复检测 == "商家编码")
                {
                    商家编码 = Convert.ToString(dgv_Main.Rows[i].Cells["商家编码"].Value);

                    if (商家编码 == "")
                    {
                        return Convert.ToString(dgv_Main.Rows[i].Cells["品名"].Value) + " 商家编码为空，商品不符合商品重复检测规则";
                    }
                }
            }

            return str_return;
        }

        /// <summary>
        /// 检测已存在的数据
        /// </summary>
        /// <returns></returns>
        private string Check_已存在商品()
        {
            string str_return = "";

            int int_已有 = 0;

            //查找已有数据
            DataSet ds_已有数据 = new db_Soldalix_InNew().SelectByCond(" InPiaoID=" + _oPiaoIn.入库票ID);

            // Rows already stored for this bill are looked up by its 入库票ID; a null DataSet leaves
            // the saved-count part out of the message.
            if (ds_已有数据 != null)
            {
                // This counts rows already saved under the same bill. An empty result set still
                // gives the text "0 条".
                str_return = "已有数据 " + ds_已有数据.Tables[0].Rows.Count.ToString() + " 条";
            }

            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                // A row whose 商品ID does not parse to a positive integer is counted as added in
                // this session.
                if (Frame.DataType.strToInt(Convert.ToString(row.Cells["商品ID"].Value)) < 1)
                {
                    int_已有++;
                }
            }

            if (int_已有 > 0)
            {
                if (str_return != "")
                {
                    str_return = str_return + "，";
                }

                // Example: 5 stored rows and 2 new ones give "已有数据 5 条，本次新增 2 条".
                str_return = str_return + "本次新增 " + int_已有.ToString() + " 条";
            }

            if (str_return != "")
            {
                global_Set.FrmShowBox_Ok(str_return + "\r\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // The counts are only shown to the user; callers always receive an empty string.
            return "";
        }

        /// <summary>
        /// 已存在的商品 是否启用序列号管理
        /// </summary>
        /// <returns></returns>
        private string Check_已存在的商品是否启用序列号管理()
        {
            string str_return = "";

            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                // Rows with a positive 商品ID are skipped, and so are rows with an empty one, so
                // only the remaining ID texts are looked up through biz_Goods.
                if (Frame.DataType.strToInt(Convert.ToString(row.Cells["商品ID"].Value)) > 0)
                {
                    continue;
                }

                string str_商品GID = Convert.ToString(row.Cells["商品ID"].Value);

                if (str_商品GID == "")
                {
                    continue;
                }

                Parameters.o_Goods _oGoods = biz_Goods.Query_oByID(str_商品GID);

                if (_oGoods != null)
                {
                    if (_oGoods.启用序列号 == 1)
                    {
                        // Each serial-managed product adds its 品名, then its 条码 and 商家编码 in
                        // brackets when either is set, then a line break, so the result lists one
                        // product per line and is empty when none match.
                        str_return = str_return + _oGoods.品名;

                        if (_oGoods.条码 != "" || _oGoods.商家编码 != "")
                        {
                            str_return = string.Concat(new string[] { str_return, "(", _oGoods.条码, ",", _oGoods.商家编码, ")" });
                        }

                        str_return = str_return + "\n\r";
                    }
                }
            }

            return str_return;
        }


        #region 对商品类型的操作

        /// <summary>
        /// 点击 --- 选择商品 --- 选择商品类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            SelectType();
        }



        /// <summary>
        /// 选择商品类型
        /// </summary>
        private void SelectType()
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            // Committing the pending edit first keeps the typed value from being lost when the
            // dialog takes focus.
            dgv_Main.EndEdit();

            FrmD_SelectGoodsType _FrmD_Select_商品类型 = new FrmD_SelectGoodsType();

            //单选
            _FrmD_Select_商品类型._CheckBoxes = false;

            if (_FrmD_Select_商品类型.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            //新增
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                // Rows.Add inserts above the placeholder row, so the added row sits at RowCount -
                // 2. For example, with 3 data rows plus the placeholder, RowCount becomes 5 and
                // index 3 is the new row, which is made current so the category lands on it.
                dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["品名"];
            }

            //编辑当前行
            dgv_Main.CurrentRow.Cells["分类编号"].Value = _FrmD_Select_商品类型._oGoodsType.分类编号;
            dgv_Main.CurrentRow.Cells["分类"].Value = _FrmD_Select_商品类型._oGoodsType.名称;

            if (dgv_Main.CurrentRow.Cells["品名"].Visible)
            {
                dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["品名"];
            }

            // Editing then resumes in 品名 when that column is visible, otherwise in the current
            // cell.
            dgv_Main.BeginEdit(true);
        }

        #endregion


        /// <summary>
        /// Intercepts keys before the grid handles them; returning true marks a key as consumed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Left)
            {
                if (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused)
                {
                    Frm_InLib_Edit.set_移动单元格(dgv_Main, -1, false);
                    return true;
                }
            }

            if (keyData == Keys.Right)
            {
                if (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused)
                {
                    Frm_InLib_Edit.set_移动单元格(dgv_Main, 1, false);
                    return true;
                }
            }

            if (keyData == Keys.Enter && txt_供应商IME.Focused)
            {
                btn_供应商.PerformClick();
                return true;
            }

            if (keyData == Keys.F5)
            {
                btn_选择已有商品.PerformClick();
                return true;
            }

            // Escape is swallowed while a cell is being edited, so it does not cancel the edit or
            // reach the form.
            if (dgv_Main.IsCurrentCellInEditMode && keyData == Keys.Escape)
            {
                return true;
            }

            if (keyData != Keys.Enter)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            if (dgv_Main.CurrentCell == null)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            // Enter is consumed without action when neither the grid nor its editor has focus.
            if (!dgv_Main.IsCurrentCellInEditMode && !dgv_Main.Focused)
            {
                return true;
            }

            if (dgv_Main.CurrentCell.OwningColumn.Name == "分类")
            {
                SelectType();
                return true;
            }

            // On any other column, Enter moves one cell forward like the Right key, but with the
            // third argument set to true.
            Frm_InLib_Edit.set_移动单元格(dgv_Main, 1, true);

            return true;
        }


        /// <summary>
        /// 单元格 验证后 --- 计算当前行的金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            decimal dec_数量 = 0;
            decimal dec_价格 = 0;

            string str_列名 = dgv_Main.Columns[e.ColumnIndex].Name;

            // Only quantity and purchase price affect the amount, so edits to other columns are
            // ignored.
            if (str_列名 != "数量" && str_列名 != "进价")
            {
                return;
            }

            dec_数量 = Frame.DataType.strToDecimal(Convert.ToString(dgv_Main.Rows[e.RowIndex].Cells["数量"].Value));

            if (dec_数量 != 0)
            {
                // decimal.Round rounds to an integer with banker's rounding: 3.6 becomes 4 and 2.5
                // becomes 2.
                dgv_Main.Rows[e.RowIndex].Cells["数量"].Value = decimal.Round(dec_数量);
            }

            dec_数量 = Frame.DataType.strToDecimal(Convert.ToString(dgv_Main.Rows[e.RowIndex].Cells["数量"].Value));
            dec_价格 = Frame.DataType.strToDecimal(Convert.ToString(dgv_Main.Rows[e.RowIndex].Cells["进价"].Value));

            // Nothing is written while the current row is the placeholder, which keeps it from
            // gaining a value.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }

            // Example: 数量 4 and 进价 12.345 give 金额 49.38, rounded to two decimals.
            dgv_Main.Rows[e.RowIndex].Cells["金额"].Value = Math.Round(dec_数量 * dec_价格, 2);
        }
    }
}
