/*
 * Looks up a goods item in the POS form by the code typed in txt_商品编码 and adds it to the sales
 * grid dgv_Main. A lookup first runs the plain query, then falls back to the scale query. One
 * sellable match is added at once; otherwise the matches are listed in dgv_Goods, where Enter adds
 * the current row. ChooseCurrentGood_AddNewRow loads the goods and stock records and works out the
 * quantity (from weight data for scale items). It then appends a row or increments a matching one,
 * and checks stock unless negative stock is allowed. check_POS销售不允许使用序列号商品 scans the finished grid
 * and returns the first blocking message, or an empty string.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Finance;
using Frame;
using Parameters;
using RightManage;

namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        #region event

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ChooseGoods_商品编码或条码()
        {
            string text;
            string text_电子称条件;
            string text_错误信息;
            DataSet dataSet = null;

            // The scale fields are cleared before every lookup so a previous scan's weight data
            // cannot carry over into this item; ChooseCurrentGood_AddNewRow reads them later.
            this._is_电子秤商品_当前商品 = false;
            this._deci_电子称总金额_当前商品 = 0;
            this._deci_电子称单价_当前商品 = 0;
            if (this.txt_商品编码.Text.Trim() == "")
            {
                return;
            }

            // The plain condition is tried first; the scale condition is built and queried only
            // when the plain one is empty or returns no rows.
            text = this.return_非电子称条件();
            if (text != "")
            {
                dataSet = (DataSet)new db_NowLib().GetDataSet(text);
            }

            if (dataSet == null || dataSet.Tables == null || dataSet.Tables[0].Rows.Count == 0)
            {
                //得到电子称代码
                text_错误信息 = "";
                text_电子称条件 = this.return_电子称条件(ref text_错误信息);
                // A non-empty error text from the scale condition builder stops the whole lookup
                // after showing it.
                if (text_错误信息 != "")
                {
                    MessageBox.Show(text_错误信息);
                    return;
                }

                if (text_电子称条件 != "")
                {
                    dataSet = (DataSet)new db_NowLib().GetDataSet(text_电子称条件);
                }
            }

            if (dataSet == null || dataSet.Tables == null || dataSet.Tables[0].Rows.Count <= 0)
            {
                // No match: the list is hidden and the code text is selected so the cashier can
                // simply retype.
                this.panel_GoodsList.Visible = false;
                this.txt_商品编码.SelectAll();
                this.txt_商品编码.Focus();
                return;
            }

            this.dgv_Goods.DataSource = dataSet.Tables[0];
            this.dgv_Goods.CurrentCell = this.dgv_Goods.Rows[0].Cells["商品编码"];
            // The row is added directly only for exactly one match that has a non-zero computed
            // price, or when the user may change the sale price. Example: one match priced 0 and
            // no such right shows the list, where dgv_Goods_KeyDown then refuses it.
            if (this.dgv_Goods.RowCount > 1
                || (this.get_通过计算获取商品卖价(int.Parse(this.dgv_Goods.Rows[0].Cells["ID"].Value.ToString())) == 0
                    && !this._IsHave_修改销售价权))
            {
                this.panel_GoodsList.Visible = true;
                this.dgv_Goods.Focus();
                return;
            }

            // 库存位置ID from the list row is the key passed on for loading the stock record.
            var num = IConvertHelper.get_int(this.dgv_Goods.CurrentRow.Cells["ID"].Value);
            var int_库存ID = IConvertHelper.get_int(this.dgv_Goods.CurrentRow.Cells["库存位置ID"].Value);
            this.ChooseCurrentGood_AddNewRow(num, int_库存ID);
            this.set_刷新合计();
        }

        /// <summary>
        /// 根据客户，通过计算方式获取商品卖价
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private decimal get_通过计算获取商品卖价(int ID_商品)
        {
            decimal result;
            if (this._oCustomer != null)
            {
                result = CustomerTypeBus.W_计算商品销售价(this._oCustomer.Get_ID_客户类型().ToString(), ID_商品.ToString());
            }
            else
            {
                result = CustomerTypeBus.W_计算商品销售价("", ID_商品.ToString());
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ChooseCurrentGood_AddNewRow(int int_商品ID, int int_库存ID)
        {
            var good = (o_Goods)db_Goods.modelByIDEx(int_商品ID.ToString());
            if (good == null)
            {
                MessageBox.Show("根据商品ID=" + int_商品ID + "无法在商品表中检索到对应的商品。");
                return;
            }

            o_NowLib now = null;
            decimal deci_进价 = 0;
            string text_批号 = "";
            int int_仓库ID = 0;
            int int_库存位置ID = 0;
            // Service goods skip the stock lookup, so now stays null and the price, batch and
            // location values stay 0 or empty; row matching below compares against these.
            if (good.IS_服务商品 == 0)
            {
                now = (o_NowLib)db_NowLib.modelByIDEx(int_库存ID.ToString());
                if (now == null)
                {
                    MessageBox.Show("无法检索到对应的库存记录。");
                    return;
                }

                deci_进价 = now.进价;
                text_批号 = now.批号;
                int_仓库ID = now.仓库ID;
                int_库存位置ID = now.库存ID;
            }

            decimal _deci_数量 = 1;
            decimal _deci_单价 = 0;
            //与电子秤对接商品
            if (Frame.global_Set.is_启用电子秤 && this._is_电子秤商品_当前商品)
            {
                // A unit price sent by the scale wins; otherwise the computed customer price is
                // used, rounded to two decimals.
                if (this._deci_电子称单价_当前商品 != 0)
                {
                    _deci_单价 = this._deci_电子称单价_当前商品;
                }
                else
                {
                    // With no customer, an empty customer type is passed, as in the price lookup
                    // above.
                    string _id_客户类型 = this._oCustomer != null ? this._oCustomer.Get_ID_客户类型().ToString() : "";
                    _deci_单价 = Math.Round(CustomerTypeBus.W_计算商品销售价(_id_客户类型, int_商品ID.ToString()), 2);
                }

                if (_deci_单价 == 0)
                {
                    MessageBox.Show("电子秤商品单价为0，无法计算数量。");
                    return;
                }

                // Quantity is derived from the total amount; for example 12.50 at 5.00 per unit
                // gives 2.5.
                _deci_数量 = this._deci_电子称总金额_当前商品 / _deci_单价;
            }

            // An empty grid, no selected row, or addGoodsType "1" always appends a new row. In
            // return mode the quantity passed is -1, replacing any scale quantity.
            if (this.dgv_Main.RowCount < 1
                || this.dgv_Main.SelectedRows.Count < 1
                || Frame.global_Set.addGoodsType == "1")
            {
                this.AddNewRow(now, good, this.lb_状态.Text == "退货" ? -1 : _deci_数量, _deci_单价);
                return;
            }

            // An existing row counts as the same goods only if goods ID, stock location,
            // warehouse, purchase price and batch all match; a negative result means none does.
            int int_行号 = DataGridViewHelper.get_相同商品行号(this.dgv_Main, good.商品ID, int_库存位置ID, int_仓库ID, deci_进价, text_批号);
            if (int_行号 < 0)
            {
                this.AddNewRow(now, good, this.lb_状态.Text == "退货" ? -1 : _deci_数量, _deci_单价);
                if (Frame.global_Set.Allow产生负库存)
                {
                    return;
                }

                //检测是否小于库存
                string text3 = this.Check_指定行数量超过库存(this.dgv_Main.RowCount - 1);
                if (text3 != "")
                {
                    MessageBox.Show(text3);
                }
                return;
            }

            // Scale items are never merged into an existing row, because their quantity comes from
            // the weighed amount.
            if (this._is_电子秤商品_当前商品)
            {
                MessageBox.Show("电子秤商品已在当前单据中，不能累加数量。");
                return;
            }

            // The existing quantity is stepped by one unit; for example 3 becomes 4 in a sale, or
            // 2 in return mode.
            decimal deci_原数量 = decimal.Parse(this.dgv_Main.Rows[int_行号].Cells["数量"].Value.ToString());
            decimal deci_增量 = this.lb_状态.Text == "退货" ? -1 : 1;
            this.ModifyAmount(int_行号, deci_原数量 + deci_增量);

            if (!Frame.global_Set.Allow产生负库存)
            {
                //检测是否小于库存
                string text2 = this.Check_指定行数量超过库存(int_行号);
                if (text2 != "")
                {
                    MessageBox.Show(text2);
                }
            }

            // The same reset as in AddNewRow, so the picker is ready for the next scan.
            this.dgv_Goods.DataSource = null;
            this.panel_GoodsList.Visible = false;
            this.txt_商品编码.SelectAll();
            this.txt_商品编码.Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool AddNewRow(o_NowLib oNowLib,
            o_Goods oGoods, decimal deci_数量, 
            decimal deci_电子称单价_当前行使用)
        {
            // Callers in this file ignore the returned value; the row itself is built by Add_一行商品.
            this.Add_一行商品(oGoods, oNowLib, deci_数量, 
                deci_电子称单价_当前行使用);
            this.dgv_Goods.DataSource = null;
            this.panel_GoodsList.Visible = false;
            this.txt_商品编码.SelectAll();
            this.txt_商品编码.Focus();
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_商品编码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.ChooseGoods_商品编码或条码();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_Goods_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Return)
            {
                return;
            }

            // Picking from the list requires a customer, while the direct path in
            // ChooseGoods_商品编码或条码 prices with an empty customer type instead.
            if (this._oCustomer == null)
            {
                MessageBox.Show("请先选择客户！");
                return;
            }

            decimal deci_销售价 = this.get_通过计算获取商品卖价(int.Parse(this.dgv_Goods.CurrentRow.Cells["ID"].Value.ToString()));
            // A zero computed price blocks the pick unless the user may change the sale price.
            if (!this._IsHave_修改销售价权 && deci_销售价 == 0)
            {
                MessageBox.Show("该商品销售价为0，且无修改销售价权限！");
                return;
            }

            int int_商品ID = IConvertHelper.get_int(this.dgv_Goods.CurrentRow.Cells["ID"].Value);
            int int_库存ID = IConvertHelper.get_int(this.dgv_Goods.CurrentRow.Cells["库存位置ID"].Value);
            this.ChooseCurrentGood_AddNewRow(int_商品ID, int_库存ID);
            this.set_刷新合计();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string check_POS销售不允许使用序列号商品()
        {
            int result;
            o_Goods o_Goods;
            string _text;
            string[] _text序列信息;
            // Rows are checked in grid order and the first blocking row's message is returned; an
            // empty string means no row blocks the sale.
            foreach (DataGridViewRow dataGridViewRow in this.dgv_Main.Rows)
            {
                if (dataGridViewRow.IsNewRow)
                {
                    continue;
                }

                // The ID cell of dgv_Main holds the goods ID used to reload each goods record.
                result = IConvertHelper.get_int(dataGridViewRow.Cells["ID"].Value);
                o_Goods = (o_Goods)db_Goods.modelByIDEx(result.ToString());
                if (o_Goods == null)
                {
                    _text = "根据商品ID=" + result + "无法在商品表中检索到对应的商品。";
                    return _text;
                }

                // A row blocks the sale only when Create_Query() returns 1; any other value moves
                // on to the next row.
                if (o_Goods.Create_Query() != 1)
                {
                    continue;
                }

                // The message is joined from six parts: the goods name, its status, the stock unit
                // price text and fixed wording.
                _text序列信息 = new string[6];
                _text序列信息[0] = o_Goods.FullName();
                _text序列信息[1] = ": 商品不可出售！,";
                _text序列信息[2] = o_Goods.Create_商品状态();
                _text序列信息[3] = ": 商品不可出售！,";
                _text序列信息[4] = o_Goods.Check_器材商品类型库存单价();
                _text序列信息[5] = "操作!";
                _text = string.Concat(_text序列信息);
                return _text;
            }
            return "";
        }

        #endregion event
    }
}
