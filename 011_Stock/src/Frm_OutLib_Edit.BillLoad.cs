/*
 * Resets the sales-out form to a blank new bill, loads an existing sales bill with its customer
 * into the controls and grid, and handles the customer and goods selection buttons. The reset path
 * builds an unsaved bill, picks a default customer and salesman, clears the grid, totals and
 * recycle list, then re-enables editing. The load path queries the bill, then its customer and
 * customer type, fills the grid, refreshes totals and returns an error text or an empty string.
 * Changing the customer reprices the grid, using the shared fields _oCustomer and _oCustomerType
 * as the pricing source.
 */
#region
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Frame;
using Frame.MyControls;
using Parameters;
using RightManage;
using Button = System.Windows.Forms.Button;
using ComboBox = System.Windows.Forms.ComboBox;


#endregion
namespace Stock
{
    /// <summary>
    /// 销售出库　
    /// 点单据号查询，其它的信息都自动填充进控件中
    /// </summary>
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        #region 初始化

        /// <summary>
        /// 窗口恢复默认状态　
        /// </summary>
        private void do_加载_上_窗口恢复默认状态()
        {
            #region 恢复默认状态
            // An empty 票号 marks the bill as not yet saved.
            _oPiaoOut = new o_Piao_Out();
            _oPiaoOut.票号 = "";
            refresh_仓库显示();
            dtp_日期.Value = DateTime.Now;
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
            // The bill number is the prefix plus a 14-digit yyyyMMddHHmmss stamp, so two resets
            // within the same second produce the same number.
            txt_票号.Text = "销" + string.Format("{0:yyyyMMddHHmmss}", DateTime.Now);
            cb_备注.Text = string.Empty;
            txt_备注.Text = string.Empty;
            txt_单据号.Text = "";
            txt_顾客.Text = "";
            txt_顾客IME.Text = "";
            #endregion

            #region 顾客
            // When there is no default customer, an empty customer object is used so later reads
            // of _oCustomer do not meet null, and the type is cleared.
            _oCustomer = biz_Customer.GetDefaultCustomer();
            if (_oCustomer == null)
            {
                _oCustomer = new o_Customer();
                _oCustomerType = null;
                Frame.SaveLog.Write_App("选择商品(F8)");
            }
            else
            {
                // The customer type is only looked up for a positive type ID.
                if (_oCustomer.顾客类型ID > 0)
                {
                    _oCustomerType = biz_CustomerType.Query_oByID(_oCustomer.顾客类型ID.ToString());
                }
                txt_顾客.Text = _oCustomer.顾客名称 + Get_顾客_折扣(_oCustomer, _oCustomerType);
                // The salesman is only set when the combo has items to select from.
                if (cb_业务员.Items.Count > 0)
                {
                    cb_业务员.SelectedValue = _oCustomer.默认业务员ID;
                }
            }
            #endregion

            #region 业务员
            // Falls back to the first salesman when nothing ended up selected, for example when
            // the customer's default salesman matched no item.
            if (cb_业务员.SelectedIndex < 0 && cb_业务员.Items.Count > 0)
            {
                cb_业务员.SelectedIndex = 0;
            }
            txt_业务员.Text = cb_业务员.Text;
            #endregion

            // Grid, counters and the recycle list all return to empty so the new bill starts from
            // zero totals.
            dgv_Main.Rows.Clear();
            txt_品种.Text = "0.00";
            txt_数量.Text = "0.00";
            txt_销售金额.Text = "0.00";
            _lst_回收项.Clear();

            btn_回收站.Image = CommonBiz.GetImageResource("回收站");
            btn_回收站.Text = "回收站";

            set_销售单可编辑();

            //显示销售收款按 用户是否具有单据审核权的权限 
            btn_销售收款.Visible = _IsHave_单据审核权;

            //设置回收商品和选择商品按扭的Position
            ReSet_btn_选择商品_position();

            SetFirstFocus();
        }
        #endregion

        #region 数据处理

        #region 读取
        #region 读入出库票

