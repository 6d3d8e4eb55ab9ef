/*
 * Sets up the outbound order edit form and handles choosing the customer and the goods. On
 * opening, the form reads _WindowState: for "编辑" or "查看" it first reloads the stored order into
 * _oPiaoOutOrder and the header controls, and for "新建" it fills in today's date and a new ticket
 * number; the text boxes and grid are filled after that. Choosing a customer replaces _oCustomer
 * and _oCustomerType, then reprices every filled grid row at that customer's price. Choosing goods
 * needs a customer, rejects a product already in the grid, adds a row and recalculates the totals.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Common;
using Parameters;
using Frame;
using Frame.MyControls;
using DevComponents.DotNetBar;
using System.Runtime.CompilerServices;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        #region 流程方法

        /// <summary>
        /// 基本的初始化外观，对原始数据进行初始化
        /// 1.票
        /// 2.顾客
        /// 3.字号
        /// 4.日期
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Init初始化通用外观()
        {
            // Only the columns designed on the grid are shown; bound data does not add its own.
            dgv_Main.AutoGenerateColumns = false;

            #region 显示控件
            // The button named for the recycle bin is reused here as the print button, with a new
            // image and caption.
            btn_回收站.Image = (Image)Stock.Properties.Resources.ResourceManager.GetObject("打印三角");
            btn_回收站.Text = "打印";
            dtp_日期.Enabled = true;      //默认打开的可以设置日期
            #endregion

            #region 对打开方式进行判断
            // The reload must come before the lines below, because they read _oPiaoOutOrder and
            // dtp_日期, and the reload replaces both.
            if (_WindowState == "编辑" || _WindowState == "查看")
            {
                refresh_票显示();
            }

            if (_WindowState == "新建")
            {
                dtp_日期.Value = DateTime.Now;
                // The ticket number comes from Biz_Common.SelectMaxNum, given the Piao_Out_Order
                // table and the current date.
                txt_票号.Text = Biz_Common.SelectMaxNum("Piao_Out_Order", DateTime.Now);

                #region 初始化备注
                cb_备注.Text = "";
                // Both the combo box and the text box are cleared, so a new order never carries
                // over an earlier remark.
                txt_备注.Text = "";  //就算是打开的开票模式也要先置空该字段
                #endregion
            }
            #endregion

            #region 初始化业务员
            txt_业务员.Text = cb_业务员.Text;
            #endregion

            #region 初始化日期
            // This reads the date picker after either branch above has set it, so it shows the
            // stored date when editing and today's date when creating.
            txt_日期.Text = dtp_日期.Value.ToString("yyyy/MM/dd");
            #endregion

            // The customer box shows the name followed directly by the text from
            // GetCustomerZheKou.
            txt_顾客.Text = string.Concat(_oCustomer.顾客名称, GetCustomerZheKou());
            txt_单据号.Text = _oPiaoOutOrder.单据号;

            #region 交货日期
            // DateTime.MinValue means no delivery date was stored, so the box is left empty.
            if (_oPiaoOutOrder.交货日期 != DateTime.MinValue)
            {
                txt_交货日期.Text = this.dtp_交货日期.Value.ToString("yyyy/MM/dd");
            }
            #endregion

            #region 读取票
            // The grid rows are loaded by the order's 订单票ID, which is the same ID the reload used.
            Read_Soldalix_To_Dgv(this._oPiaoOutOrder.订单票ID);
            #endregion

            // Totals are recalculated only after the rows are loaded, and gift rows are then
            // coloured red.
            set_刷新合计();
            //设置赠品行为的颜色
            setRedColorRow_赠品();
        }

        /// <summary>
        /// 刷新票显示
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_票显示()
        {
            // With no order object there is no ID to look up, so the controls keep their current
            // values.
            if (this._oPiaoOutOrder == null) return;

            //获取票组ID
            int int_票组ID = this._oPiaoOutOrder.订单票ID;

            #region 显示票
            //拿着这个票组ID去数据库中查找票
            o_Piao_Out_Order oPiaoOut = biz_Piao_Out_Order.Query_oByID(int_票组ID.ToString());
            // If the lookup finds nothing, the in-memory order and the controls are left
            // unchanged.
            if (oPiaoOut == null) return;

            // The object read from the database replaces the one the form was opened with, so
            // later code uses its fields.
            this._oPiaoOutOrder = oPiaoOut;

            //显示票日期
            dtp_日期.Value = this._oPiaoOutOrder.录入日期;

            //显示票号
            txt_票号.Text = this._oPiaoOutOrder.票号;

            //显示业务员
            cb_业务员.Text = this._oPiaoOutOrder.经办人;

            //显示备注
            cb_备注.Text = this._oPiaoOutOrder.备注;
            txt_备注.Text = this._oPiaoOutOrder.备注;

            //交货日期 
            if (this._oPiaoOutOrder.交货日期 != DateTime.MinValue)
            {
                // The delivery date picker is only set when a real date is stored, because
                // MinValue would be below the picker's range.
                dtp_交货日期.Value = this._oPiaoOutOrder.交货日期;
            }

            #endregion
        }

        #endregion

        #region  界面

        /// <summary>
        /// 选择顾客的时候，所需要进行的基本更新操作
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_顾客_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer oFrmD = new FrmD_ChooseCustomer();
            #region 打开查找客户界面，将搜索框填上顾客输入的条件

            //打开查找客户的对话框
            oFrmD.sPIM = txt_顾客IME.Text;

            #endregion
            DialogResult dRe = oFrmD.ShowDialog();
            #region 选择顾客
            // On cancel, the search text is selected and focused so the user can type again
            // straight away.
            if (dRe != DialogResult.OK)
            {
                txt_顾客IME.SelectAll();
                txt_顾客IME.Focus();
                return;
            }
            if (oFrmD.oCustomer == null)
            {
                return;
            }
            else _oCustomer = oFrmD.oCustomer;

            #region 显示这个顾客对应的顾客类型
            // A 顾客类型ID of 0 or less means no type, so any type from an earlier customer is
            // cleared.
            if (_oCustomer.顾客类型ID > 0)
            {
                _oCustomerType = biz_CustomerType.Query_oByID(_oCustomer.顾客类型ID.ToString());
            }
            else _oCustomerType = null;
            #endregion

            txt_顾客.Text = string.Concat(_oCustomer.顾客名称, GetCustomerZheKou());
            txt_顾客IME.Text = _oCustomer.拼音码;

            #region 读取开单数据
            //当选择完顾客以后，统一将折扣和顾客价格重新计算
            ReCompute_Dgv_Main();
            #endregion

            cb_业务员.Enabled = true;
            // A 默认业务员ID of 0 means no default salesperson, so the current selection is kept.
            if (_oCustomer.默认业务员ID != 0)
            {
                cb_业务员.SelectedValue = _oCustomer.默认业务员ID;
            }
            cb_业务员.Focus();

            #endregion
        }

        /// <summary>
        /// 按顾客价格重新计算表格中每一行的单价、折扣和金额
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ReCompute_Dgv_Main()
        {
            #region 对货品表格进行计算

            for (int int_RowIndex = 0; int_RowIndex < dgv_Main.Rows.Count; int_RowIndex++)
            {
                DataGridViewRow dgv_Row = dgv_Main.Rows[int_RowIndex];

                #region 跳过空行
                // Rows are skipped if they are the blank new row, have no product ID, have an ID
                // below 1, or have a price of 0, so only filled rows are repriced.
                if (dgv_Row.IsNewRow) continue;
                if (dgv_Row.Cells["商品ID"].Value == null) continue;
                if (Convert.ToInt32(dgv_Row.Cells["商品ID"].Value) < 1) continue;
                if (Convert.ToDecimal(dgv_Row.Cells["售价"].Value) == 0) continue;
                #endregion

                #region 获取顾客价格
                o_Goods oGoods = biz_Goods.Query_oByID(dgv_Row.Cells["商品ID"].Value.ToString());

                // With no customer, an empty ID string is passed to the price lookup.
                string str_顾客ID = "";
                if (_oCustomer != null)
                {
                    str_顾客ID = _oCustomer.顾客ID.ToString();
                }

                // Math.Round with no digits rounds the customer price to a whole number, and
                // halves go to the even neighbour, so 12.5 becomes 12 and 13.5 becomes 14.
                decimal dec_顾客价 = Math.Round(Get_顾客商品价格(str_顾客ID, oGoods.商品ID.ToString()));
                #endregion

                #region 设置每一行的折扣、单价和金额
                decimal dec_数量 = Convert.ToDecimal(dgv_Row.Cells["数量"].Value);
                decimal dec_单价 = Convert.ToDecimal(dgv_Row.Cells["售价"].Value);

                decimal dec_折扣;
                if (dec_单价 == 0)
                    dec_折扣 = 0;
                else
                    dec_折扣 = dec_顾客价 / dec_单价;

                // Any ratio above 9999 is stored as a discount of 1.
                if (dec_折扣 > 9999)
                    dec_折扣 = 1;

                dgv_Row.Cells["折扣"].Value = dec_折扣;
                // The price cell is overwritten, so a second repricing would divide by this new
                // price rather than the original one.
                dgv_Row.Cells["售价"].Value = dec_顾客价;

                //小计
                dgv_Row.Cells["金额"].Value = Math.Round(dec_数量 * dec_顾客价, 2);
                #endregion
            }

            #endregion

            return true;
        }

        /// <summary>
        /// 点击选择商品按钮，以当前行的编码作为查询条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            string strCode = "";
            // The current row's merchant code, if it has one, is used as the dialog's starting
            // search text.
            if (dgv_Main.CurrentRow != null && dgv_Main.CurrentRow.Cells["商家编码"].Value != null)
            {
                strCode = dgv_Main.CurrentRow.Cells["商家编码"].Value.ToString();
            }

            SelectGoods(strCode);
            set_刷新合计();
        }

        /// <summary>
        /// 打开
        /// 商品选择对话框
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelectGoods(string strCode)
        {
            FrmD_SelectGoodsX oFrmD = null;
            o_Goods _o_goods;

            #region 顾客为空时不能选择商品
            // A customer ID below 1 means no customer is chosen, and prices cannot be looked up
            // without one.
            if (_oCustomer.顾客ID < 1)
            {
                MessageBox.Show("请先选择顾客");
                return;
            }
            #endregion

            if (dgv_Main.CurrentRow == null) return;

            // The grid edit is committed first, so the dialog and the duplicate check see the
            // latest cell values.
            dgv_Main.EndEdit();

            oFrmD = new FrmD_SelectGoodsX();

            // The dialog gets the grid by reference, in "出库" mode, so it can add rows to it in
            // bulk.
            oFrmD.set_批量添加(ref dgv_Main, "出库");

            #region 打开商品选择对话框

            //添加处理串 
            oFrmD._IniCode = strCode;
            oFrmD.set_窗口功能类型(enum_选择商品类型.销售);

            if (this._oCustomer != null)
            {
                oFrmD.set_顾客ID(_oCustomer.顾客ID);
            }

            if (oFrmD.ShowDialog() != DialogResult.OK)
            {
                // On cancel, focus goes back to the merchant code cell, but only if that column is
                // visible, because a hidden cell cannot be made the current cell.
                if (dgv_Main.CurrentRow.Cells["商家编码"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["商家编码"];
                }
            }
            else
            {
                // A product that already has a row is refused, so each product appears at most
                // once in the grid.
                if (Is_存在商品(oFrmD._oGoods.商品ID))
                {
                    MessageBox.Show("存在相同商品");
                    return;
                }

                _o_goods = oFrmD._oGoods;

                Add_一行商品(_o_goods);

                // After a row is added, the cursor moves to the quantity cell and editing starts
                // there.
                if (dgv_Main.CurrentRow.Cells["数量"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["数量"];
                }
            }
            #endregion

            set_刷新合计();
            dgv_Main.BeginEdit(true);
        }

        /// <summary>
        /// 判断一个表格中是否存在这个商品
        /// </summary>
        /// <param name="int_商品ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Is_存在商品(int int_商品ID)
        {
            if (dgv_Main.Rows.Count < 1) return false;

            #region 判断表格中是否存在这条商品
            foreach (DataGridViewRow dgv_Row in dgv_Main.Rows)
            {
                if (dgv_Row.IsNewRow)
                    continue;
                else if (Convert.ToInt32(dgv_Row.Cells["商品ID"].Value) != int_商品ID) continue;

                return true;
            }
            #endregion

            return false;
        }
        #endregion

    }

}
