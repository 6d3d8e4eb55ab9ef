/*
 * Loads and sets up the purchase-receipt edit form and fills grid rows from goods records. On
 * Load, the order is read by ID for two window states, or a new draft is created when the state
 * calls for it or the lookup fails. The supplier then comes from the order, the default supplier,
 * or an empty object, in that order. Init初始化通用外观 needs both the order and the supplier, because it
 * reads the supplier's name and the order's ID. Add_一行商品 writes goods fields into the current grid
 * row and may recompute the purchase price through the supplier discount.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Common;
using Parameters;
using Finance;

namespace Stock
{
    /// <summary>
    /// 进货单编辑窗口
    /// </summary>
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        /*************************************************
        功能：商品初始化数据
        参数：oGoods-指向 商品档案指针/行数据
        返回：
        *************************************************/
        public void Add_一行商品(o_Goods oGoods, decimal dec_库存数量)
        {
            // A null goods record returns at once and leaves the grid untouched.
            if (oGoods == null)
            {
                return;
            }

            // While AllowUserToAddRows is false, as Init初始化通用外观 sets it, every call appends a new
            // row. Otherwise the selected row is overwritten unless it is the new-row placeholder.
            if (this.dgv_Main.CurrentRow == null || !this.dgv_Main.AllowUserToAddRows || this.dgv_Main.CurrentRow.IsNewRow)
            {
                int int_新行 = this.dgv_Main.Rows.Add();
                // The index returned by Rows.Add selects the row just added, whether or not a
                // new-row placeholder follows it.
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[int_新行].Cells[GetString(8410)];
            }

            // All writes below go to CurrentRow, which the step above guarantees is a real row.
            this.dgv_Main.CurrentRow.Cells[GetString(2906)].Value = oGoods.商品ID;
            this.dgv_Main.CurrentRow.Cells[GetString(8410)].Value = oGoods.商家编码;
            this.dgv_Main.CurrentRow.Cells[GetString(8690)].Value = oGoods.品名;
            this.dgv_Main.CurrentRow.Cells[GetString(2946)].Value = oGoods.规格;
            this.dgv_Main.CurrentRow.Cells[GetString(8604)].Value = oGoods.单位;
            this.dgv_Main.CurrentRow.Cells[GetString(2928)].Value = oGoods.条码;
            this.dgv_Main.CurrentRow.Cells[GetString(8576)].Value = oGoods.分类编号;
            this.dgv_Main.CurrentRow.Cells[GetString(5204)].Value = oGoods.默认进价;
            // The stock quantity comes from the caller, not from the goods record.
            this.dgv_Main.CurrentRow.Cells[GetString(16004)].Value = dec_库存数量;

            // The discount recalculation runs only in tax-excluded price-input mode with a
            // supplier set. In any other case the default purchase price written above stays as
            // is.
            if (Frame.global_Set.type_入库价格输入 == "不含税价")
            {
                if (_oSupplier != null)
                {
                    set_采购折扣核算进价及金额(this.dgv_Main.CurrentRow.Index, oGoods.默认进价);
                }
            }
        }

        /*************************************************
        功能：入口窗口函数
        参数：
        返回：
        *************************************************/
        public Frm_InOrder_Edit()
        {
            InitializeComponent();

            deleted_帐 = new ArrayList();
            lst_回收项 = new List<DataGridViewRow>();
        }

        /*************************************************
        功能：填充窗口加载数据
        参数：
       返回：
        *************************************************/
        private void Frm_InOrder_Edit_Load(object sender, EventArgs e)
        {

            // For these two states the order is reloaded by ID. If the lookup fails, an error is
            // shown but loading goes on, and the next block replaces the null with a new draft.
            if (_WindowState == GetString(2724) || _WindowState == GetString(6810))
            {
                _oPiaoInOrder = biz_Piao_In_Order.Query_oByID(_PiaoInOrderID);
                if (_oPiaoInOrder == null)
                {
                    MessageBox.Show(GetString(26436), GetString(2764), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            // After this block _oPiaoInOrder is never null. It is a fresh draft either in the
            // new-order state or after a failed lookup.
            if (_WindowState == GetString(2794) || _oPiaoInOrder == null)
            {
                _oPiaoInOrder = new o_Piao_In_Order();
                _oPiaoInOrder.状态 = "草稿";
                _oPiaoInOrder._PiaoInOrderType = GetString(5892);
            }

            // For this order type, two grid columns are hidden.
            if (_oPiaoInOrder._PiaoInOrderType == GetString(5892))
            {
                this.dgv_Main.Columns[GetString(53306)].Visible = false;
                this.dgv_Main.Columns[GetString(53318)].Visible = false;
            }

            // A supplier ID of 0 or less skips the lookup, which leaves _oSupplier to the fallback
            // below.
            if (_oPiaoInOrder.供应商ID > 0)
            {
                _oSupplier = biz_Supplier.Query_oByID(_oPiaoInOrder.供应商ID.ToString());
            }

            // The fallback chain leaves _oSupplier non-null, so Init初始化通用外观 can read its 名称
            // without a null check.
            if (_oSupplier == null)
            {
                o_Supplier oSupplier = biz_Supplier.GetDefaultSupplier();
                if (oSupplier != null)
                {
                    _oSupplier = oSupplier;
                }
                else
                {
                    _oSupplier = new o_Supplier();
                }
            }

            // When this flag is false, the default purchase price column and one other column
            // become read-only.
            if (!Frame.fenverel_Code._testOk)
            {
                this.dgv_Main.Columns[GetString(5204)].ReadOnly = true;
                this.dgv_Main.Columns[GetString(3000)].ReadOnly = true;
            }

            if (!Common.testSomething._testHenHao)
            {
                btn_供应商.Visible = false;
                txt_供应商IME.ImeMode = ImeMode.On;
            }

            // This must run after the order and supplier are resolved, because it reads both.
            Init初始化通用外观();

            // Controls are locked only after all data has been filled in.
            if (_WindowState == GetString(6810))
            {
                setControlsReadOnly();
            }

            SetSupplierInfo();
            // This is set only after every step above has finished, so it stays false if any
            // earlier step throws.
            _Is_InitOk = true;
        }

        /*************************************************
        功能：单据当前焦点赋初始值
        参数：
        返回：
        *************************************************/
        private void Frm_InOrder_Edit_Shown(object sender, EventArgs e)
        {
            SetFirstFocus();//设置第一个焦点
        }

        /*************************************************
        功能：应用通用外观到窗体
        参数：
        返回：
        *************************************************/
        private void Init初始化通用外观()
        {
            txt_供应商.Text = _oSupplier.名称;

            btn_回收站.Image = (System.Drawing.Image)Stock.Properties.Resources.ResourceManager.GetObject(GetString(11748));
            btn_回收站.Text = GetString(11762);
            dgv_Main.AllowUserToAddRows = false;

            // The grid is loaded by the order's ID, including for a freshly created draft.
            Read_Soldalix_To_Dgv(_oPiaoInOrder.订单票ID);
            set_刷新合计();

            if (_WindowState == GetString(2724) || _WindowState == GetString(6810))
            {
                refresh_票显示();
            }

            if (_WindowState == GetString(2794))
            {
                dtp_日期.Value = DateTime.Now;
                // The ticket number is a prefix plus the value Biz_Common.SelectMaxNum returns for
                // this table and today's date.
                txt_票号.Text = GetString(53368) + Biz_Common.SelectMaxNum("Piao_In_Order", DateTime.Now);
                txt_经办人.Text = cb_经办人.Text;
                cb_备注.Text = "";
                txt_备注.Text = "";
                cb_仓库.Text = GetString(53382);

                // In chain mode with a limited warehouse, the selection overrides the default
                // warehouse text. txt_仓库 is copied afterwards, so it shows the final choice.
                if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                {
                    cb_仓库.SelectedValue = Frame.global_Set.LimitLibID;
                }

                txt_仓库.Text = cb_仓库.Text;
                txt_单据号.Text = _oPiaoInOrder.单据号;
            }
        }

        /*************************************************
        功能：刷新单据表头显示
        参数：
        返回：
        *************************************************/
        private void refresh_票显示()
        {
            // The order is queried again by its ID. If it is not found, the current object and the
            // header stay unchanged.
            if (_oPiaoInOrder == null)
            {
                return;
            }

            int int_ID = _oPiaoInOrder.订单票ID;
            o_Piao_In_Order oPiao = biz_Piao_In_Order.Query_oByID(int_ID.ToString());
            if (oPiao == null)
            {
                return;
            }

            _oPiaoInOrder = oPiao;
            txt_票号.Text = _oPiaoInOrder.票号;
            dtp_日期.Value = _oPiaoInOrder.录入日期;
            // DateTime.MinValue marks a missing delivery date. Setting it on a DateTimePicker
            // would throw, since it is below MinDate, so the picker is left as is.
            if (_oPiaoInOrder.交货日期 != DateTime.MinValue)
            {
                dtp_交货日期.Value = _oPiaoInOrder.交货日期;
            }

            cb_经办人.Text = _oPiaoInOrder.经办人;
            txt_经办人.Text = _oPiaoInOrder.经办人;
            txt_单据号.Text = _oPiaoInOrder.单据号;
            cb_备注.Text = _oPiaoInOrder.备注;
            txt_备注.Text = _oPiaoInOrder.备注;

            // The warehouse text is copied from the combo after selection, so both controls agree.
            if (_oPiaoInOrder.仓库ID > 0)
            {
                cb_仓库.SelectedValue = _oPiaoInOrder.仓库ID;
                txt_仓库.Text = cb_仓库.Text;
            }
            else
            {
                cb_仓库.Text = GetString(53382);
                txt_仓库.Text = GetString(53382);
            }
        }

        /// <summary>
        /// This returns whatever object _oPiaoInOrder currently holds, including the one swapped in
        /// by refresh_票显示.
        /// </summary>
        public o_Piao_In_Order _oPiaoInOrderA { get { return _oPiaoInOrder; } }
        // hidden string: read from the obfuscator's string table
        private static string GetString(int id)
        {
            // This resolves a numeric ID to the text used throughout the form for column names,
            // captions and messages.
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

    }
}
