/*
 * Keeps the sales grid of a retail POS form in step with stored sales records. Add_一行商品 appends a
 * goods row to dgv_Main and fills in its price, amount, cost and profit cells. saveRow later reads
 * such a row back by column name into an o_Soldalix_Out record and passes it to biz_Soldalix_Out,
 * which adds or updates it. Both methods depend on the same cln_ column names, so a renamed column
 * must be changed in both.
 */
using System;
using System.Windows.Forms;
using Common;
using Parameters;
using Frame;

namespace Stock
{
    /// <summary>
    /// 零星销售 POS 查看窗体
    /// </summary>
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        /// <summary>
        /// Returns false when the customer ID is below 1, when the user-specified goods code is not
        /// an integer, or when the business call fails. An editType other than "新增" or "修改" saves
        /// nothing but still clears the marker and returns true.
        /// </summary>
        private bool saveRow(DataGridViewRow row, string editType)
        {
            o_Soldalix_Out vMain;
            string text;
            bool vRet;
            int zhangchuId;

            vMain = new o_Soldalix_Out();
            vMain.销售帐ID = Convert.ToInt32(getCellText(row.Cells["cln_ID"]));
            vMain.int_客户ID = Convert.ToInt32(getCellText(row.Cells["cln_客户ID"]));
            if (vMain.int_客户ID < 1)
            {
                return false;
            }

            vMain.商品ID = Convert.ToInt32(getCellText(row.Cells["cln_商品ID"]));
            vMain.帐供应商ID = Convert.ToInt32(getCellText(row.Cells["cln_供应商ID"]));
            vMain.成本金额 = Convert.ToDecimal(row.Cells["cln_成本金额"].Value);
            vMain.进价 = Convert.ToDecimal(row.Cells["cln_进价"].Value);
            vMain.利润 = Convert.ToDecimal(row.Cells["cln_利润"].Value);
            vMain.卖价 = Convert.ToDecimal(row.Cells["cln_出库价格"].Value);
            vMain.批号 = getCellText(row.Cells["cln_批号"]);
            vMain.数量 = Convert.ToDecimal(row.Cells["cln_数量"].Value);
            vMain.销售金额 = Convert.ToDecimal(row.Cells["cln_金额"].Value);
            vMain.int_操作员ID = Convert.ToInt32(row.Cells["cln_操作员ID"].Value);
            // The time stamp is taken at save time, not when the row was added.
            vMain.时间 = DateTime.Now;
            vMain.int_库存ID = Convert.ToInt32(row.Cells["cln_库存ID"].Value);

            // Convert.ToString returns "" for a null cell value, so an empty cell skips the parse
            // and leaves the code unset.
            text = Convert.ToString(row.Cells["cln_商品编码_用户指定"].Value);
            if (text != "")
            {
                try
                {
                    vMain.int_商品编码_用户指定 = Convert.ToInt32(text);
                }
                catch { MessageBox.Show("输入的商品编码不是数字类型。"); return false; }
            }

            vRet = false;

            if (editType == "新增")
            {
                zhangchuId = 0;
                vRet = biz_Soldalix_Out.Add(vMain, ref zhangchuId);
                // The ID is written back even when Add fails. After a successful add, the row
                // holds the new ID, so a later "修改" save updates that same record.
                row.Cells["cln_ID"].Value = zhangchuId;

                if (vRet == false)
                {
                    return false;
                }
            }

            if (editType == "修改")
            {
                vRet = biz_Soldalix_Out.Update(vMain);

                if (vRet == false)
                {
                    return false;
                }
            }

            // The operator marker is cleared after an add or an update succeeds.
            row.Cells["cln_操作员_标记"].Value = "";

            return true;
        }

        /// <summary>
        /// Gives "" for both a missing cell and an empty value, so callers can test or convert a
        /// single string.
        /// </summary>
        private string getCellText(DataGridViewCell cell)
        {
            if (cell == null)
            {
                return "";
            }
            if (cell.Value == null)
            {
                return "";
            }
            return cell.Value.ToString();
        }

