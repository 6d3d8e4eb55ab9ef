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
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool saveRow(DataGridViewRow row, string editType)
        {
            o_Soldalix_Out_Order app = new o_Soldalix_Out_Order();
            app.chrSoldalixID = getCellText(row.Cells["ID"]).Trim();
            app.chrPiaoID = getCellText(row.Cells["编号"]).Trim();
            app.chrGoodsID = getCellText(row.Cells["序号"]).Trim();
            app.dcmFinalPrice = Convert.ToDecimal(row.Cells["京东价"].Value);
            app.dcmAmount = Convert.ToDecimal(row.Cells["数量"].Value);
            app.dcmZheKou = Convert.ToDecimal(row.Cells["折扣"].Value);
            // A discount above 9999 is stored as 1, which can happen when a tiny list price makes
            // the price ratio blow up.
            if (app.dcmZheKou > 9999M)
            {
                app.dcmZheKou = 1M;
            }
            if (row.Cells["序列号"].Value != null)
            {
                app.chrSN = row.Cells["序列号"].Value.ToString();
            }
            bool flag = false;
            if (string.Equals(editType, "新建"))
            {
                int num = 0;
                flag = biz_Soldalix_Out_Order.Add(app, ref num);
                // The returned ID is written into the row before the result is checked, so a
                // failed add still overwrites the ID cell.
                row.Cells["ID"].Value = num;
                if (!flag)
                {
                    return false;
                }
            }
            if (string.Equals(editType, "编辑"))
            {
                flag = biz_Soldalix_Out_Order.UpdateDB(app);
            }
            // Any editType other than a failed 新建 ends here, so the row is marked 已保存 whatever
            // UpdateDB returned.
            row.Cells["状态"].Value = "已保存";
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string getCellText(DataGridViewCell cell)
        {
            // A missing cell or value gives an empty string, so callers can Trim without a null
            // check.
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

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Add_一行商品(o_Goods oGoods)
        {
            if (oGoods == null)
            {
                return;
            }
            // Rows.Add inserts above the new-row placeholder, so the added row sits at RowCount -
            // 2 and becomes the current row to fill.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["商品ID"];
            }
            DataGridViewRow row = dgv_Main.CurrentRow;
            row.Cells["序号"].Value = oGoods.商品ID;
            row.Cells["商品ID"].Value = oGoods.chrID;
            row.Cells["品名"].Value = oGoods.chrTitle;
            row.Cells["备注"].Value = oGoods.chrRemark;
            row.Cells["商品类"].Value = oGoods.chrId_GoodsType;
            row.Cells["原厂型号"].Value = oGoods.chrOEMID;
            row.Cells["担保包换月数"].Value = oGoods.iMonthsCanChange;
            row.Cells["单位"].Value = oGoods.chrUnit;
            row.Cells["规格"].Value = oGoods.chrSpec;
            row.Cells["商品类"].Value = oGoods.chrId_GoodsType;
            row.Cells["标价"].Value = oGoods.dcmPrice.ToString("0.00");
            row.Cells["成本价"].Value = oGoods.dcmCostPrice.ToString("0.00");
            row.Cells["采购价"].Value = oGoods.dcmPurEach.ToString("0.00");
            // _oCustomer is never null after Load, so this works even when no customer was found.
            int num2 = _oCustomer.顾客类型ID;
            decimal d = biz_Goods.GetCustomerTypePrice(num2.ToString(), oGoods.商品ID.ToString());
            // The customer-type price is rounded to a whole number, but the discount below uses
            // the unrounded value. With a price of 95.6 and a list price of 100, the grid shows 96
            // with discount 0.956.
            row.Cells["京东价"].Value = Math.Round(d);
            row.Cells["数量"].Value = 1;
            decimal num3;
            // A zero list price gives discount 1 instead of dividing by zero.
            if (oGoods.dcmPrice == 0M)
            {
                num3 = 1M;
            }
            else
            {
                num3 = d / oGoods.dcmPrice;
            }
            row.Cells["折扣"].Value = num3;
            decimal num6 = new db_NowLib().GetNowAmount("类型='" + oGoods.商品ID.ToString());
            row.Cells["库存"].Value = num6;
        }

        public o_Piao_Out_Order _oPiaoOutOrderA
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _oPiaoOutOrder;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Frm_OutOrder_Edit()
        {
            deleted_帐 = new ArrayList();
            this._lst_回收项 = new List<DataGridViewRow>();
            this.InitFormSetting();
            this.InitializeComponent();
            base.InitFilter(this);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Frm_OutLib_Edit_Load(object sender, EventArgs e)
        {
            if (string.Equals(this._WindowState, "编辑") || string.Equals(this._WindowState, "查看"))
            {
                this._oPiaoOutOrder = (o_Piao_Out_Order)biz_Piao_Out_Order.GetModel(this._PiaoOutID);
                if (this._oPiaoOutOrder == null)
                {
                    MessageBoxEx.Show("您没有修改销售价权限,请联系管理员修改!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            // A new order, or one that failed to load, gets a fresh object with chrOpName 确认,
            // which hides the return columns further down.
            if (string.Equals(this._WindowState, "新建") || this._oPiaoOutOrder == null)
            {
                this._oPiaoOutOrder = new o_Piao_Out_Order();
                this._oPiaoOutOrder.chrOpName = "确认";
            }
            // The prepayment button is hidden in view mode or without right 121-1.
            if (string.Equals(this._WindowState, "查看") || !biz_Right.StockRight(biz_Right.os_NowOperatorRights, "121", "121-1"))
            {
                this.btn_顾客预收款.Visible = false;
            }
            if (string.Equals(this._oPiaoOutOrder.chrOpName, "确认"))
            {
                this.dgv_Main.Columns["退货数量"].Visible = false;
                this.dgv_Main.Columns["退货金额"].Visible = false;
            }
            // The customer is looked up only for a positive ID. Otherwise it falls back to the
            // default customer and then to an empty one, so _oCustomer is never null afterwards.
            if (this._oPiaoOutOrder.chrCustomerID > 0)
            {
                this._oCustomer = (o_Customer)biz_Customer.GetModel(this._oPiaoOutOrder.chrCustomerID.ToString());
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
            // With no positive itype, _oCustomerType is cleared rather than left from an earlier
            // load.
            if (this._oCustomer.顾客类型ID > 0)
            {
                this._oCustomerType = (o_CustomerType)biz_CustomerType.GetModel(this._oCustomer.顾客类型ID.ToString());
            }
            else
            {
                this._oCustomerType = null;
            }
            new CommFun().SetGridColumnBoolType(this.dgv_Main);
            this._isHave_修改销售价权 = biz_Right.StockRight(biz_Right.os_NowOperatorRights, "120", "120-1");
            // Without right 120-1 the discount column is read-only and greyed, so users cannot
            // change the sale price through the discount.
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
            // This is set last, so handlers that check it skip work until all the setup above is
            // done.
            this._IsInitOk = true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Frm_OutLib_Edit_Shown(object sender, EventArgs e)
        {
            this.dgv_Main.Select();
            if (!string.Equals(this._WindowState, "查看"))
            {
                this.txt_顾客IME.Select();
                this.txt_顾客IME.Focus();
            }
            // In edit mode, focus moves from the customer field to the last grid row, ready for a
            // new goods line.
            if (string.Equals(this._WindowState, "编辑"))
            {
                this.dgv_Main.Focus();
                // The last row is the new-row placeholder, so the cursor lands where the next item
                // is typed.
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.Rows.Count - 1].Cells["商品ID"];
            }
        }
    }
}
