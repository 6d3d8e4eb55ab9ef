/*
 * Handles keyboard navigation and focus for a goods-selection dialog, and switches it between
 * lookup by code and browsing by category tree. ProcessCmdKey routes Enter, Escape, Space, the
 * arrow keys and F2 to helper methods. The helpers read the shared _sNowControl string to decide
 * which grid or tree logically holds focus, and they move that focus through set_窗体焦点控件. Up and
 * Down move the current cell of the grid that _sNowControl names. Left and Right step between the
 * tree, dgv_Goods and dgv_NowLib. set_分类树或编码查询 shows or hides the tree panel, clears _oGoods and
 * reloads the list, while set_批量添加 only stores a grid and a type string in fields.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Frame;
using DevComponents.DotNetBar;
using RightManage;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region 键盘处理

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // base.ProcessCmdKey is never called. Returning true consumes a key, while returning
            // false lets the focused control handle it as usual, so unlisted keys keep their
            // normal behaviour.
            switch (keyData)
            {
                case Keys.Return:
                    // Enter is passed to Click_KeyEnter with _KeyEnter_Num and still returns
                    // false, so the focused control also receives it.
                    Click_KeyEnter(_KeyEnter_Num);
                    return false;

                case Keys.Escape:
                    // Escape backs out in stages. In code mode it first returns focus to the code
                    // box. In tree mode, if none of the three navigation controls has focus, it
                    // restores the one named by _sNowControl. Only after that does it set
                    // DialogResult to Cancel, which closes a modal dialog.
                    if (rb_按编码.Checked && !txt_编码.Focused)
                    {
                        txt_编码.Focus();
                        return false;
                    }
                    if (rb_按分类树.Checked && !dgv_Goods.Focused && !dgv_NowLib.Focused && !Tree_Goods.Focused)
                    {
                        reset_返回上级焦点();
                        return false;
                    }
                    DialogResult = DialogResult.Cancel;
                    return false;

                case Keys.Space:
                    // Without the right to view purchase price and profit, Space passes through
                    // untouched.
                    if (!_IsHave_进价利润查看权) return false;

                    panel_显示区域.Visible = !panel_显示区域.Visible;

                    // The price label is rebuilt on every press from the value setCurrentValue_Lib
                    // returns for "进价". A value of 12.5 shows "进价 : 12.50", while zero or a
                    // negative value leaves the label blank. Returning true stops the space from
                    // reaching a text box.
                    decimal num = Frame.DataType.strToDecimal(setCurrentValue_Lib("进价"));
                    lb_进价.Text = "";
                    if (num > 0)
                        lb_进价.Text = "进价 : " + num.ToString("0.00");
                    return true;

                case Keys.Up:
                    return Click_KeyUp();

                case Keys.Down:
                    return Click_KeyDown();

                case Keys.Left:
                    return Click_KeyLeft();

                case Keys.Right:
                    return Click_KeyRight();

                // These keys are listed only to return false, which is the same result as an
                // unlisted key.
                case Keys.Prior:
                case Keys.Next:
                case Keys.End:
                case Keys.Home:
                    return false;

                case Keys.F2:
                    // F2 forces code mode and flips the radio button caption between 按编码 and 按条码
                    // before reloading the goods list.
                    rb_按编码.Checked = true;

                    if (rb_按编码.Text == "按编码")
                        rb_按编码.Text = "按条码";
                    else
                        rb_按编码.Text = "按编码";

                    Refresh_商品资料列表();
                    return false;
            }

            return false;
        }

        /// <summary>
        /// 上
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool Click_KeyUp()
        {
            // Leaves the arrow key to the control when focus is outside the grids, the tree and
            // the code box, or when the tree itself has focus.
            if (Is_焦点在批量添加输入框()) return false;
            if (Tree_Goods.Focused) return false;

            if (_sNowControl == "dgv_Goods")
            {
                _Dgv_当前选中 = dgv_Goods;
                // Moves up only when the grid has rows and the selection is below row 0. For
                // example, from row 3 the current cell becomes row 2's 条码 cell, and true stops the
                // grid from moving a second time.
                if (_Dgv_当前选中.Rows.Count > 0 && _Dgv_当前选中.SelectedCells[0].RowIndex > 0)
                {
                    _Dgv_当前选中.CurrentCell =
                            _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentCell.RowIndex - 1].Cells["条码"];
                    return true;
                }
            }

            if (_sNowControl == "dgv_NowLib")
            {
                _Dgv_当前选中 = dgv_NowLib;
                if (_Dgv_当前选中.Rows.Count > 0 && _Dgv_当前选中.SelectedCells[0].RowIndex > 0)
                {
                    _Dgv_当前选中.CurrentCell =
                            _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentCell.RowIndex - 1].Cells["条码"];
                    return true;
                }
            }

            // On the top row, or when neither grid is named, the key is left to the control.
            return false;
        }

        /// <summary>
        /// 下
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool Click_KeyDown()
        {
            if (Is_焦点在批量添加输入框()) return false;
            if (Tree_Goods.Focused) return false;

            if (_sNowControl == "dgv_Goods")
            {
                _Dgv_当前选中 = dgv_Goods;
                // The upper limit is Rows.Count - 1, so with 5 rows a selection on row 4 stays
                // where it is and the key falls through.
                if (_Dgv_当前选中.Rows.Count > 0 &&
                    _Dgv_当前选中.SelectedCells[0].RowIndex < _Dgv_当前选中.Rows.Count - 1)
                {
                    _Dgv_当前选中.CurrentCell =
                            _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentCell.RowIndex + 1].Cells["条码"];
                    return true;
                }
            }

            if (_sNowControl == "dgv_NowLib")
            {
                _Dgv_当前选中 = dgv_NowLib;
                if (_Dgv_当前选中.Rows.Count > 0 &&
                    _Dgv_当前选中.SelectedCells[0].RowIndex < _Dgv_当前选中.Rows.Count - 1)
                {
                    _Dgv_当前选中.CurrentCell =
                            _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentCell.RowIndex + 1].Cells["条码"];
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 右
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool Click_KeyRight()
        {
            // Right moves from dgv_Goods to dgv_NowLib. It moves from the tree to dgv_Goods only
            // in tree mode.
            if (Is_焦点在批量添加输入框())
            {
                return false;
            }
            else if (_sNowControl == "dgv_Goods")
            {
                set_窗体焦点控件("dgv_NowLib");
                return true;
            }
            else if (rb_按分类树.Checked && _sNowControl == "controlContainerItem1")
            {
                set_窗体焦点控件("dgv_Goods");
                return true;
            }

            return false;

        }

        /// <summary>
        /// 左
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool Click_KeyLeft()
        {
            // Left walks back from dgv_NowLib to dgv_Goods to the tree. On the tree it returns
            // true so the key has no further effect.
            if (Is_焦点在批量添加输入框())
            {
                return false;
            }
            else if (_sNowControl == "dgv_NowLib")
            {
                set_窗体焦点控件("dgv_Goods");
                return true;
            }
            else if (rb_按分类树.Checked && _sNowControl == "dgv_Goods")
            {
                set_窗体焦点控件("controlContainerItem1");
                return true;
            }
            else if (rb_按分类树.Checked && _sNowControl == "controlContainerItem1")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true whenever none of these four controls has focus; it does not test any
        /// specific input box.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool Is_焦点在批量添加输入框()
        {
            if (Tree_Goods.Focused ||
                            dgv_Goods.Focused ||
                            dgv_NowLib.Focused ||
                            txt_编码.Focused)
                return false;

            return true;

        }
        /// <summary>
        /// In code mode focus always returns to the code box. Otherwise the control matching
        /// _sNowControl gets focus, and any other value does nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void reset_返回上级焦点()
        {
            if (rb_按编码.Checked)
            {
                txt_编码.Focus();
                return;
            }
            else if (_sNowControl == "dgv_Goods")
            {
                dgv_Goods.Focus();
                return;
            }
            else if (_sNowControl == "dgv_NowLib")
            {
                dgv_NowLib.Focus();
                return;
            }
            else if (_sNowControl == "controlContainerItem1")
            {
                Tree_Goods.Focus();
                return;
            }
        }

        #endregion

        #region 左侧分类树状结构
        /// <summary>
        /// 刷新商品树
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void _Refresh_商品树()
        {
            // After reloading, the first root node is selected and expanded.
            Tree_Goods.Refresh_Tree();

            Tree_Goods.SelectedNode = Tree_Goods.Nodes[0];

            if (Tree_Goods.SelectedNode != null)
            {
                Tree_Goods.SelectedNode.Expand();
            }
        }

        /// <summary>
        /// The refresh-tree menu item is hidden first and shown again only in tree mode, so any
        /// other enum value leaves it hidden.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void set_分类树或编码查询(Type_商品选择方式 type_商品选择方式)
        {
            MenuItem_刷新商品分类树.Visible = false;

            if (type_商品选择方式 == Type_商品选择方式.按编码)
            {
                panel_Tree.Visible = false;
                rb_按编码.Checked = true;

                // In code mode the logical focus is set to dgv_Goods while keyboard focus goes to
                // the code box.
                set_窗体焦点控件("dgv_Goods");
                txt_编码.Enabled = true;

                txt_编码.BackColor = Color.White;
                txt_编码.SelectAll();
                txt_编码.Focus();
            }
            else if (type_商品选择方式 == Type_商品选择方式.按商品树)
            {
                MenuItem_刷新商品分类树.Visible = true;
                panel_Tree.Visible = true;
                rb_按分类树.Checked = true;

                set_窗体焦点控件("controlContainerItem1");
                txt_编码.BackColor = SystemColors.Control;
                Tree_Goods.Focus();
            }

            // The chosen goods are cleared in both modes before the list is reloaded.
            _oGoods = null;

            Refresh_商品资料列表();

        }
        #endregion

        #region 批量添加

        /// <summary>
        /// 批量添加到从表
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="strType">单据类型</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void set_批量添加(ref System.Windows.Forms.DataGridView Dgv, string strType)
        {

            // Only stores the grid and the type string. The ref parameter is not reassigned here.
            _dgv_Main = Dgv;
            _strType = strType;
        }

        #endregion

    }
}
