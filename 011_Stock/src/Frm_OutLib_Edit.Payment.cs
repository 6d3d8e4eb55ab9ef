/*
 * Runs the goods-picking and payment-approval steps of a stock document form that handles either
 * sales outbound or purchase inbound documents. SelectGoods needs a customer and a current grid
 * row. It opens a goods dialog set up for the document type, adds the chosen item, reruns quantity
 * validation and refreshes totals. btn_销售收款_Click runs isOk_收款前检查 first, then saves, reloads
 * _oPiaoOut, checks prices and opens the payment dialog. Around the audit transaction it moves
 * _state_PiaoOut through set_准备审核 and then set_结束审核. On success it locks the form, fills print
 * information, may open the detail report and closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Common;

using Frame;
using DevComponents.DotNetBar;
using Finance;
namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        #region 模式进入点
        #region 商品编码
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelectGoods(string strCode)
        {
            //如果用户没选择顾客，提示要选顾客
            if (_oCustomer == null || _oCustomer.顾客ID < 1)
            {
                // The dialog is given the customer ID for sales and purchase documents, so a
                // document without a customer (ID below 1) stops here and focus goes to the
                // customer box.
                global_Set.FrmShowBox_Ok("单据必须完整，请选择客户", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txt_顾客IME.Focus();
                return;
            }
            // Without a current row the method returns silently.
            if (dgv_Main.CurrentRow == null) return;

            FrmD_SelectGoodsX frmD_Select = new FrmD_SelectGoodsX();
            // The dialog receives this form's grid by reference together with the document type.
            frmD_Select.set_批量添加(ref dgv_Main, _strOutLibType);
            frmD_Select._IniCode = strCode;
            // When the dialog raises do_销售出库_对赠品标记为红色字体, setRedColorRow_赠品 on this form handles
            // it.
            frmD_Select.do_销售出库_对赠品标记为红色字体 += new FrmD_SelectGoodsX.BoiledEventHandler(setRedColorRow_赠品);
            if (_strOutLibType.Equals(Enum_OutLibType.销售出库))
            {
                frmD_Select.set_窗口功能类型(Common.enum_选择商品类型.选择商品_显示当前库存);
                frmD_Select.set_顾客ID(_oCustomer.顾客ID);
                // A warehouse value of 0 or less means none is chosen in cb_仓库, so no warehouse
                // filter is passed and the dialog is not limited to one warehouse.
                int rukid = cb_仓库.GetInt();
                if (rukid > 0)
                {
                    frmD_Select.set_仓库ID(rukid);
                }
            }
            if (_strOutLibType.Equals(Enum_OutLibType.采购入库))
            {
                // Purchase documents pick goods without showing current stock and without a
                // warehouse filter.
                frmD_Select.set_窗口功能类型(Common.enum_选择商品类型.选择商品_不显示当前库存);
                frmD_Select.set_顾客ID(_oCustomer.顾客ID);
            }
            #region 当商品选择时
            if (frmD_Select.ShowDialog() == DialogResult.OK)
            {
                Write_用户操作("点击【选择商品】 ");
                Parameters.o_Goods goods = frmD_Select._oGoods;
                Parameters.o_NowLib nowLib = frmD_Select._oNowLib;
                Add_一行商品_用商品选择窗口(goods, nowLib);
                // When the returned goods has ID 0, the 赠品标志 column becomes read-only and is
                // shaded gray.
                if (goods.商品ID == 0)
                {
                    dgv_Main.Columns["赠品标志"].ReadOnly = true;
                    dgv_Main.Columns["赠品标志"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
                }

                // Calls the same handler used after a 数量 cell is validated, on the current row.
                // Focus then moves to 数量 if that column is visible.
                dgv_Main_CellValidated(dgv_Main.CurrentRow.Index, 数量.Index);
                if (dgv_Main.CurrentRow.Cells[数量.Name].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells[数量.Name];
                }
            }
            else if (dgv_Main.CurrentRow.Cells[品名.Name].Visible)
            {
                // On cancel, focus goes back to 品名 if it is visible.
                dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells[品名.Name];
            }
            #endregion
            // Edit mode, the totals refresh and the log line run on both the OK and the cancel
            // path.
            dgv_Main.BeginEdit(true);
            set_刷新合计();
            Write_用户操作("商品已添加");
        }
        #endregion
        #region 检查单据完整性

        [MethodImpl(MethodImplOptions.NoInlining)]
        void btn_销售收款_Click(object sender, EventArgs e)
        {
            // Returns at once, with no message, when Common.testSomething._testHenHao is false.
            if (Common.testSomething._testHenHao == false) return;
            if (!isOk_收款前检查()) return;

            Write_用户操作("点击【保存票据】 ");
            // A non-empty result is an error text. It is shown with the sale type as the caption,
            // and nothing else runs.
            string cs = SavePiaoSoldalixData();
            if (cs != "")
            {
                MessageBox.Show(cs, _oPiaoOut.销售方式);
                dgv_Main.Focus();
                return;
            }

            // Reloads the saved document so later steps use stored values such as 销售票ID and 销售金额.
            _oPiaoOut = Parameters.biz_Piao_Out.Query_oByID(_state_PiaoOut.PiaoID.ToString());

            // Sales documents are checked against 卖价, all other types against 进价.
            cs = check_价格(_oPiaoOut.销售票ID, _oPiaoOut.销售方式 == Enum_OutLibType.销售出库 ? "卖价" : "进价");
            if (cs != "")
            {
                MessageBox.Show(cs, _oPiaoOut.销售方式);
                dgv_Main.Focus();
                return;
            }

            if (_strOutLibType.Equals(Enum_OutLibType.销售出库))
            {
                int piaoid = _state_PiaoOut.PiaoID;
                if (!isOk_收款(piaoid.ToString()))
                {
                    dgv_Main.Focus();
                    return;
                }
            }

            if (_strOutLibType.Equals(Enum_OutLibType.采购入库))
            {
                // For purchases, price-changed goods are listed, and any result other than OK
                // stops here.
                DataTable dt = get_价格变动(_oPiaoOut.销售票ID);
                if (dt != null && dt.Rows.Count > 0)
                {
                    FrmD_整单提示 frm = new FrmD_整单提示();
                    frm._str_提示 = "存在价格变动的商品，是否继续？";
                    frm._dt = dt;
                    if (frm.ShowDialog() != DialogResult.OK) return;
                }
            }

            bool isPrint = false;
            FrmD_销售_Pay frmD_Pay = new FrmD_销售_Pay();
            frmD_Pay._PiaoType = this._strOutLibType;
            // The payment dialog receives the saved amount and only the date part of the document
            // date.
            frmD_Pay._YingShouFuJinE = _oPiaoOut.销售金额;
            frmD_Pay._oCustomer = this._oCustomer;
            frmD_Pay._日期 = _oPiaoOut.日期.Date;
            frmD_Pay._票ID = _state_PiaoOut.PiaoID;
            frmD_Pay._IS_POS销售 = false;
            if (frmD_Pay.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            isPrint = frmD_Pay._IsPrint;

            // set_准备审核 must succeed before the audit transaction; a false result is reported as
            // unfinished payment.
            if (!_state_PiaoOut.set_准备审核())
            {
                global_Set.FrmShowBox_Ok("收款未完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            string strInfo = Parameters.XiaoShou.销售出库.Auditing_Trans_销售审核(frmD_Pay.stru_销售收款);
            // A non-empty result from the audit means it failed, so the state is ended with false
            // and the form stays open.
            if (strInfo != "")
            {
                MessageBox.Show(strInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Write_用户操作("点击【确认收款】 ");
                if (!_state_PiaoOut.set_结束审核(false))
                {
                    global_Set.FrmShowBox_Ok("保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                dgv_Main.Focus();
                return;
            }

            PrintInfo.set_表头("销售单据", "打印", "业务员", cb_业务员.Text);
            #region 判断是否是已审核状态
            // After a successful audit the state is ended with true. The form is made read-only
            // even when that call reports failure.
            if (!_state_PiaoOut.set_结束审核(true))
            {
                global_Set.FrmShowBox_Ok("保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            set_销售单不可编辑();
            #endregion

            // Reloads again so the printed amounts come from the audited document.
            _oPiaoOut = Parameters.biz_Piao_Out.Query_oByID(_state_PiaoOut.PiaoID.ToString());
            if (_strOutLibType.Equals(Enum_OutLibType.销售出库))
            {
                PrintInfo.set_标题("销售单");
                PrintInfo.add_项目("原应收：", get_原应收款(_oPiaoOut).ToString());
                // The deposit line is added only when the deposit is non-zero, formatted to two
                // decimals, for example 50 becomes "50.00".
                if (get_订金(_oPiaoOut) != 0)
                {
                    PrintInfo.add_项目("订金：", get_订金(_oPiaoOut).ToString("0.00"));
                }
            }
            else
            {
                PrintInfo.set_标题("采购单");
                PrintInfo.add_项目("原应付：", get_原应收款(_oPiaoOut).ToString());
                if (get_订金(_oPiaoOut) != 0)
                {
                    PrintInfo.add_项目("订金：", get_订金(_oPiaoOut).ToString("0.00"));
                }
            }
            if (isPrint)
            {
                // The report is only constructed, with the document ID and type, when the user
                // chose to print in the payment dialog.
                new FMr_出库明细表(_state_PiaoOut.PiaoID, _strOutLibType);
            }

            btn_选择商品.Enabled = false;
            this.Close();
        }


        /// <summary>
        /// 在保存前做检查
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool isOk_收款前检查()
        {
            // An already audited document is refused without any message.
            if (_state_PiaoOut.State == Enum_State.已审核) return false;
            if (_oPiaoOut == null)
            {
                global_Set.FrmShowBox_Ok("票据不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            int rowsCount = dgv_Main.Rows.Count;
            // A row count of 1 or less is treated as no goods entered.
            if (rowsCount <= 1)
            {
                MessageBox.Show("请先添加商品！", _oPiaoOut.销售方式);
                dgv_Main.Focus();
                return false;
            }
            // An unparsable date text stops the check without a message.
            DateTime 日期; if (!DateTime.TryParse(dtp_日期.Text, out 日期)) return false;

            string r = null;
            // Checks run in order and the first non-empty result stops them. Focus goes to the
            // salesperson or customer box depending on the text of the message.
            r = check_PiaoInfo();
            if (r != "")
            {
                MessageBox.Show(r + "，请检查！", _oPiaoOut.销售方式);
                if (r.Contains("业务员")) cb_业务员.Focus();
                if (r.Contains("顾客")) txt_顾客IME.Focus();
                return false;
            }
            r = check_SoldalixInfo();
            if (r != "")
            {
                // The text returned by check_SoldalixInfo is not shown; a fixed message is used
                // instead.
                MessageBox.Show("账务信息不完整，请检查！", _oPiaoOut.销售方式);
                dgv_Main.Focus();
                return false;
            }
            r = check_PriceOut();
            if (r != "")
            {
                MessageBox.Show(r, _oPiaoOut.销售方式);
                dgv_Main.Focus();
                return false;
            }

            // Returned rows block saving outright. The dialog only informs, because _is_询问 is
            // false.
            DataTable dt = check_低价销售_退货必须负数量();
            if (dt.Rows.Count > 0)
            {
                FrmD_整单提示 win = new FrmD_整单提示();
                win._dt = dt;
                win._str_提示 = "负数量必须大于售价，" + _oPiaoOut.销售方式 + "------";
                win._is_询问 = false;
                win.ShowDialog();
                dgv_Main.Focus();
                return false;
            }

            // Rows priced below cost only ask the user: Cancel aborts, and any other result lets
            // the check pass.
            dt = check_有低价销售权_检查是否低于进价();
            if (dt.Rows.Count > 0)
            {
                FrmD_整单提示 win = new FrmD_整单提示();
                win._dt = dt;
                win._str_提示 = "存在低于进价的交易，" + _oPiaoOut.销售方式 + "请吓清楚下一步-----";
                win._is_询问 = true;
                if (win.ShowDialog() == DialogResult.Cancel)
                {
                    dgv_Main.Focus();
                    return false;
                }
            }

            return true;
        }
        #endregion
        #endregion
    }
}
