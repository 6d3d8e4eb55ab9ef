/*
 * Handles customer selection and product lookup for the stock POS form. Choosing a customer
 * refreshes the customer panel. When the price scheme changes and lines exist, it also reprices
 * every grid row and refreshes the totals. The two query builders turn the product code box text
 * into SQL. One gives a barcode filter limited by warehouse and stock. The other handles scale
 * labels: it builds a one-row barcode-and-stock query and stores the parsed amount and unit price
 * in the form's current-item fields.
 */
using System;
using System.Windows.Forms;

using Frame;
using Common;
using Frame.MyControls;

namespace Stock
{
    /// <summary>
    /// 库存POS
    /// </summary>
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        /// <summary>
        /// 选择客户
        /// </summary>
        /// <returns>True：继续   False：退出</returns>
        private bool ChooseCustomer(bool IsReChooseCustomer)
        {
            // Captured before any change so the repricing check below can compare schemes; a
            // missing customer counts as scheme 0.
            int int_原售价方案 = this._oCustomer == null ? 0 : this._oCustomer.int_售价方案;
            Parameters.o_Customer oCustomer原 = this._oCustomer;

            // The dialog appears only when asked for or when no customer is set yet; otherwise the
            // current customer is kept and just redisplayed.
            if (IsReChooseCustomer || this._oCustomer == null)
            {
                FrmD_ChooseCustomer oChooseCustomer = new FrmD_ChooseCustomer();

                if (oChooseCustomer.ShowDialog() == DialogResult.Cancel)
                {
                    // Cancelling, or closing without a choice, returns false and leaves the
                    // previous customer untouched.
                    return false;
                }

                if (oChooseCustomer.oCustomer == null)
                {
                    return false;
                }

                this._oCustomer = oChooseCustomer.oCustomer;
            }


            ShowCustomerInf();

            // While lb_状态 has text the method returns before repricing, so existing lines keep
            // their prices whatever scheme the new customer uses.
            if (this.lb_状态.Text != "")
            {
                return true;
            }

            //售价方案未变或没有商品时不需重算
            if (this._oCustomer.int_售价方案 == int_原售价方案 || this.dgv_Main.RowCount == 0)
            {
                return true;
            }

            // Cancelling still returns true. The previous customer is put back, so it matches the
            // entered lines' old prices.
            if (MessageBox.Show("存在商品未保存，切换客户将自动清空当前商品，是否确定?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
            {
                this._oCustomer = oCustomer原;
                ShowCustomerInf();
                return true;
            }

            // Each row is recomputed in place under the new customer's scheme, and totals are
            // refreshed once after the loop.
            for (int i = 0; i < this.dgv_Main.RowCount; i++)
            {
                ReCompute(i);
            }

            this.set_刷新合计();

            return true;
        }

        /// <summary>
        /// 显示客户信息
        /// </summary>
        private bool ShowCustomerInf()
        {
            // With no customer the panel is blanked, the discount box shows 无 and the method
            // returns false.
            if (this._oCustomer == null)
            {
                this.txt_顾客.Text = "";
                this.txt_积分.Text = "";
                this.txt_折扣.Text = "无";
                this.cb_业务员.Text = "";
                return false;
            }
            else
            {
                this.txt_顾客.Text = this._oCustomer.顾客名称;

                this.txt_积分.Text = this._oCustomer.积分.ToString("N2");

                int int_客户类型 = this._oCustomer.Type;
                // Customer types are looked up with the Type number as a string key; when nothing
                // matches, the discount box keeps its previous text.
                Parameters.o_CustomerType oCustomerType = (Parameters.o_CustomerType)global_Ps.oCustomerTypes[int_客户类型.ToString()];

                if (oCustomerType != null)
                {
                    // iDiscount is a fraction, so 0.95 shows as 95.00%.
                    this.txt_折扣.Text = (oCustomerType.iDiscount * 100).ToString("N2") + "%";
                }

                if (Frame.global_Set.is_售价方案 == "是")
                {
                    // lb_折扣 shows the price scheme name only when the global price-scheme setting
                    // is 是.
                    this.lb_折扣.Text = this._oCustomer.str_售价方案;
                }

                //初始化业务员
                if (this.cb_业务员.Text == "")
                {
                    // The customer's default salesperson fills the combo only when it is empty, so
                    // a salesperson already chosen is kept across customer changes.
                    this.cb_业务员.KeyValue = this._oCustomer.默认业务员ID;
                }
                
            }

            return true;
        }

        /// <summary>
        /// 返回非电子称情形下的语句
        /// </summary>
        /// <returns></returns>
        private string return_非电子称条件()
        {
            string str_条件 = "", str_仓库条件 = "";

            // Starts from the barcode match fragment for the trimmed product code; the stock
            // subquery is appended after it.
            str_条件 += return_商品条码查询语句(this.txt_商品编码.Text.Trim());

            if (this.cb_仓库.SelectedItem == null)
            {
                str_仓库条件 = "";
            }
            else
            {
                str_仓库条件 = " and 仓库ID=" + this.cb_仓库.SelectedItem.ToString();
            }

            // Zero-stock items are excluded only when negative stock is disallowed and lb_状态 is
            // empty.
            if (!Frame.global_Set.Allow产生负库存 && this.lb_状态.Text == "")
            {
                str_仓库条件 += " and 库存数量>0";
            }

            // The 1=1 lets each optional condition begin with and; warehouse 3 with negative stock
            // disallowed gives ' and Barcode in (select Barcode from 库存_正常库存数量 where 1=1 and
            // 仓库ID=3 and 库存数量>0) '.
            str_仓库条件 = " and Barcode in (select Barcode from 库存_正常库存数量 where 1=1" + str_仓库条件 + ")";

            str_条件 = str_条件 + str_仓库条件 + " ";

            return str_条件;
        }

        /// <summary>
        /// 返回电子称情形下的条件语句,错误信息
        /// </summary>
        /// <param name="err">错误信息</param>
        /// <returns>SQL查询</returns>
        private string return_电子称条件(ref string err)
        {
            string str_语句 = "", str_仓库条件 = "";
            //参数中的最大位置
            int int_maxIndex = 0;
            //
            string str_参数 = "", str_barCode = "", str_amount = "", str_price = "";
            decimal thisPrice = 0, thisAmount = 0;
            //
            int int_barcodeIndex = 0, int_barcodeLength = 0, int_priceIndex = 0, int_priceLength = 0, int_priceDigits = 0, int_amountIndex = 0, int_amountLength = 0, int_amountDigits = 0;

            // err stays empty on the early returns for a disabled scale or a too-short code, which
            // separates those cases from a settings error, where the result is empty and err is
            // set.
            err = "";

            //根据设置代码返回语句
            if (Frame.global_Set.is_启用电子秤)
            {
                string[] arr = new string[5];

                arr[0] = Frame.global_Set.str_电子秤_商品条码;
                arr[1] = ",";
                arr[2] = Frame.global_Set.str_电子秤_金额;
                arr[3] = ",";
                arr[4] = Frame.global_Set.str_电子秤_单价;

                // Each setting is a 'start,end' pair of 1-based positions; the largest number
                // across them is the shortest code that can hold every field.
                str_参数 = string.Concat(arr);

                foreach (string item in str_参数.Split(','))
                {
                    if (item == "")
                    {
                        continue;
                    }

                    if (int_maxIndex < item.ParseToInt())
                    {
                        int_maxIndex = item.ParseToInt();
                    }
                }

            }
            else
            {
                return "";
            }

            // This check uses the trimmed text, while the field checks below use the untrimmed
            // text.
            if (this.txt_商品编码.Text.Trim().Length < int_maxIndex)
            {
                return "";
            }

            //判断设置表达式是否有效
            if (Frame.global_Set.str_电子秤_商品条码.Split(',').Length != 2
                || Frame.global_Set.str_电子秤_金额.Split(',').Length != 2
                || (Frame.global_Set.str_电子秤_单价 != "0" && Frame.global_Set.str_电子秤_单价.Split(',').Length != 2))
            {
                // A price setting of exactly 0 means the label has no price field; every other
                // setting must split into exactly two parts.
                err = "电子称：没有启用或没有指定有效的电子称参数";
                return "";
            }

            // Start becomes a 0-based index while the second number stays the 1-based end
            // position, so the substring length is end minus index: with 1,7 the code
            // 2000001012345 yields 2000001.
            int_barcodeIndex = Frame.global_Set.str_电子秤_商品条码.Split(',')[0].ParseToInt() - 1;
            int_barcodeLength = Frame.global_Set.str_电子秤_商品条码.Split(',')[1].ParseToInt();

            // A field whose end position does not lie past its start index is rejected, as is a
            // code shorter than that end position.
            if (this.txt_商品编码.Text.Length < int_barcodeLength || int_barcodeLength - int_barcodeIndex <= 0)
            {
                err = "电子称：没有启用或没有指定有效的电子称参数";
                return "";
            }

            str_barCode = this.txt_商品编码.Text.Substring(int_barcodeIndex, int_barcodeLength - int_barcodeIndex);

            int_amountIndex = Frame.global_Set.str_电子秤_金额.Split(',')[0].ParseToInt() - 1;
            int_amountLength = Frame.global_Set.str_电子秤_金额.Split(',')[1].ParseToInt();
            int_amountDigits = Frame.global_Set.str_电子秤_金额_小数位.ParseToInt();

            if (this.txt_商品编码.Text.Length < int_amountLength || int_amountLength - int_amountIndex <= 0)
            {
                err = "电子称：没有启用或没有指定有效的电子称参数";
                return "";
            }

            str_amount = this.txt_商品编码.Text.Substring(int_amountIndex, int_amountLength - int_amountIndex);
            // Without a point, the last int_amountDigits characters become decimals: setting 8,12
            // with 2 digits reads 01234 from 2000001012345, splits it into 012 and 34, and parses
            // 012.34 as 12.34.
            if (!str_amount.Contains(".") && int_amountDigits != 0)
            {
                str_amount = this.txt_商品编码.Text.Substring(int_amountIndex, int_amountLength - int_amountIndex - int_amountDigits)
                    + "." + this.txt_商品编码.Text.Substring(int_amountLength - int_amountDigits, int_amountDigits);
            }
            thisAmount = PubFun.StringToDecimal(str_amount);

            // With no price field the unit price stays 0.
            if (Frame.global_Set.str_电子秤_单价 != "0")
            {
                int_priceIndex = Frame.global_Set.str_电子秤_单价.Split(',')[0].ParseToInt() - 1;
                int_priceLength = Frame.global_Set.str_电子秤_单价.Split(',')[1].ParseToInt();
                int_priceDigits = Frame.global_Set.str_电子秤_单价_小数位.ParseToInt();

                if (this.txt_商品编码.Text.Length < int_priceLength || int_priceLength - int_priceIndex <= 0)
                {
                    err = "电子称：没有启用或没有指定有效的电子称参数";
                    return "";
                }

                str_price = this.txt_商品编码.Text.Substring(int_priceIndex, int_priceLength - int_priceIndex);
                if (!str_price.Contains(".") && int_priceDigits != 0)
                {
                    str_price = this.txt_商品编码.Text.Substring(int_priceIndex, int_priceLength - int_priceIndex - int_priceDigits)
                        + "." + this.txt_商品编码.Text.Substring(int_priceLength - int_priceDigits, int_priceDigits);
                }
                thisPrice = PubFun.StringToDecimal(str_price);
            }

            // Max aggregates make this return one row shaped barcode@stock, the stock summed over
            // all warehouses or 0 when there is none; when 是否启用药品专业版 is 是 the barcode is prefixed
            // with dbo.str_Classify's result.
            str_语句 = @"select  ( case when 
                        (select 是否启用药品专业版 from 参数_模块  where id=1)='是'
                        then  dbo.str_Classify(max(Mxb.Barcode) )+  MAX(Mxb.Barcode) 
                        else   MAX(Mxb.Barcode)  end 
                         )
                        + '@'+ convert( varchar(20),ISNULL(max(d.库存数量),0)) 
                        from 商品_条码 Mxb
                        left join (select Barcode,sum(库存数量) as 库存数量 from 库存_正常库存数量 group by Barcode) d on d.Barcode=Mxb.Barcode ";

            // Single quotes are doubled so the parsed barcode stays inside the SQL literal.
            str_语句 += " where Mxb.Barcode='" + str_barCode.Trim().Replace("'", "''") + "'";

            if (this.cb_仓库.SelectedItem == null)
            {
                str_仓库条件 = "";
            }
            else
            {
                str_仓库条件 = " and 仓库ID=" + this.cb_仓库.SelectedItem.ToString();
            }

            // No positive-stock filter is added here, and the warehouse restriction applies only
            // when a warehouse is selected; the stock figure in the result still spans all
            // warehouses.
            if (str_仓库条件 != "")
            {
                str_仓库条件 = " and Mxb.Barcode in (select Barcode from 库存_正常库存数量 where 1=1" + str_仓库条件 + ")";
            }

            str_语句 += str_仓库条件 + " ";

            // These current-item fields are set only after the whole label has parsed, so every
            // earlier return leaves their previous values in place.
            this._is_电子秤商品_当前商品 = true;
            this._deci_电子称总金额_当前商品 = thisAmount;
            this._deci_电子称单价_当前商品 = thisPrice;

            return str_语句;
        }
    }
}
