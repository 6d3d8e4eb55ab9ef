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
            // Rows.Add() appends before the uncommitted new-row placeholder, so the added row sits
            // at Count - 2. This index assumes AllowUserToAddRows is on; without the placeholder
            // it would point one row too high.
            if (oGoods == null) return;
            dgv_Main.Rows.Add();
            DataGridViewRow row = (DataGridViewRow)dgv_Main.Rows[dgv_Main.Rows.Count - 2];

            // The type column is optional in this grid; the type name is left blank when the
            // column is missing or the type code is not found.
            if (dgv_Main.Columns.Contains("colb_类型"))
            {
                Parameters.o_GoodsType oType = (Parameters.o_GoodsType)DataBase.Select_GoodsType("str_编号='" + oGoods._类型 + "'");
                if (oType != null)
                {
                    row.Cells["colb_类型"].Value = oType._名称;
                }
            }
            row.Cells["col_品牌"].Value = oGoods._品牌;
            row.Cells["col__单位"].Value = oGoods._单位;
            row.Cells["col_备注"].Value = oGoods._备注;
            row.Cells["col_编码"].Value = oGoods._编码条码;
            row.Cells["col_供应商"].Value = oGoods._供应商;
            row.Cells["col_名称"].Value = oGoods._名称;
            row.Cells["coln_批次"].Value = oGoods._批次;
            row.Cells["col__规格"].Value = oGoods._规格;
            row.Cells["col__产地"].Value = oGoods._产地;
            // Discount is the sale price as a fraction of the retail price, e.g. 8.00 / 10.00
            // gives 0.8. A zero retail price gives a discount of 1 to avoid dividing by zero.
            row.Cells["col__折扣"].Value = oGoods._价格_零售价 == 0 ? 1m : deci_卖价 / oGoods._价格_零售价;
            row.Cells["col__零售价"].Value = oGoods._价格_零售价.ToString("0.00");
            row.Cells["col__批发价"].Value = oGoods._价格_批发价.ToString("0.00");
            row.Cells["coln__进价"].Value = oGoods._银行售价.ToString("0.00");
            row.Cells["col__单价"].Value = deci_卖价;
            row.Cells["col_数量"].Value = deci_数量;
            // The amount is worked out once when the row is added, e.g. 8.00 × 3 = 24.00; it is
            // not kept in step if the unit price or quantity cell changes later.
            row.Cells["col__金额"].Value = deci_卖价 * deci_数量;
            // Stock is read from the database by code for every added row, so each row costs one
            // query.
            decimal deci_库存数量 = new db_NowLib().GetNowLibStock("obj_编码条码=" + oGoods._编码条码.ToString());
            row.Cells["col__数量"].Value = deci_库存数量;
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
                int_row = dgv_Main.Rows.Add();
                row = (DataGridViewRow)dgv_Main.Rows[int_row];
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
            foreach (DataGridViewRow dgvr in dgv.Rows)
            {
                // Every row is compared, including the empty new-row placeholder; a null code cell
                // there would throw on ToString.
                if (dgvr.Cells["col_编码" + str_原料或产品].Value.ToString() == oGoods._编码条码.ToString())
                {
                    Ope.ShowTipMsgHaveTime(oGoods._名称 + "已添加");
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

            row.Cells["col_编码" + str_原料或产品].Value = oGoods._编码条码;
            row.Cells["col_名称" + str_原料或产品].Value = oGoods._名称;
            row.Cells["col_单位" + str_原料或产品].Value = oGoods._单位;
            row.Cells["col_批次" + str_原料或产品].Value = oGoods._批次;

            // Only raw materials get a warehouse area and a quantity. Products get the shared
            // cells alone.
            if ("原料" == str_原料或产品)
            {
                diqu = 0;
                strLixDiqu = "";
                if (oNowLib != null)
                {
                    diqu = oNowLib._区域编号;
                    o_Lib oL = (o_Lib)DataBase.Select_BaseLib(oNowLib._区域编号.ToString());
                    if (oL != null)
                    {
                        strLixDiqu = oL._地点;
                    }
                }
                else
                {
                    os = (os_Lib)DataBase.Select_AllBaseLib();
                    if (os != null && os.objs.Count > 0)
                    {
                        oc = os.objs[0];
                        diqu = oc._编号;
                        strLixDiqu = oc._地点;
                    }
                }
                row.Cells["colb_仓库区"].Value = diqu;
                row.Cells["abb_仓库区名称"].Value = strLixDiqu;
                row.Cells["col_原料数量"].Value = deci_原料数量;
            }

            row.Cells["col_规格" + str_原料或产品].Value = oGoods._规格;
            // Loss is stored as the text "0", not as a number.
            row.Cells["col_损耗" + str_原料或产品].Value = "0";
        }

        /// <summary>
        /// 检查价格
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool check_销售_检查价格()
        {
            // Gift sales skip all price checks. Other operation types pass without any check.
            decimal Price_销售价;
            decimal Price_进价;
            if (_strType == FrmD_批量添加商品.en_操作类型.销售出库)
            {
                if (this.rb_赠品销售.Checked)
                {
                    return true;
                }
                else
                {
                    if (_oGoods == null)
                    {
                        Parameters.MessageBoxes.Show("商城商品不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                    // Convert.ToDecimal throws on empty or non-numeric text, so the unit price box
                    // must hold a valid number.
                    Price_销售价 = Convert.ToDecimal(this.txt_单价_出库.Text);
                    if (_oNowLib != null)
                    {
                        Price_进价 = _oNowLib._进价;
                    }
                    else
                    {
                        // With no stock record the cost counts as 0, so the below-cost check can
                        // never fail.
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
            // Only a zero sale price is checked here; any non-zero price passes whatever the
            // right.
            if (Price_销售价 != 0)
            {
                return true;
            }
            if (!_IsHave_修改销售价权)
            {
                Ope.ShowTipMsgHaveTime("你无权修改销售价");
                return false;
            }
            else
            {
                Ope.ShowTipMsgHaveTime("售价变为0了");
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
                if (Price_销售价 < Price_进价)
                {
                    if (!_IsHave_低于进价销售权)
                    {
                        Ope.ShowTipMsgHaveTime("你无权低于进价销售");
                        return false;
                    }
                    // Users with the right still have to confirm, and No is the default button, so
                    // pressing Enter cancels the sale.
                    DialogResult res = Parameters.MessageBoxes.Show("销售价低于进价，是否继续？", "", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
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
