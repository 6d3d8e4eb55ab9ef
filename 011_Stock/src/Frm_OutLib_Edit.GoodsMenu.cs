/*
 * Handles row-level actions on the stock-out edit grid: picking or viewing serial numbers for the
 * current goods row, showing a goods picture window that follows the current row, and filling the
 * sales-price menu with one goods record's prices. Each path reads dgv_Main's current row through
 * the Pub_StockOutLib column names and looks goods up with biz_Goods.Query_oByID. The picture form
 * is created once, owned by this form and then reused; the current-cell handler refreshes it only
 * while it is visible. Each price menu item carries its raw price in Tag and a formatted copy in
 * Text.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Runs the checks in order: no current row, row state 1, goods id below 1, goods not
        /// found, serials not enabled. It then picks one dialog: approved document, assembly type,
        /// or sales-out type. Any other out-type returns without a dialog.
        /// </summary>
        private void ToolStripMenuItem_序列号_Click(object sender, EventArgs e)
        {
            int _int_当前商品ID;

            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            if (Convert.ToInt32(dgv_Main.CurrentRow.Cells[Pub_StockOutLib.str_Col_行状态].Value) == 1)
            {
                return;
            }

            // The id, warehouse, quantity, serial and cost cells are all read before the id check,
            // so the id and warehouse cells must hold integer text even on rows that later exit.
            _int_当前商品ID = int.Parse(dgv_Main.CurrentRow.Cells[Pub_StockOutLib.str_Col_商品ID].Value.ToString());

            var _int_仓库ID = int.Parse(dgv_Main.CurrentRow.Cells[Pub_StockOutLib.str_Col_仓库].Value.ToString());

            var _deci_数量 = Frame.DataType.decimal_from_obj(dgv_Main.CurrentRow.Cells[Pub_StockOutLib.str_Col_数量].Value);

            // A direct cast, so the serial cell must hold a string or null; null is passed on as
            // is.
            var _str_序列号s = (string)dgv_Main.CurrentRow.Cells[Pub_StockOutLib.str_Col_序列号s].Value;

            var _deci_商品成本 = Frame.DataType.decimal_from_obj(dgv_Main.CurrentRow.Cells[Pub_StockOutLib.str_Col_成本价].Value);

            if (_int_当前商品ID < 1)
            {
                return;
            }

            var _Goods = Parameters.biz_Goods.Query_oByID(_int_当前商品ID.ToString());

            if (_Goods == null)
            {
                MessageBox.Show("商品[" + _int_当前商品ID + "]不存在");
                return;
            }

            if (_Goods.启用序列号 != 1)
            {
                MessageBox.Show("该商品未启用序列号管理");
                return;
            }

            // Once the document is approved, the serials are only shown in the query dialog and
            // the cell is never written.
            if (_state_PiaoOut.State == Enum_State.已审核)
            {
                Common.FrmD_QuerySerial _FrmD_QuerySerial = new Common.FrmD_QuerySerial();
                _FrmD_QuerySerial._str_序列号 = dgv_Main.CurrentRow.Cells[Pub_StockOutLib.str_Col_序列号s].Value.ToString();
                _FrmD_QuerySerial.ShowDialog();
                return;
            }

            // For assembly, the selection dialog gets only the current serial string, with no
            // goods, warehouse or quantity. The cell changes only on OK.
            if (this._strOutLibType == Enum_OutLibType.组装)
            {
                Common.FrmD_SelectSerial _FrmD_InputSerial = new Common.FrmD_SelectSerial();

                _FrmD_InputSerial._str_序列号s = _str_序列号s;

                if (_FrmD_InputSerial.ShowDialog() == DialogResult.OK)
                {
                    dgv_Main.CurrentRow.Cells[Pub_StockOutLib.str_Col_序列号s].Value = _FrmD_InputSerial._str_序列号s;
                }

                return;
            }

            if (this._strOutLibType != Enum_OutLibType.销售出库)
            {
                return;
            }

            // Sales-out path: the dialog is scoped by goods, warehouse and row quantity. It also
            // gets the current serials and the string from get_同商品序列号 as _str_不显示序列号.
            Common.FrmD_SelectSerial FrmD_SelectSerial_1 = new Common.FrmD_SelectSerial();

            FrmD_SelectSerial_1._str_不显示序列号 = this.get_同商品序列号();
            FrmD_SelectSerial_1._int_商品ID = _int_当前商品ID;
            FrmD_SelectSerial_1._int_仓库ID = _int_仓库ID;
            FrmD_SelectSerial_1._str_序列号s = _str_序列号s;
            FrmD_SelectSerial_1._deci_商品数量 = _deci_数量;

            // The row's cost price goes to the dialog only when the global costing setting equals
            // the name of 个别计价法; otherwise _deci_进价 is left unset.
            if (global_Set.str_成本核算 == Type_成本核算.个别计价法.ToString())
            {
                FrmD_SelectSerial_1._deci_进价 = _deci_商品成本;
            }

            // Cancelling leaves the row's serial cell unchanged.
            if (FrmD_SelectSerial_1.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            dgv_Main.CurrentRow.Cells[Pub_StockOutLib.str_Col_序列号s].Value = FrmD_SelectSerial_1._str_序列号s;
        }

        /// <summary>
        /// Exits when there is no row or the goods id parses to 0. The first call creates the
        /// picture form, tags it with this form's full type name and makes it an owned form, so
        /// later calls reuse the same window.
        /// </summary>
        private void Show_图片()
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            if (int.Parse(dgv_Main.CurrentRow.Cells[Pub_StockOutLib.str_Col_商品ID].Value.ToString()) == 0)
            {
                return;
            }

            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new Common.FrmD_商品图片();
                _FrmD_商品图片._groupName = this.GetType().FullName;
                this.AddOwnedForm(_FrmD_商品图片);
            }

            _FrmD_商品图片.Show_图片(dgv_Main.CurrentRow == null ? "" : dgv_Main.CurrentRow.Cells[Pub_StockOutLib.str_Col_商品ID].Value.ToString());
            _FrmD_商品图片.Show();
            // Showing the picture form can move focus to it, so focus is handed back to the edit
            // form for continued grid entry.
            this.Activate();
        }


        /// <summary>
        /// Refreshes the picture only when the window already exists and is visible, so moving
        /// through the grid never opens it on its own.
        /// </summary>
        private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
        {
            if (this._FrmD_商品图片 != null)
            {
                if (this._FrmD_商品图片.Visible)
                {
                    this.Show_图片();
                }
            }   
        }

        private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
        {
            this.Show_图片();
        }

        /// <summary>
        /// The switch sets visibility and enabled state first. 不显示 returns at once, so item texts
        /// and tags keep whatever they last held. Both display states go on to load the current
        /// row's goods prices.
        /// </summary>
        private void RefreshMenu_选择价格菜单(Type_显示状态 type_显示状态)
        {
            switch (type_显示状态)
            {
                case Type_显示状态.不显示:
                    this.MenuItem_参考价3.Visible = false;
                    this.MenuItem_参考价2.Visible = false;
                    this.MenuItem_选择销售价格.Enabled = false;
                    this.MenuItem_最低限价.Visible = false;
                    this.MenuItem_特价.Visible = false;
                    this.MenuItem_售价.Visible = false;
                    this.MenuItem_普通限价.Visible = false;
                    this.MenuItem_参考售价.Visible = false;
                    return;

                case Type_显示状态.显示可用:
                    this.MenuItem_选择销售价格.Enabled = true;

                    this.MenuItem_参考价3.Visible = true;
                    this.MenuItem_参考价2.Visible = true;
                    this.MenuItem_最低限价.Visible = true;
                    this.MenuItem_特价.Visible = true;
                    this.MenuItem_售价.Visible = true;
                    this.MenuItem_普通限价.Visible = true;
                    this.MenuItem_参考售价.Visible = true;

                    this.MenuItem_参考价3.Enabled = true;
                    this.MenuItem_参考价2.Enabled = true;
                    this.MenuItem_最低限价.Enabled = true;
                    this.MenuItem_特价.Enabled = true;
                    this.MenuItem_售价.Enabled = true;
                    this.MenuItem_普通限价.Enabled = true;
                    this.MenuItem_参考售价.Enabled = true;
                    break;

                case Type_显示状态.显示不可用:
                    this.MenuItem_选择销售价格.Enabled = false;

                    this.MenuItem_参考价3.Visible = true;
                    this.MenuItem_参考价2.Visible = true;
                    this.MenuItem_最低限价.Visible = true;
                    this.MenuItem_特价.Visible = true;
                    this.MenuItem_售价.Visible = true;
                    this.MenuItem_普通限价.Visible = true;
                    this.MenuItem_参考售价.Visible = true;

                    this.MenuItem_参考价3.Enabled = false;
                    this.MenuItem_参考价2.Enabled = false;
                    this.MenuItem_最低限价.Enabled = false;
                    this.MenuItem_特价.Enabled = false;
                    this.MenuItem_售价.Enabled = false;
                    this.MenuItem_普通限价.Enabled = false;
                    this.MenuItem_参考售价.Enabled = false;
                    break;
            }

            // With no current row, or with a negative or unknown goods id, the items keep their
            // previous text and Tag. An id of 0 still goes to the lookup.
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            var intGoodsID = int.Parse(dgv_Main.CurrentRow.Cells[Pub_StockOutLib.str_Col_商品ID].Value.ToString());
            if (intGoodsID < 0)
            {
                return;
            }

            Parameters.o_Goods goods = Parameters.biz_Goods.Query_oByID(intGoodsID.ToString());
            if (goods == null)
            {
                return;
            }

            // Disables 特价 when the goods flag isn't 1, even after 显示可用 enabled it above.
            if (goods.是否特价商品 != 1)
            {
                this.MenuItem_特价.Enabled = false;
            }

            this.MenuItem_参考售价.ToolTipText = "参考售价";
            // F4 gives four decimals, e.g. a 参考售价 of 12.5 shows as "参考售价：12.5000".
            this.MenuItem_参考售价.Text = "参考售价：" + goods.参考售价.ToString("F4");
            this.MenuItem_参考价2.ToolTipText = "参考价2";
            this.MenuItem_参考价2.Text = "参考价2：" + goods.参考价2.ToString("F4");
            this.MenuItem_参考价3.ToolTipText = "参考价3";
            this.MenuItem_参考价3.Text = "参考价3：" + goods.参考价3.ToString("F4");
            this.MenuItem_普通限价.ToolTipText = "普通限价";
            this.MenuItem_普通限价.Text = "普通限价：" + goods.普通限价.ToString("F4");
            this.MenuItem_最低限价.ToolTipText = "最低限价";
            this.MenuItem_最低限价.Text = "最低限价：" + goods.最低限价.ToString("F4");
            this.MenuItem_售价.ToolTipText = "售价";
            this.MenuItem_售价.Text = "售价：" + goods.零售价.ToString("F4");
            this.MenuItem_特价.ToolTipText = "特价";
            this.MenuItem_特价.Text = "特价：" + goods.特价.ToString("F4");

            // Tag stores the unformatted decimal price beside the display text.
            this.MenuItem_参考售价.Tag = goods.参考售价;
            this.MenuItem_参考价2.Tag = goods.参考价2;
            this.MenuItem_参考价3.Tag = goods.参考价3;
            this.MenuItem_普通限价.Tag = goods.普通限价;
            this.MenuItem_最低限价.Tag = goods.最低限价;
            this.MenuItem_售价.Tag = goods.零售价;
            this.MenuItem_特价.Tag = goods.特价;
        }
    }
}