        /// <summary>
        /// 读入销售票 
        /// 并加载相关内容，初始化相应控件
        /// </summary>
        /// <param name="int_销售票ID"></param>
        /// <param name="oPiaoOut">销售票对象</param>
        /// <returns></returns>
        private string do_加载销售票和顾客(int int_销售票ID, ref o_Piao_Out oPiaoOut, ref o_Customer oCustomer, ref o_CustomerType oCustomerType)
        {
            #region 加载销售票和顾客
            // Returns error text on failure and an empty string on success; the ref parameters
            // hand the loaded objects back to the caller.
            oPiaoOut = biz_Piao_Out.Query_oByID(int_销售票ID.ToString());

            if (oPiaoOut == null)
            {
                return "未找到出库票ID=" + int_销售票ID;
            }
            // The customer is only queried for a positive ID; if oCustomer is still null
            // afterwards, the error reports the bill's actual customer ID.
            if (oPiaoOut.顾客ID > 0)
            {
                oCustomer = biz_Customer.Query_oByID(oPiaoOut.顾客ID.ToString());
            }
            if (oCustomer == null)
            {
                return "出库票单的客户ID不正确 期待值 大于0 实际值 ＝" + oPiaoOut.顾客ID;
            }
            if (oCustomer.顾客类型ID <= 0)
            {
                oCustomerType = null;
            }
            else
            {
                oCustomerType = biz_CustomerType.Query_oByID(oCustomer.顾客类型ID.ToString());
            }
            // Header controls are filled first, then the grid rows are read by bill ID, and totals
            // and gift-row colouring run only after the rows exist.
            refresh_销售票和顾客(oPiaoOut, oCustomer, oCustomerType);
            #endregion

            #region 加载dgv_zhuang
            Read_Soldalix_To_Dgv(int_销售票ID);
            #endregion

            #region 重新结算用到的变量
            set_刷新合计();
            #endregion

            #region 设置红颜色的行
            setRedColorRow_赠品();
            #endregion

            return "";
        }
        #endregion
        #endregion


        #region ===== 用户操作

        #region 用户操作

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_OutLib_Edit_Shown(object sender, EventArgs e)
        {
            // Focus is set again once the form is actually visible.
            SetFirstFocus();
        }

