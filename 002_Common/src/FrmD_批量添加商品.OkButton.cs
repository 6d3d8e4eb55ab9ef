/*
 * Turns the batch-add dialog's inputs into a new line on the owning document grid when OK is
 * clicked. The click handler validates first, then hands off to addNewRow_批量添加商品, which picks the
 * input text boxes and the row builder that match the operation type. Each builder writes one
 * goods row into the shared _dgv_Main grid from _oGoods and, where used, _oNowLib. Clear_空行 runs
 * after every dispatch.
 */
using System;
using System.Windows.Forms;

using Parameters;
namespace Common
{
    public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
    {
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The price check runs before the per-type value check, so a price failure returns
            // without evaluating the second check. Setting DialogResult to None keeps a modal
            // dialog from closing on this click.
            if (this.check_销售_检查价格() == false)
            {
                this.DialogResult = DialogResult.None;
                return;
            }

            if (this.checkValue_批量添加商品(this._strType) == false)
            {
                this.DialogResult = DialogResult.None;
            }
            else
            {
                this.addNewRow_批量添加商品(this._strType);
            }
        }


        /// <summary>
        /// 添加商品信息入单据
        /// 新增加的商品总是处在下面
        /// before执行对商品进行检查的事项
        /// </summary>
        private void addNewRow_批量添加商品(en_操作类型 _strType)
        {
            decimal deci_进价;
            decimal deci_数量;
            string deci_批号;

            decimal deci_出库价;
            decimal deci_出库量;
            decimal deci_数量_订单;
            decimal deci_价格_订单;

            decimal deci_调库_数量;

            en_操作类型 operationType = _strType;//需要定义一个局部变量以防止引用原类代码==之前用全局变量传值时之前的值会变
            // Purchase and sales orders share the order text boxes, and stock transfer and
            // processing template share txt_数量_调库. An unmatched type adds nothing but still
            // reaches Clear_空行.
            switch (operationType)
            {
                case en_操作类型.采购订单:
                    deci_价格_订单 = Frame.DataType.strToDecimal(this.txt_价格_订单.Text);
                    deci_数量_订单 = Frame.DataType.strToDecimal(this.txt_数量_订单.Text);

                    this.Add_NewRow_采购订单(ref this._dgv_Main, this._oGoods, deci_价格_订单, deci_数量_订单);
                    break;
                case en_操作类型.采购入库:
                case en_操作类型.采购退货:
                case en_操作类型.报溢:
                case en_操作类型.报损:

                    deci_进价 = Frame.DataType.strToDecimal(this.txt_进价_入库.Text);

                    deci_数量 = Frame.DataType.strToDecimal(this.txt_数量_入库.Text);

                    deci_批号 = this.txt_批号_入库.Text;
                    this.Add_NewRow_采购_报损报溢(ref this._dgv_Main, this._oGoods, deci_进价, deci_数量, deci_批号, this._oNowLib);
                    break;

                case en_操作类型.销售订单:
                    deci_价格_订单 = Frame.DataType.strToDecimal(this.txt_价格_订单.Text);
                    deci_数量_订单 = Frame.DataType.strToDecimal(this.txt_数量_订单.Text);

                    this.Add_NewRow_销售订单(ref this._dgv_Main, this._oGoods, this._oNowLib, deci_价格_订单, deci_数量_订单);
                    break;

                case en_操作类型.销售出库:
                case en_操作类型.销售退货:

                    deci_出库价 = Frame.DataType.strToDecimal(this.txt_单价_出库.Text);

                    deci_出库量 = Frame.DataType.strToDecimal(this.txt_数量_出库.Text);

                    this.Add_NewRow_销售(ref this._dgv_Main, this._oGoods, this._oNowLib, deci_出库价, deci_出库量, this.rb_赠品销售.Checked);

                    // The gift-marking callback is raised only for sales out and sales return,
                    // after the row exists.
                    if (this._赠品标记Handler != null)
                    {
                        this._赠品标记Handler();
                    }
                    break;

                case en_操作类型.调库:

                    deci_调库_数量 = Frame.DataType.strToDecimal(this.txt_数量_调库.Text);
                    this.Add_NewRow_调库(ref this._dgv_Main, this._oGoods, this._oNowLib, deci_调库_数量);
                    break;

                case en_操作类型.加工模板:

                    deci_调库_数量 = Frame.DataType.strToDecimal(this.txt_数量_调库.Text);
                    this.Add_NewRow_加工模板(ref this._dgv_Main, this._oGoods, this._oNowLib, deci_调库_数量);
                    break;

                default:
                    break;
            }

            this.Clear_空行(ref this._dgv_Main);
        }

        private void Add_NewRow_采购_报损报溢(ref DataGridView dgv_Main, o_Goods oGoods, decimal deci_进价, decimal deci_数量, string deci_批号, o_NowLib oNowlib)
        {
            DataGridViewRow row;

            // With no goods selected, no row is added, so the caller's grid is left unchanged.
            if (oGoods == null)
            {
                return;
            }

            dgv_Main.Rows.Add();
            // The code takes the second-to-last row as the one just added, which only holds if the
            // grid keeps a trailing row below the data.
            row = dgv_Main.Rows[dgv_Main.Rows.Count - 2];
            row.Cells["str商品名"].Value = oGoods.品名;
            row.Cells["str单位"].Value = oGoods.单位;
            row.Cells["deci进价"].Value = deci_进价;

            // Optional columns are tested before writing because an indexer lookup on a missing
            // column name would throw. The product-origin column is filled from the brand field.
            if (dgv_Main.Columns["str规格"] != null)
            {
                row.Cells["str规格"].Value = oGoods.规格;
            }
            if (dgv_Main.Columns["str产地"] != null)
            {
                row.Cells["str产地"].Value = oGoods.品牌;
            }

            row.Cells["deci数量"].Value = deci_数量;
            row.Cells["批次号"].Value = deci_批号;
            // The amount is price times quantity, for example 2.5 × 4 = 10.
            row.Cells["deci金额"].Value = deci_进价 * deci_数量;

            if (dgv_Main.Columns["str供货商"] != null)
            {
                o_Supplier oSupplier;
                oSupplier = biz_Supplier.GetDefaultSupplier();
                if (oSupplier != null)
                {
                    row.Cells["str供货商"].Value = oSupplier.名称;
                }
            }

            if (oNowlib != null)
            {
                if (dgv_Main.Columns["str库房"] != null)
                {
                    // If no warehouse matches the ID, the null-conditional leaves the cell null.
                    row.Cells["str库房"].Value = biz_Lib.Query_oByID(oNowlib.仓库ID.ToString())?.仓库名称;
                }
            }
            // These cells are written without a column check, so every grid using this builder
            // must define them.
            row.Cells["str助记码"].Value = oGoods.拼音码;
            if (dgv_Main.Columns["str条码"] != null)
            {
                row.Cells["str条码"].Value = oGoods.条码;
            }

            row.Cells["str自定义码"].Value = oGoods.商家编码;

            row.Cells["deci零售价"].Value = oGoods.零售价;
        }
    }
}
