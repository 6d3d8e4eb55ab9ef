/*
 * Adds picked goods as new rows to the dialog's document grids and checks an outbound sale price
 * before it is accepted. Sales-order rows are the base row; sales outbound and return rows reuse
 * them and add a gift flag. Purchase-order and transfer rows are passed to the shared purchase and
 * loss/overflow row builder. Processing-template rows first go through a duplicate check, and then
 * a row filler that derives the warehouse. check_销售_检查价格 runs its two permission checks in a fixed
 * order, and only for sales outbound.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
namespace Common
{
    /// <summary>
    /// 批量添加商品
    /// </summary>
    public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
    {
        #region 方法


        /// <summary>
        /// 添加 销售订单
        /// </summary>
        /// <param name="dgv_Main"></param>
        /// <param name="oGoods"></param>
        /// <param name="oNowLib"></param>
        /// <param name="deci_卖价"></param>
        /// <param name="deci_数量"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Add_NewRow_销售订单(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib, decimal deci_卖价, decimal deci_数量)
        {
            if (oGoods == null) return;
            // Rows.Add is followed by reading Rows[Count - 2]. This relies on the grid keeping its
            // blank new-row placeholder last, so the row just added sits second from the end.
            dgv_Main.Rows.Add();
            DataGridViewRow row = dgv_Main.Rows[dgv_Main.Rows.Count - 2];

            // The type column is optional. The goods type is looked up by the goods' category
            // number, and the cell stays empty when no type matches.
            if (dgv_Main.Columns.Contains("colb_类型"))
            {
                Parameters.o_GoodsType oType = Parameters.biz_GoodsType.Query_oByCond("分类编号='" + oGoods.分类编号 + "'");
                if (oType != null)
                {
                    row.Cells["colb_类型"].Value = oType.名称;
                }
            }
            row.Cells["col_品牌"].Value = oGoods.品牌;
            row.Cells["col__单位"].Value = oGoods.单位;
            row.Cells["col_备注"].Value = oGoods.商品备注;
            row.Cells["col_编码"].Value = oGoods.条码;
            row.Cells["col_供应商"].Value = biz_Supplier.GetDefaultSupplier()?.名称;
            row.Cells["col_名称"].Value = oGoods.品名;
            row.Cells["coln_批次"].Value = oNowLib?.批号;
            row.Cells["col__规格"].Value = oGoods.规格;
            row.Cells["col__产地"].Value = oGoods.品牌;
            // Discount is the chosen price over retail price; for example, a price of 8 against a
            // retail price of 10 gives 0.8. A retail price of 0 gives a discount of 1, which
            // avoids a division by zero.
            row.Cells["col__折扣"].Value = oGoods.零售价 == 0 ? 1m : deci_卖价 / oGoods.零售价;
            // The reference prices are stored as two-decimal strings, while unit price, quantity
            // and amount stay decimal values.
            row.Cells["col__零售价"].Value = oGoods.零售价.ToString("0.00");
            row.Cells["col__批发价"].Value = oGoods.参考售价.ToString("0.00");
            row.Cells["coln__进价"].Value = oGoods.默认进价.ToString("0.00");
            row.Cells["col__单价"].Value = deci_卖价;
            row.Cells["col_数量"].Value = deci_数量;
            // Amount is price times quantity; for example, 2.50 × 4 gives 10.00.
            row.Cells["col__金额"].Value = deci_卖价 * deci_数量;
            // The stock-quantity column is filled from the stock table, queried by the goods ID,
            // so it does not depend on the chosen batch.
            decimal deci_库存数量 = new db_NowLib().SelectByCond_库存数量(" and 商品ID=" + oGoods.商品ID.ToString());
            row.Cells["col__数量"].Value = deci_库存数量;
        }
        /// <summary>
        /// 添加 销售出库/销售退货：与销售订单同列，另记赠品标志
        /// </summary>
        private void Add_NewRow_销售(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib, decimal deci_出库价, decimal deci_出库量, bool is_赠品)
        {
            if (oGoods == null) return;
            // The gift flag is written to the same Count - 2 row that the sales-order builder just
            // filled. Both methods therefore depend on the same placeholder-row position.
            Add_NewRow_销售订单(ref dgv_Main, oGoods, oNowLib, deci_出库价, deci_出库量);
            if (dgv_Main.Columns.Contains("赠品标志"))
            {
                // The flag is stored as 1 for a gift and 0 for a normal sale, and only when the
                // grid has that column.
                dgv_Main.Rows[dgv_Main.Rows.Count - 2].Cells["赠品标志"].Value = is_赠品 ? 1 : 0;
            }
        }
        /// <summary>
        /// 添加 采购订单：与采购入库同列，无批号、无库存
        /// </summary>
        private void Add_NewRow_采购订单(ref DataGridView dgv_Main, o_Goods oGoods, decimal deci_价格, decimal deci_数量)
        {
            // Purchase orders carry no batch and no stock record, so an empty batch and null are
            // passed to the shared builder.
            Add_NewRow_采购_报损报溢(ref dgv_Main, oGoods, deci_价格, deci_数量, "", null);
        }
        /// <summary>
        /// 添加 调库：按所选库存的进价、批号和库房
        /// </summary>
        private void Add_NewRow_调库(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib, decimal deci_数量)
        {
            // With no stock record selected, the row gets a price of 0 and an empty batch;
            // otherwise it gets that stock's purchase price and batch.
            Add_NewRow_采购_报损报溢(ref dgv_Main, oGoods, oNowLib == null ? 0 : oNowLib.进价, deci_数量, oNowLib == null ? "" : oNowLib.批号, oNowLib);
        }
        /// <summary>
        /// 添加 加工模板
        /// </summary>
        /// <param name="dgv_Main"></param>
        /// <param name="oGoods"></param>
        /// <param name="oNowLib"></param>
        /// <param name="deci_原料数量"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Add_NewRow_加工模板(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib, decimal deci_原料数量)
        {
            int int_row;
            DataGridViewRow row;
            if (oGoods == null)
            {
                return;
            }
            else if (!Check_检查是否存在商品(dgv_Main, oGoods, "原料"))
            {
                return;
            }
            else
            {
                // Unlike the sales builders, this row is found by the index that Rows.Add returns.
                int_row = dgv_Main.Rows.Add();
                row = dgv_Main.Rows[int_row];
                this.Add_新行(row, oGoods, "原料", oNowLib, deci_原料数量);
            }
        }
        /// <summary>
        /// 检查是否存在商品
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="oGoods"></param>
        /// <param name="str_原料或产品"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool Check_检查是否存在商品(DataGridView dgv, o_Goods oGoods, string str_原料或产品)
        {
            // The check scans every grid row and compares code cells as strings against the goods
            // barcode. It returns false at the first match and true when none matches.
            foreach (DataGridViewRow dgvr in dgv.Rows)
            {
                if (dgvr.Cells["col_编码" + str_原料或产品].Value.ToString() == oGoods.条码.ToString())
                {
                    Frame.MyMessageBox.ShowInformation(oGoods.品名 + "已添加");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 添加新行
        /// </summary>
        /// <param name="row"></param>
        /// <param name="oGoods"></param>
        /// <param name="str_原料或产品"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Add_新行(DataGridViewRow row, o_Goods oGoods, string str_原料或产品, o_NowLib oNowLib, decimal deci_原料数量)
        {
            int diqu;
            string strLixDiqu;
            o_Lib oc;
            os_Lib os;

            // Column names are built by appending the suffix (material or product), so one method
            // serves both halves of the template grid.
            row.Cells["col_编码" + str_原料或产品].Value = oGoods.条码;
            row.Cells["col_名称" + str_原料或产品].Value = oGoods.品名;
            row.Cells["col_单位" + str_原料或产品].Value = oGoods.单位;
            row.Cells["col_批次" + str_原料或产品].Value = oNowLib?.批号;

            // Only material rows get a warehouse and a quantity.
            if ("原料" == str_原料或产品)
            {
                // When no warehouse can be found, the defaults left in place are ID 0 and an empty
                // name.
                diqu = 0;
                strLixDiqu = "";
                if (oNowLib != null)
                {
                    // With a stock record, its warehouse ID is used; the name comes from the
                    // warehouse lookup and stays empty if that lookup returns null.
                    diqu = oNowLib.仓库ID;
                    o_Lib oL = biz_Lib.Query_oByID(oNowLib.仓库ID.ToString());
                    if (oL != null)
                    {
                        strLixDiqu = oL.仓库名称;
                    }
                }
                else
                {
                    // Without a stock record, the first warehouse returned by QueryAll is taken.
                    os = biz_Lib.QueryAll();
                    if (os != null && os.objs.Length > 0)
                    {
                        oc = os.objs[0];
                        diqu = oc.仓库ID;
                        strLixDiqu = oc.仓库名称;
                    }
                }
                row.Cells["colb_仓库区"].Value = diqu;
                row.Cells["abb_仓库区名称"].Value = strLixDiqu;
                row.Cells["col_原料数量"].Value = deci_原料数量;
            }

            row.Cells["col_规格" + str_原料或产品].Value = oGoods.规格;
            // Loss always starts at the string "0" for both material and product rows.
            row.Cells["col_损耗" + str_原料或产品].Value = "0";
        }

        /// <summary>
        /// 检查价格
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool check_销售_检查价格()
        {
            decimal Price_销售价;
            decimal Price_进价;
            // Only sales outbound is validated; every other operation type returns true at once.
            if (_strType == FrmD_批量添加商品.en_操作类型.销售出库)
            {
                // Gift sales skip all price checks.
                if (this.rb_赠品销售.Checked)
                {
                    return true;
                }
                else
                {
                    if (_oGoods == null)
                    {
                        MessageBox.Show("商城商品不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                    // The sale price is parsed from the outbound unit-price box. Purchase price
                    // falls back to 0 when no stock record is selected, which means the below-cost
                    // check can never fire for a positive price.
                    Price_销售价 = Convert.ToDecimal(this.txt_单价_出库.Text);
                    if (_oNowLib != null)
                    {
                        Price_进价 = _oNowLib.进价;
                    }
                    else
                    {
                        Price_进价 = 0;
                    }

                    //检查修改销售价格权限
                    if (!check_修改销售价权(Price_进价, Price_销售价))
                    {
                        return false;
                    }
                    //检查低于进价销售权限
                    if (!check_低于进价销售权(Price_进价, Price_销售价))
                    {
                        return false;
                    }

                }
            }
            else
            {
                return true;
            }
            return true;
        }
        /// <summary>
        /// 检查修改销售价权限
        /// </summary>
        /// <param name="Price_进价"></param>
        /// <param name="Price_销售价"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool check_修改销售价权(decimal Price_进价, decimal Price_销售价)
        {
            if (_strType != FrmD_批量添加商品.en_操作类型.销售出库)
            {
                return true;
            }
            // Any non-zero price passes this check.
            if (Price_销售价 != 0)
            {
                return true;
            }
            // A zero price is rejected either way. Users without the right get a denial message.
            // Users with the right are told that the price became 0, and focus returns to the
            // price box with its text selected so they can re-enter it.
            if (!_IsHave_修改销售价权)
            {
                Frame.MyMessageBox.ShowInformation("你无权修改销售价");
                return false;
            }
            else
            {
                Frame.MyMessageBox.ShowInformation("售价变为0了");
                txt_单价_出库.Focus();
                txt_单价_出库.SelectAll();
                return false;
            }

        }
        /// <summary>
        /// 检查进价销售权限
        /// </summary>
        /// <param name="Price_进价"></param>
        /// <param name="Price_销售价"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool check_低于进价销售权(decimal Price_进价, decimal Price_销售价)
        {
            if (_strType == FrmD_批量添加商品.en_操作类型.销售出库)
            {
                // For example, with a purchase price of 5 and a sale price of 4, a user without
                // the right is refused. A user with the right is asked to confirm, and the dialog
                // defaults to No.
                if (Price_销售价 < Price_进价)
                {
                    if (!_IsHave_低于进价销售权)
                    {
                        Frame.MyMessageBox.ShowInformation("你无权低于进价销售");
                        return false;
                    }
                    DialogResult res = MessageBox.Show("销售价低于进价，是否继续？", "", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    if (res == DialogResult.No)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion





    }
}