        /// <summary>
        /// 选择顾客
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_顾客_Click(object sender, EventArgs e)
        {
            bool IsHave原顾客 = false;

            #region 提交选择顾客窗口，读入信息，更改相应字段的combox的名称
            FrmD_ChooseCustomer frmD = new FrmD_ChooseCustomer();
            // The current pinyin text seeds the customer search in the dialog.
            frmD.sPIM = txt_顾客IME.Text;
            // Cancelling, or closing without a customer, leaves every field unchanged.
            if (frmD.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            if (frmD.oCustomer == null)
            {
                return;
            }
            if (_oCustomer != null)
            {
                IsHave原顾客 = true;
            }
            // A snapshot of the customer, type, text boxes and salesman index is taken so a later
            // Cancel can restore them exactly.
            o_Customer oCustomer原 = _oCustomer;
            o_CustomerType oCustomerType原 = _oCustomerType;
            string str顾客原 = txt_顾客.Text;
            string str顾客IME原 = txt_顾客IME.Text;
            int int业务员原 = cb_业务员.SelectedIndex;
            _oCustomer = frmD.oCustomer;
            #endregion

            #region 顾客
            // The type is cleared before the lookup so a customer without a type does not keep the
            // previous customer's discount.
            _oCustomerType = null;
            if (_oCustomer.顾客类型ID > 0)
            {
                _oCustomerType = biz_CustomerType.Query_oByID(_oCustomer.顾客类型ID.ToString());
            }
            txt_顾客.Text = _oCustomer.顾客名称 + Get_顾客_折扣(_oCustomer, _oCustomerType);
            txt_顾客IME.Text = _oCustomer.拼音码;
            // A zero default salesman leaves the current salesman selection in place.
            if (_oCustomer.默认业务员ID != 0)
            {
                cb_业务员.SelectedValue = _oCustomer.默认业务员ID;
            }
            #endregion

            // The warning only appears when rows exist beyond the grid's new row and a customer
            // was already held; on Cancel the previous customer, type, customer box and salesman
            // are restored so they match the rows' old prices.
            if (dgv_Main.Rows.Count > 1 && IsHave原顾客 &&
                MessageBox.Show("您已经选择了商品？所有当前数源将丢失，如果结束销售？",
                    "顾客确认！",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Information) == DialogResult.Cancel)
            {
                _oCustomer = oCustomer原;
                _oCustomerType = oCustomerType原;
                txt_顾客.Text = str顾客原;
                txt_顾客IME.Text = str顾客IME原;
                cb_业务员.SelectedIndex = int业务员原;
                dgv_Main.Focus();
                return;
            }

            // Only after confirmation are the rows repriced for the new customer and the totals
            // refreshed.
            Write_用户操作("修改顾客！");
            ReCompute_Dgv_Main();
            set_刷新合计();
            dgv_Main.Focus();
        }

        /// <summary>
        /// 重新计算合计
        /// </summary>
        /// <returns></returns>
        private bool ReCompute_Dgv_Main()
        {
            // Repricing skips the grid's new row, rows without a serial or with a serial below 1,
            // and gift rows (flag 1), which keep their price.
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                DataGridViewRow row = dgv_Main.Rows[i];
                if (row.IsNewRow)
                    continue;
                if (row.Cells["商品序列"].Value == null)
                    continue;
                if (Convert.ToInt32(row.Cells["商品序列"].Value.ToString()) < 1)
                    continue;
                if (Convert.ToDecimal(row.Cells["是否赠品标记"].Value) == 1)
                    continue;

                Parameters.o_Goods o_商品 = biz_Goods.Query_oByID(row.Cells["商品序列"].Value.ToString());

                //顾客对应的价格类别
                string str_价格类别ID = "";
                // The key passed as the price category is the customer's ID, or an empty string
                // when there is no customer.
                if (_oCustomer != null)
                {
                    str_价格类别ID = _oCustomer.顾客ID.ToString();
                }
                decimal decimal_折价 = Parameters.ShangPin.售价.Compute_销售价格(str_价格类别ID, o_商品.商品ID.ToString());

                decimal decimal_数量 = Convert.ToDecimal(row.Cells["实际数量"].Value);
                decimal decimal_其它费用 = Convert.ToDecimal(row.Cells["其它费用"].Value);
                decimal decimal_批发价 = Convert.ToDecimal(row.Cells["批发价"].Value);

                // The cell shows the price rounded to 4 places, but the amounts below use the
                // unrounded value.
                row.Cells["折价"].Value = Math.Round(decimal_折价, 4);

                decimal decimal_折扣;
                // The discount is the price divided by the wholesale price, for example 8 / 10 =
                // 0.8; a zero wholesale price gives 0, and a ratio above 9999 is forced to 1.
                if (decimal_批发价 == 0)
                    decimal_折扣 = 0;
                else
                    decimal_折扣 = decimal_折价 / decimal_批发价;
                if (decimal_折扣 > 9999)
                    decimal_折扣 = 1;
                row.Cells["折扣"].Value = decimal_折扣;

                // For example, 3 × 8.3333 = 24.9999, which is stored as 25.00; 应付金额 adds the other
                // fees before rounding.
                row.Cells["金额"].Value = Math.Round(decimal_数量 * decimal_折价, 2);
                row.Cells["应付金额"].Value = Math.Round(decimal_数量 * decimal_折价 + decimal_其它费用, 2);
            }
            // It always returns true.
            return true;
        }

        /// <summary>
        /// 选择商品[用序列号]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_用序列号选商品_Click(object sender, EventArgs e)
        {
            FrmD_用序列号选商品 frmD_用序列号选商品 = new FrmD_用序列号选商品();
            // The dialog adds each chosen item through this callback instead of returning a
            // result.
            frmD_用序列号选商品.add_一行商品_通过序列号 = new FrmD_用序列号选商品.Add_一行商品_通过序列号(Add_一行商品_用序列号选择商品);
            // Serials already in the grid are handed to the dialog.
            frmD_用序列号选商品.str已使用序列号 = get_同商品序列号();
            frmD_用序列号选商品.ShowDialog();
        }

        /// <summary>
        /// 选择商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            string str_品名 = "";
            // The current row's 商品ID seeds the goods search; it stays empty when there is no
            // current row or the cell is null.
            if (dgv_Main.CurrentRow != null)
            {
                if (dgv_Main.CurrentRow.Cells["商品ID"].Value != null)
                {
                    str_品名 = dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString();
                }
            }
            SelectGoods(str_品名);
        }
        #endregion
        #endregion

        #endregion
    }
}
