/*
 * Runs checkout for this POS sale form. Pay saves the ticket through SavePiaoSoldalix and reloads
 * it by its sale ticket ID. It redraws dgv_Main, checks each row for quantity, cost price and
 * stock, then opens the payment dialog, saves the payment, sets the 结算 busy state, optionally
 * prints and resets the window with InitWindowShow. btn_挂单_Click saves the ticket with no payment
 * step and detaches the cb_仓库 handler for the duration. Both methods share form state such as
 * _oCustomer, _oPiaoOut and lb_状态.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;

using Frame;

namespace Stock
{
	public partial class Frm_LibPOS : Frame.FrmBaseFrame
	{
        private void Pay()
        {
            if (!Common.testSomething._testHenHao) return;

            if (_oCustomer == null)
            {
                MessageBox.Show("请先选择客户!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // A non-empty result is the error text, and it stops Pay before anything is saved.
            string _strNo_Serial = check_POS销售不允许使用序列号商品();
            if (_strNo_Serial != "")
            {
                // 检查是否存在序列号商品
                Common.MessageBox.ShowError(_strNo_Serial);
                return;
            }

            if (!check_商品列表零售价检查()) return;

            if (SavePiaoSoldalix() == false)
            {
                return;
            }

            // An empty ticket number after the save ends Pay with no message.
            if (_oPiaoOut.f_票_编号() == "") return;

            // 重新读取票据
            _oPiaoOut = (o_Piao_Out)o_Piao_Out.get_by_Where("ID=" + _oPiaoOut.销售票ID().ToString());
            if (_oPiaoOut == null)
            {
                MessageBox.Show("未找到该票据!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The grid is redrawn from the reloaded ticket, so the row checks below read the saved
            // values.
            showDgv(_oPiaoOut);

            string _str_数量提示 = "", _str_进价提示 = "", _str_库存提示 = "", _str_低价提示 = "";

            // Row checks run only when lb_状态 is empty, which is the "POS销售单" case chosen below;
            // for "POS挂单销售单" they are skipped and only the 返现 check runs.
            if (lb_状态.Text == "")
            {
                foreach (DataGridViewRow r in dgv_Main.Rows)
                {
                    if (r == null) continue;
                    if (r.Cells["数量"].Value == null) continue;
                    if (r.Cells["销售价"].Value == null) continue;
                    if (r.Cells["进价"].Value == null) continue;

                    // decimal.Parse throws on cell text that is not a number in the current
                    // culture.
                    decimal _d销售价 = decimal.Parse(r.Cells["销售价"].Value.ToString());
                    decimal _d进价 = decimal.Parse(r.Cells["进价"].Value.ToString());
                    decimal _d数量 = decimal.Parse(r.Cells["数量"].Value.ToString());

                    string _str_商品 = r.Cells["商品"].Value.ToString();
                    // The spec is appended between spaces, so 商品 "Pen" with 规格 "0.5mm" is shown as
                    // "Pen 0.5mm ".
                    if (r.Cells["规格"].Value.ToString().Trim() != "")
                    {
                        _str_商品 = _str_商品 + " " + r.Cells["规格"].Value.ToString().Trim() + " ";
                    }

                    if (_d数量 == 0)
                    {
                        _str_数量提示 = _str_数量提示 + _str_商品 + " 数量为零!\n";
                    }

                    // 低于进价销售
                    if (Convert.ToInt32(r.Cells["赠品"].Value) == 0 && _d销售价 < _d进价 && _d销售价 != 0)
                    {
                        // Gift rows and rows priced at zero are never flagged. A user with
                        // _IsHave_低于进价销售权 gets a yes/no warning later, and any other user gets a
                        // blocking message. For example, price 8 against cost 10 on a non-gift row
                        // is flagged.
                        if (_IsHave_低于进价销售权)
                        {
                            _str_低价提示 = _str_低价提示 + _str_商品 + " 销售价低于进价：" + _d进价.ToString("#,##,##0.0000") + "\n";
                        }
                        else
                        {
                            _str_进价提示 = _str_进价提示 + _str_商品 + " 销售价低于进价：" + _d进价.ToString("#,##,##0.0000") + "，无权低于进价销售!\n";
                        }
                    }

                    // 库存检查
                    if (Frame.global_Set.Allow产生负库存)
                    {
                        // When negative stock is allowed, a shortfall only adds to a warning the
                        // user may accept. Otherwise the same text joins _str_数量提示 and blocks the
                        // sale.
                        string _str_库存 = Check_指定行数量超过库存(r.Index);
                        if (_str_库存 != "")
                        {
                            _str_库存提示 = _str_库存提示 + _str_库存 + "\n";
                        }
                    }
                    else
                    {
                        string _str_库存 = Check_指定行数量超过库存(r.Index);
                        if (_str_库存 != "")
                        {
                            _str_数量提示 = _str_数量提示 + _str_库存 + "\n";
                        }
                    }
                }
            }

            // Messages come in a fixed order: the blocking quantity and stock text, then the
            // blocking cost text, then the two yes/no warnings. Those warnings default to No, so
            // pressing Enter cancels.
            if (_str_数量提示 != "")
            {
                MessageBox.Show(_str_数量提示, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (_str_进价提示 != "")
            {
                MessageBox.Show(_str_进价提示, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (_str_库存提示 != "")
            {
                if (MessageBox.Show(_str_库存提示, "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
            }

            if (_str_低价提示 != "")
            {
                if (MessageBox.Show(_str_低价提示, "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
            }

            // 判断 是否 有返现
            if (lb_状态.Text != "")
            {
                // Any 返现 rows must be confirmed in FrmD_整单提示 before the payment dialog opens.
                DataTable _dt = (System.Data.DataTable)_oPiaoOut.get_附属表_POS返现();
                if (_dt != null && _dt.Rows.Count != 0)
                {
                    Common.FrmD_整单提示 dlg = new Common.FrmD_整单提示();
                    dlg._str_提示 = "本单存在返现，请确认!";
                    dlg._dt = _dt;
                    if (dlg.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
            }

            Finance.FrmD_销售_Pay p = new Finance.FrmD_销售_Pay();
            p._PiaoType = lb_状态.Text == "" ? "POS销售单" : "POS挂单销售单";
            // The payment dialog is filled from the reloaded ticket, so it sees the saved amounts
            // and date, not the form's fields.
            p._YingShouFuJinE = _oPiaoOut.f_技术_附加金额();
            p._oCustomer = _oCustomer;
            p._日期 = _oPiaoOut.日期().Date;
            p._票ID = _oPiaoOut.销售票ID();
            p._IS_POS销售 = true;
            if (p.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // Save reports failure as a non-empty string. On failure the ticket is already saved,
            // but Pay stops before the window is reset.
            string _str_收款错误 = p.stru_销售收款.Save();
            if (_str_收款错误 != "")
            {
                MessageBox.Show(_str_收款错误, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The busy state is taken only after the payment is saved. If it cannot be taken, the
            // window is neither printed nor reset.
            if (!Parameters.My_System.Set_BusyState(Parameters.My_System.BusyState_功能.结算))
            {
                Common.MessageBox.ShowError("系统正忙，请稍后再试!");
                return;
            }

            // A print error is shown but does not skip InitWindowShow, so the form is reset either
            // way.
            try
            {
                if (Frame.global_Set.iPrintPiaoWithPay == 1)
                {
                    Print(_oPiaoOut.销售票ID().ToString(), false);
                }
            }
            catch (Exception vE)
            {
                Common.MessageBox.ShowError(vE.Message);
            }

            InitWindowShow();
        }

        private void btn_挂单_Click(object sender, EventArgs e)
        {
            // The handler is detached so that any cb_仓库 change made while saving or resetting does
            // not run cb_仓库_SelectedIndexChanged. Each exit path reattaches it once, because
            // adding it twice would make it fire twice.
            cb_仓库.SelectedIndexChanged -= new EventHandler(cb_仓库_SelectedIndexChanged);

            if (!check_商品列表零售价检查())
            {
                cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
                return;
            }
            // As in Pay, a failed save returns and leaves the sale on screen.
            if (SavePiaoSoldalix() == false)
            {
                cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
                return;
            }

            // A held ticket skips the customer, serial-number, quantity, cost and stock checks and
            // the payment. If the busy state cannot be taken, the ticket stays saved but the
            // window is not reset.
            if (Parameters.My_System.Set_BusyState(Parameters.My_System.BusyState_功能.结算))
            {
                InitWindowShow();
                set_刷新合计();
                cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
            }
            else
            {
                cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
                Common.MessageBox.ShowError("系统正忙，请稍后再试!");
            }
        }
	}
}
