/*
 * Toggles the 赠品 flag on the current grid row of the point-of-sale form. goodsPriceFor_赠品设置 picks
 * the selling price (zero when the flag is set, the customer price when it is cleared and a
 * customer is loaded) and multiplies it by the quantity. Modify_赠品 then writes the prices, amount,
 * discounted amount and flag into the row, and the row colouring is refreshed.
 */
using System;
using System.Linq;
using Frame;
using System.Windows.Forms;
using Parameters;
using Finance;
using Frame.MyControls;
using System.Linq;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_LibPOS 
    {
        private void goodsPriceFor_赠品设置(bool Is_赠品)
        {
            decimal Price_卖价 = 0;
            decimal Price_零售价 = 0;
            decimal JinE_销售金额 = 0;
            if (dgv_Main.CurrentRow == null)
                return;
            if (dgv_Main.CurrentRow.IsNewRow)
                return;

            Price_零售价 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells[8480].Value);
            Price_卖价 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells[8506].Value);
            // A flag cell value of 1 means the row is already 赠品; if the requested state matches
            // it, nothing is changed.
            bool Is修改之前_赠品 = (Convert.ToInt32(dgv_Main.CurrentRow.Cells[8670].Value) == 1);
            if (Is_赠品 == Is修改之前_赠品)
                return;

            if (Is_赠品)
                Price_卖价 = new decimal(0);
            else
            {
                int int_goodsID = Convert.ToInt32(dgv_Main.CurrentRow.Cells[2906].Value);
                o_Goods oGoods = (o_Goods)GetGoodsByID(int_goodsID.ToString());
                // Without a customer, clearing the flag keeps the prices already read from the
                // row.
                if (_oCustomer != null)
                {
                    int int_customerID = _oCustomer.顾客ID;
                    Price_卖价 = GetCustomerPrice(int_customerID.ToString(), oGoods.o_GoodsID.ToString());
                    Price_零售价 = oGoods.o_RetailPrice;
                }
            }
            decimal Num_数量 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells[3000].Value.ToString());
            // Rounded to two decimals, so a price of 12.345 and a quantity of 2 give 24.69.
            JinE_销售金额 = Math.Round(Price_卖价 * Num_数量, 2);
            Modify_赠品(Is_赠品, dgv_Main.CurrentRow.Index,
                Price_卖价, Price_零售价, JinE_销售金额);
            setRedColorRow_赠品();
        }

        private bool Modify_赠品(bool Is_赠品, int iRowIndex,
            decimal Price_卖价, decimal Price_零售价, decimal JinE_销售金额)
        {
            decimal dbl折扣;

            dgv_Main.Rows[iRowIndex].Cells[8506].Value = Price_卖价;
            dgv_Main.Rows[iRowIndex].Cells[8480].Value = Price_零售价;
            dgv_Main.Rows[iRowIndex].Cells[8548].Value = JinE_销售金额;

            dbl折扣 = Convert.ToDecimal(dgv_Main.Rows[iRowIndex].Cells[8650].Value);
            // The discount factor multiplies the amount without rounding, so 24.69 × 0.9 gives
            // 22.221.
            decimal JinE_折后金额 = JinE_销售金额 * dbl折扣;
            dgv_Main.Rows[iRowIndex].Cells[8662].Value = JinE_折后金额;

            dgv_Main.Rows[iRowIndex].Cells[8670].Value = (Is_赠品 ? 1 : 0);
            return true;
        }

        private void btn_赠品_Click(object sender, EventArgs e)
        {
            set_赠品();
            set_刷新合计();
        }

        private void btn_收款_Click(object sender, EventArgs e)
        {
            Pay();

            // The total fields are cleared only after Pay returns.
            txt_总金额.Text = "";
            txt_总数量.Text = "";
        }        
    }
}
