/*
 * Event handlers for a goods-picking dialog, where grid, tree and checkbox events drive the
 * selection. Confirming runs through btn_Ok_Click: it validates the current goods row, applies the
 * outbound price-permission check, loads the goods and stock objects into _oGoods and _oNowLib,
 * and then closes with OK. When the batch checkbox is ticked, both the OK button and a
 * double-click go instead to Begin_批量添加商品, which configures and opens a separate batch-add dialog.
 * The Enter handlers record which control last had focus by name, so toggling the checkbox can
 * send focus back there. The handlers share _strType, _rule and the permission flags.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Parameters;
using Frame;

namespace Common
{
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        private bool check_检查价格()
        {
            decimal Price_进价 = 0, Price_销售价 = 0;

            // The price check applies only to the 出库 type; every other type passes at once.
            if (_strType != "出库")
            {
                return true;
            }
            if (dgv_Goods.CurrentRow == null)
            {
                return false;
            }
            if (dgv_Goods.CurrentRow.Cells["商品ID"] == null)
            {
                return false;
            }
            // Stores the looked-up goods in the shared _oGoods field as a side effect;
            // btn_Ok_Click queries the same ID again afterwards.
            _oGoods = Parameters.biz_Goods.Query_oByID(dgv_Goods.CurrentRow.Cells["商品ID"].Value.ToString());
            if (_oGoods == null)
            {
                MessageBox.Show("请选择商品～", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // A special-price item takes its special price; any other item its retail price.
            if (_oGoods.是否特价商品 == 1)
            {
                Price_销售价 = _oGoods.特价;
            }
            else
            {
                Price_销售价 = _oGoods.零售价;
            }
            // The cost comes from the current stock line's 进价 value through setCurrentValue_Lib,
            // converted with strToDecimal, and is passed on with the sale price.
            Price_进价 = Frame.DataType.strToDecimal(setCurrentValue_Lib("进价"));

            return check_修改销售价权(Price_进价, Price_销售价);
        }

        /// <summary>
        /// 检查修改销售价权限
        /// </summary>
        /// <param name="Price_进价">进价</param>
        /// <param name="Price_销售价">销售价</param>
        /// <returns></returns>
        private bool check_修改销售价权(decimal Price_进价, decimal Price_销售价)
        {
            if (_strType != "出库")
            {
                return true;
            }
            // Any positive sale price blocks a user without the edit-sale-price permission. For
            // example, a retail price of 9.9 with the flag false shows the message and returns
            // false, while a special price of 0 passes.
            if (Price_销售价 > 0)
            {
                if (_IsHave_修改销售价权 == false)
                {
                    MessageBoxEx.Show("您没有修改销售价的权限～");
                    return false;
                }
            }
            return true;
        }

        #region 事件

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (chk_批量添加商品.Checked)
            {
                Begin_批量添加商品();
                return;
            }

            if (dgv_Goods.CurrentRow == null)
            {
                MessageBox.Show("请选择商品～", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (dgv_Goods.CurrentRow.Cells["商品ID"] == null)
            {
                MessageBox.Show("商品未设置完整～请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Runs before the goods and stock are loaded, so a failed price check leaves the
            // dialog open with no result set.
            if (check_检查价格() == false)
            {
                return;
            }

            _oGoods = Parameters.biz_Goods.Query_oByID(dgv_Goods.CurrentRow.Cells["商品ID"].Value.ToString());

            if (dgv_NowLib.CurrentRow != null)
            {
               // Assumes the current stock row has a 库存ID cell whose value is not null.
               _oNowLib = Parameters.biz_NowLib.Query_oByID(dgv_NowLib.CurrentRow.Cells["库存ID"].Value.ToString());
            }
            else
            {
                // Without a warehouse row, confirming is allowed only for a center rule or when
                // the goods are kept out of stock counting; otherwise the stock object stays unset and
                // the user is asked for a warehouse.
                if (_rule.is_允许无库存选择 || _oGoods.不计算库存 != 0)
                {
                    _oNowLib = null;
                }
                else
                {
                    MessageBoxEx.Show("请选择仓库～");
                    return;
                }
            }

            // Closing with OK leaves _oGoods and _oNowLib holding the selection; _oNowLib can be
            // null here in the allowed no-stock case.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void chk_批量添加商品_CheckedChanged(object sender, EventArgs e)
        {
            // Saves only while the checkbox has focus, so a change made while the user is toggling
            // it is persisted, but a Checked value set from code while focus is elsewhere is not
            // written back.
            if (chk_批量添加商品.Focused)
            {
                Frame.IniSetting.SaveGlobalSet("B30_533_销售配置扩充选项", "B30_3_销售管理配置_批量新增", chk_批量添加商品.Checked ? "1" : "0");
            }

            // Without an operation type or a main grid, the handler skips restoring focus.
            if (_strType == "")
            {
                return;
            }

            if (_dgv_Main == null)
            {
                return;
            }

            // In by-code mode, focus goes back to the code box so the user can keep typing codes.
            if (rb_按编码.Checked)
            {
                txt_编码.Focus();
                return;
            }

            // These names match the strings the Enter handlers pass to set_窗体焦点控件.
            if (_sNowControl == "dgv_Goods")
            {
                dgv_Goods.Focus();
            }
            else if (_sNowControl == "dgv_NowLib")
            {
                dgv_NowLib.Focus();
            }
            else if (_sNowControl == "controlContainerItem1")
            {
                Tree_Goods.Focus();
            }
        }

        private void Begin_批量添加商品()
        {
            if (dgv_Goods.CurrentRow == null)
            {
                return;
            }
            if (dgv_Goods.CurrentRow.Cells["商品ID"].Value == null)
            {
                return;
            }
            // A goods ID below 1, for example 0 on an unsaved row, ends batch entry silently with
            // no message.
            int nIndex = Convert.ToInt32(dgv_Goods.CurrentRow.Cells["商品ID"].Value);
            if (nIndex < 1)
            {
                return;
            }

            Parameters.o_Goods oGoods = Parameters.biz_Goods.Query_oByID(nIndex.ToString());
            if (oGoods == null)
            {
                return;
            }

            o_NowLib oNowLib = null;
            if (dgv_NowLib.CurrentRow != null && dgv_NowLib.CurrentRow.Cells["库存ID"].Value != null)
            {
                // A stock ID of 0 or less leaves oNowLib null, which the warehouse rule below then
                // handles.
                int nStockID = Convert.ToInt32(dgv_NowLib.CurrentRow.Cells["库存ID"].Value);
                if (nStockID > 0)
                {
                    oNowLib = Parameters.biz_NowLib.Query_oByID(nStockID.ToString());
                }
            }

            // Mirrors the OK-button rule: a non-center user must pick a warehouse line unless the
            // goods are kept out of stock counting.
            if (!_rule.is_允许无库存选择 && oNowLib == null && oGoods.不计算库存 < 1)
            {
                MessageBoxEx.Show("请选择仓库～");
                return;
            }

            // The batch dialog receives the main grid by reference, along with this dialog's
            // permission flags, discount and the customer ID as text, so its rules match this
            // dialog's.
            FrmD_批量添加商品 w = new FrmD_批量添加商品();
            w._IS清空商品ID为空 = _IS清空商品ID为空;
            w.Set_Dgv(ref _dgv_Main);
            w._oGoods = oGoods;
            w._oNowLib = oNowLib;
            w.dec_折扣 = dec_折扣;
            w._sCustomerID = _rule.int_顾客ID.ToString();
            w._IsHave_低于进价销售权 = _IsHave_低于进价销售权;
            w._IsHave_修改销售价权 = _IsHave_修改销售价权;

            // Each recognised _strType text maps to one batch-operation value. Any other text
            // leaves w._strType at whatever the batch dialog starts with.
            if (_strType == "调库")
            {
                w._strType = FrmD_批量添加商品.en_操作类型.调库;
            }
            else if (_strType == "入库")
            {
                w._strType = FrmD_批量添加商品.en_操作类型.采购入库;
            }
            else if (_strType == "出库")
            {
                w._strType = FrmD_批量添加商品.en_操作类型.销售出库;
            }
            else if (_strType == "销售")
            {
                w._strType = FrmD_批量添加商品.en_操作类型.销售订单;
            }
            else if (_strType =="采购")
            {
                w._strType = FrmD_批量添加商品.en_操作类型.采购订单;
            }
            else if (_strType == "断货登记")
            {
                w._strType = FrmD_批量添加商品.en_操作类型.销售退货;
            }
            else if (_strType == "报损")
            {
                w._strType = FrmD_批量添加商品.en_操作类型.报损;
            }
            else if (_strType == "报溢")
            {
                w._strType = FrmD_批量添加商品.en_操作类型.报溢;
            }
            else if (_strType == "采购退货")
            {
                w._strType = FrmD_批量添加商品.en_操作类型.采购退货;
            }
            else if (_strType == "加工模板")
            {
                w._strType = FrmD_批量添加商品.en_操作类型.加工模板;
            }

            // The gift-marking callback is forwarded only for the 出库 and 断货登记 types, and only when
            // something is subscribed, because Invoke is bound here and would fail on null.
            if ((_strType == "出库" || _strType == "断货登记") && do_销售出库_对赠品标记为红色字体 != null)
            {
                w.do_销售出库_对赠品标记为红色字体 += new FrmD_批量添加商品.BoiledEventHandler(do_销售出库_对赠品标记为红色字体.Invoke);
            }

            if (w.ShowDialog() == DialogResult.OK)
            {
                // After a successful batch, selecting the code text lets the next typed code
                // replace it.
                if (rb_按编码.Checked)
                {
                    txt_编码.SelectAll();
                    txt_编码.Focus();
                }
            }
        }

        private void dgv_Goods_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                try
                {
                    // A right-click moves the current cell to the clicked cell unless it is
                    // already selected, so context actions act on that row. Any exception is
                    // swallowed, which also covers the row-header column index of -1.
                    if (!dgv_Goods.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected)
                    {
                        dgv_Goods.CurrentCell = dgv_Goods.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                }
                catch (Exception)
                {
                   
                }
            }
        }

        private void dgv_Goods_SelectionChanged(object sender, EventArgs e)
        {
            // Each selection change refreshes the history-price display.
            ShowHistoryPrice();
        }

        private void dgv_Goods_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (chk_批量添加商品.Checked)
            {
                Begin_批量添加商品();
            }
            else
            {
                // PerformClick routes the double-click through btn_Ok_Click, so the same
                // validation and close logic apply.
                btn_Ok.PerformClick();
            }
        }

        private void dgv_Goods_CurrentCellChanged(object sender, EventArgs e)
        {
            // Changing the goods cell reloads the stock list and picture for the new row.
            refresh_当前库存列表及图片();
        }

        private void dgv_Goods_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件("dgv_Goods");
        }

        private void dgv_NowLib_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件("dgv_NowLib");
        }

        private void dgv_NowLib_SelectionChanged(object sender, EventArgs e)
        {
            decimal dec_进价 = Frame.DataType.strToDecimal(setCurrentValue_Lib("进价"));
            lb_进价.Text = "";
            // A zero cost leaves the label blank; otherwise the value is shown to two decimals,
            // for example 12.5 as "12.50".
            if (dec_进价 != 0)
            {
                lb_进价.Text = string.Concat("", dec_进价.ToString("f2"));
            }
        }
      
        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Choosing a tree node reloads the goods list for that category.
            Refresh_商品资料列表();
        }

        private void Tree_Goods_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件("controlContainerItem1");
        }

        private void Tree_Goods_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Space key toggles the selected node between expanded and collapsed; all
            // other keys are ignored.
            if (e.KeyCode != Keys.Space)
            {
                return;
            }

            if (Tree_Goods.SelectedNode.IsExpanded)
            {
                Tree_Goods.SelectedNode.Collapse();
            }
            else
            {
                Tree_Goods.SelectedNode.Expand();
            }
        }

        #endregion
    }
}
