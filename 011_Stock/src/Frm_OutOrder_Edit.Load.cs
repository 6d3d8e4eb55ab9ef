/*
 * Partial of an outbound order edit form that loads an order header, fills grid rows with goods
 * and saves each row through the order business layer. On Load, _WindowState decides whether the
 * header is queried by _PiaoOutID or started as a 草稿 draft. The customer and customer type are
 * then resolved, and operator rights hide a button and lock the 折扣 column. Add_一行商品 writes a goods
 * item into the current grid row with a customer-specific price and a discount ratio. saveRow
 * persists one row and clears its 要保存吗 flag.
 */
namespace Stock
{
    using DevComponents.DotNetBar;
    using Frame;
    using Parameters;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Builds an o_Soldalix_Out_Order from the row's cells: IDs are parsed from trimmed cell
        /// text, while price, quantity and discount are converted straight from the cell values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool saveRow(DataGridViewRow row, string editType)
        {
            o_Soldalix_Out_Order app = new o_Soldalix_Out_Order();
            app.订单帐ID = DataType.strToInt(getCellText(row.Cells["订单帐ID"]).Trim());
            app.订单票ID = DataType.strToInt(getCellText(row.Cells["订单票ID"]).Trim());
            app.商品ID = DataType.strToInt(getCellText(row.Cells["商品ID"]).Trim());
            app.售价 = Convert.ToDecimal(row.Cells["售价"].Value);
            app.数量 = Convert.ToDecimal(row.Cells["数量"].Value);
            app.折扣 = Convert.ToDecimal(row.Cells["折扣"].Value);
            // A discount above 9999 is reset to 1, so a cell holding 12000 is saved as 1.
            if (app.折扣 > 9999M)
            {
                app.折扣 = 1M;
            }
            app.帐备注 = getCellText(row.Cells["备注"]);
            bool flag = false;
            if (string.Equals(editType, SaveMode.New_Save))
            {
                int num = 0;
                flag = biz_Soldalix_Out_Order.Add(app, ref num);
                // The ID returned through num is written into the row before the result is
                // checked, so it is stored even when Add returns false.
                row.Cells["订单帐ID"].Value = num;
                if (!flag)
                {
                    return false;
                }
            }
            if (string.Equals(editType, SaveMode.Update_Save))
            {
                flag = biz_Soldalix_Out_Order.Modify(app);
                if (!flag)
                {
                    return false;
                }
            }
            // Any editType other than a failed 新建 or 修改 ends here, and the row is marked saved.
            row.Cells["要保存吗"].Value = bool.FalseString;
            return true;
        }