        /// <summary>
        /// Does nothing when oGoods is null. Otherwise it appends a row and makes it current, so
        /// each CurrentRow write below lands on the new row.
        /// </summary>
        public void Add_一行商品(o_Goods oGoods, o_NowLib oNowLib, decimal deci_数量, decimal deci_电子称单价_当前行使用)
        {

            if (oGoods == null)
            {
                return;
            }
            dgv_Main.Rows.Add();
            dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 1].Cells["cln_商品名称"];

            decimal deci_单价;
            decimal deci_金额;
            decimal deci_利润;

            dgv_Main.CurrentRow.Cells["cln_商品ID"].Value = oGoods.商品ID;
            dgv_Main.CurrentRow.Cells["cln_商品编码"].Value = oGoods.str_商品编号;
            dgv_Main.CurrentRow.Cells["cln_商品名称"].Value = oGoods.品名;
            dgv_Main.CurrentRow.Cells["cln_规格型号"].Value = oGoods.str_规格型号;
            dgv_Main.CurrentRow.Cells["cln_计量单位"].Value = oGoods.str_计量单位;
            dgv_Main.CurrentRow.Cells["cln_生产厂家"].Value = oGoods.str_生产厂家;

            deci_单价 = 0;
            // A nonzero scale price overrides the price looked up for the current customer in
            // _oCustomer.
            if (deci_电子称单价_当前行使用 != 0)
            {
                deci_单价 = deci_电子称单价_当前行使用;
            }
            else
            {
                int cur_客户ID;
                cur_客户ID = _oCustomer.顾客ID;
                deci_单价 = Convert.ToDecimal(biz_Goods.Get_客户商品单价(cur_客户ID.ToString(), oGoods.商品ID.ToString()));
            }

            dgv_Main.CurrentRow.Cells["cln_零售价"].Value = oGoods.deci_零售价.ToString("0.00");
            dgv_Main.CurrentRow.Cells["cln_出库价格"].Value = deci_单价;
            dgv_Main.CurrentRow.Cells["cln_数量"].Value = deci_数量;
            // Worked example: price 3.50 times quantity 1.25 gives 4.375, which rounds to 4.38.
            dgv_Main.CurrentRow.Cells["cln_金额"].Value = Math.Round(deci_单价 * deci_数量, 2);
            dgv_Main.CurrentRow.Cells["cln_商品类型"].Value = oGoods.int_商品类型;

            // When the goods type is nonzero, no stock batch is used: cost fields become zero,
            // profit equals the amount, and oNowLib is never read.
            if (oGoods.int_商品类型 != 0)
            {
                dgv_Main.CurrentRow.Cells["cln_进价"].Value = 0;
                dgv_Main.CurrentRow.Cells["cln_批号"].Value = "";
                dgv_Main.CurrentRow.Cells["cln_供应商ID"].Value = 0;
                dgv_Main.CurrentRow.Cells["cln_供应商"].Value = "";
                dgv_Main.CurrentRow.Cells["cln_库存ID"].Value = 0;
                dgv_Main.CurrentRow.Cells["cln_成本金额"].Value = 0;
                deci_金额 = Math.Round(deci_单价 * deci_数量, 2);
                dgv_Main.CurrentRow.Cells["cln_利润"].Value = deci_金额;
                return;
            }

            dgv_Main.CurrentRow.Cells["cln_进价"].Value = oNowLib.进价.ToString("0.00");
            dgv_Main.CurrentRow.Cells["cln_批号"].Value = oNowLib.批号;
            dgv_Main.CurrentRow.Cells["cln_供应商ID"].Value = oNowLib.供应商ID;
            dgv_Main.CurrentRow.Cells["cln_供应商"].Value = biz_供应商.GetModel(oNowLib.供应商ID.ToString()).str_供应商名称;
            dgv_Main.CurrentRow.Cells["cln_成本金额"].Value = Math.Round(oNowLib.进价 * deci_数量, 2);
            // The full difference is rounded once. Worked example: price 3.50, cost price 2.00 and
            // quantity 2 give 7.00 - 4.00 = 3.00.
            deci_利润 = Math.Round(deci_单价 * deci_数量 - oNowLib.进价 * deci_数量, 2);
            dgv_Main.CurrentRow.Cells["cln_利润"].Value = deci_利润;
            dgv_Main.CurrentRow.Cells["cln_库存ID"].Value = oNowLib.库存ID;
        }

        /// <summary>
        /// Disposes the form's component container, when there is one, before the base class
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