        /// <summary>
        /// Returns "" for a missing cell or a null value, so the strToInt and Trim callers always
        /// get a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
        /// Fills the current row, or a newly appended row when there is no current row or the
        /// current one is the placeholder new row; a null item is ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Add_一行商品(o_Goods oGoods)
        {
            if (oGoods == null)
            {
                return;
            }
            if (dgv_Main.CurrentRow == null || dgv_Main.CurrentRow.IsNewRow)
            {
                // Setting CurrentCell makes the appended row the CurrentRow that the next line
                // reads.
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Add()].Cells["商品ID"];
            }
            DataGridViewRow row = dgv_Main.CurrentRow;
            row.Cells["商品ID"].Value = oGoods.商品ID;
            row.Cells["商家编码"].Value = oGoods.商家编码;
            row.Cells["拼音码"].Value = oGoods.拼音码;
            row.Cells["品名"].Value = oGoods.品名;
            row.Cells["商品备注"].Value = oGoods.商品备注;
            row.Cells["品牌"].Value = oGoods.品牌;
            row.Cells["条码"].Value = oGoods.条码;
            row.Cells["单位"].Value = oGoods.单位;
            row.Cells["规格"].Value = oGoods.规格;
            row.Cells["最低限价"].Value = oGoods.最低限价;
            row.Cells["普通限价"].Value = oGoods.普通限价;
            row.Cells["零售价"].Value = oGoods.零售价.ToString("0.00");
            // Price comes from Get_顾客商品价格 for this customer and item; Math.Round on a decimal
            // rounds to a whole number using to-even midpoints, so 12.5 shows as 12.
            decimal d = Get_顾客商品价格(_oCustomer.顾客ID.ToString(), oGoods.商品ID.ToString());
            row.Cells["售价"].Value = Math.Round(d);
            row.Cells["数量"].Value = 1;
            decimal num3;
            // Discount is the unrounded customer price over retail price: a price of 8.6 with
            // retail 10 gives 售价 9 but 折扣 0.86. A zero retail price gives 1, which avoids dividing
            // by zero.
            if (oGoods.零售价 == 0M)
            {
                num3 = 1M;
            }
            else
            {
                num3 = d / oGoods.零售价;
            }
            row.Cells["折扣"].Value = num3;
            decimal num6 = new db_NowLib().SelectByID_库存数量(oGoods.商品ID.ToString());
            row.Cells["库存数量"].Value = num6;
        }

        public o_Piao_Out_Order _oPiaoOutOrderA
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _oPiaoOutOrder;
            }
        }

        /// <summary>
        /// The deleted_帐 and _lst_回收项 collections are created before InitializeComponent runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Frm_OutOrder_Edit()
        {
            deleted_帐 = new ArrayList();
            this._lst_回收项 = new List<DataGridViewRow>();
            this.InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Frm_OutOrder_Edit_Load(object sender, EventArgs e)
        {
            if (string.Equals(this._WindowState, "编辑") || string.Equals(this._WindowState, "查看"))
            {
                // In 编辑 or 查看 the header is queried by _PiaoOutID; if none is found, a message is
                // shown and the next block replaces it with a draft.
                this._oPiaoOutOrder = biz_Piao_Out_Order.Query_oByID(this._PiaoOutID);
                if (this._oPiaoOutOrder == null)
                {
                    MessageBoxEx.Show("您没有修改销售价权限,请联系管理员修改!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            // A new order, or one that failed to load, gets a fresh draft object.
            if (string.Equals(this._WindowState, "新建") || this._oPiaoOutOrder == null)
            {
                this._oPiaoOutOrder = new o_Piao_Out_Order();
                this._oPiaoOutOrder.状态 = "草稿";
            }
            // The 顾客预收款 button is hidden in 查看 mode or when the operator lacks that right.
            if (string.Equals(this._WindowState, "查看") || !biz_Right.os_NowOperatorRights.HaveRight("业务操作", "顾客预收款"))
            {
                this.btn_顾客预收款.Visible = false;
            }
            // Fallback chain for the customer: order's 顾客ID when positive, else the default
            // customer if _oCustomer is still null, else an empty o_Customer, so _oCustomer is
            // non-null afterwards.
            if (this._oPiaoOutOrder.顾客ID > 0)
            {
                this._oCustomer = biz_Customer.Query_oByID(this._oPiaoOutOrder.顾客ID.ToString());
            }
            if (this._oCustomer == null)
            {
                o_Customer customer = (o_Customer)biz_Customer.GetDefaultCustomer();
                if (customer == null)
                {
                    this._oCustomer = new o_Customer();
                }
                else
                {
                    this._oCustomer = customer;
                }
            }
            // A customer type is looked up only for a positive 顾客类型ID; otherwise it is cleared to
            // null.
            if (this._oCustomer.顾客类型ID > 0)
            {
                this._oCustomerType = biz_CustomerType.Query_oByID(this._oCustomer.顾客类型ID.ToString());
            }
            else
            {
                this._oCustomerType = null;
            }
            this._isHave_修改销售价权 = biz_Right.os_NowOperatorRights.HaveRight("业务操作", "修改销售价权");
            // Without 修改销售价权, the 折扣 column becomes read-only and greyed out.
            if (!this._isHave_修改销售价权)
            {
                this.dgv_Main.Columns["折扣"].ReadOnly = !this._isHave_修改销售价权;
                this.dgv_Main.Columns["折扣"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }
            this.Init初始化通用外观();
            this.setRedColorRow_赠品();
            if (string.Equals(this._WindowState, "查看"))
            {
                this.setControlsReadOnly();
            }
            // Set only after all the setup above has finished.
            this._IsInitOk = true;
        }

        /// <summary>
        /// Focus starts on the customer box unless in 查看. In 编辑 it is moved to the 商品ID cell of the
        /// last grid row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Frm_OutOrder_Edit_Shown(object sender, EventArgs e)
        {
            this.dgv_Main.Select();
            if (!string.Equals(this._WindowState, "查看"))
            {
                this.txt_顾客IME.Select();
                this.txt_顾客IME.Focus();
            }
            if (string.Equals(this._WindowState, "编辑"))
            {
                this.dgv_Main.Focus();
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.Rows.Count - 1].Cells["商品ID"];
            }
        }
    }
}
