/*
 * Audits an inbound stock slip when the audit button is clicked. It validates the header and grid,
 * saves the slip, rejects new goods whose merchant codes repeat or already exist, and then takes
 * payment details or a confirmation before calling the shared audit routine. For credit-purchase
 * slips it then fills in missing default purchase prices. Finally it reloads the slip, switches
 * the form to view mode, shows the animation, optionally prints the payment record and closes.
 * Throughout, the handler reads and replaces the shared fields _oPiaoIn and _WindowState.
 */
using Frame;
using Parameters;
using Common;
using Finance;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Stock.Properties;

namespace Stock
{
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            // Only slips still in state "UU" can be audited, and nothing happens in view mode.
            if (_oPiaoIn.票状态 != "UU") return;
            if (_WindowState == "查看") return;
            // The grid's blank new row is counted, so a count of one or less means no real
            // entries.
            if (dgv_Main.Rows.Count <= 1)
            {
                MessageBox.Show("没有可审核的账目!");
                dgv_Main.Focus();
                return;
            }
            // A slip dated after today is silently not audited.
            if (DateTime.Compare(dtp_日期.Value.Date, DateTime.Now.Date) > 0) return;

            string str数据检测 = check_PiaoInfo();
            if (str数据检测 != "")
            {
                MessageBox.Show(str数据检测 + "\r\n请修改后再审核!");
                // Several keywords can match one message; each match moves the focus, so the last
                // matching field ends up focused.
                if (str数据检测.Contains("供应商")) txt_供应商IME.Focus();
                if (str数据检测.Contains("采购员")) { cb_采购员.DroppedDown = true; cb_采购员.Focus(); }
                if (str数据检测.Contains("仓库")) { cb_仓库.DroppedDown = true; cb_仓库.Focus(); }
                return;
            }

            int iPiaoID = 0, iTotal = 0;
            // Any result other than "OK" counts as failure, and iPiaoID then holds the row number
            // shown in the message.
            string str = check_SoldalixInfo(ref iPiaoID, ref iTotal);
            if (str != "OK")
            {
                MessageBox.Show(iPiaoID.ToString() + "行账目信息有误!");
                dgv_Main.Focus();
                return;
            }

            string str1 = check_条码_商家编码_重复检测项为空时();
            if (str1 != "")
            {
                MessageBox.Show(str1);
                return;
            }

            string str2 = check_条码重复();
            if (str2 != "")
            {
                FrmD_Dialog dlg = new FrmD_Dialog();
                ((FrmBaseFrame)dlg).lb_Caption.Text = "商家编号重复";
                dlg.Text = "提示";
                dlg.str_msg = "商品商家编号:\n\n" + str2.Replace(";", "\n").Replace("'", "");
                // Duplicate barcodes are only a warning: the user may continue, and Cancel aborts.
                if (dlg.ShowDialog() == DialogResult.Cancel) return;
            }

            // The slip is saved before auditing, so the checks and the audit below read stored
            // data rather than the grid.
            str数据检测 = SavePiaoSoldalixData();
            if (str数据检测 != "")
            {
                MessageBox.Show(str数据检测);
                dgv_Main.Focus();
                return;
            }

            o_Piao_In oPiao = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
            if (oPiao == null)
            {
                MessageBox.Show("单据不存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Once saved, a new slip is treated as existing, even if a later check aborts.
            if (_WindowState == "新增") _WindowState = "修改";

            string str_已存在的商品是否启用序列号管理 = Check_已存在商品();
            // This check gives up here without showing a message of its own.
            if (str_已存在的商品是否启用序列号管理 != "") return;
            str_已存在的商品是否启用序列号管理 = Check_已存在的商品是否启用序列号管理();
            if (str_已存在的商品是否启用序列号管理 != "")
            {
                MessageBox.Show(str_已存在的商品是否启用序列号管理);
                return;
            }

            o_Lib oLib = biz_Lib.Query_oByID(_oPiaoIn.仓库ID.ToString());
            if (oLib == null)
            {
                cb_仓库.ResetText();
                txt_仓库.Text = cb_仓库.Text;
                MessageBox.Show("仓库不存在,请重新选择!");
                return;
            }

            // For rows with no positive 商品ID and a non-empty 商家编码, a code is reported if it
            // appears earlier in the grid or already exists in the goods table. Quotes are doubled
            // for the SQL literal. Example: two rows with code A, not yet stored, leave str重复 as
            // "A,".
            List<string> lst商家编号 = new List<string>();
            string str重复 = "";
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow) continue;
                if (Frame.DataType.strToInt(Convert.ToString(row.Cells["商品ID"].Value)) > 0) continue;//只检测新商品
                string str商家编号 = Convert.ToString(row.Cells["商家编码"].Value);
                if (str商家编号 == "") continue;
                if (lst商家编号.Contains(str商家编号))
                    str重复 = str重复 + str商家编号 + ",";
                else if (biz_Goods.Query_oByCond(" where 商家编码='" + str商家编号.Replace("'", "''") + "'") == null)
                    lst商家编号.Add(str商家编号);
                else
                    str重复 = str重复 + str商家编号 + ",";
            }
            // Unlike the barcode warning, existing or repeated codes always stop the audit.
            if (str重复 != "")
            {
                FrmD_Dialog dlg = new FrmD_Dialog();
                ((FrmBaseFrame)dlg).lb_Caption.Text = "商品已存在";
                dlg.Text = "提示";
                dlg.str_msg = "商品商家编号如下:\n\n" + str重复.Replace(",", "\n").Replace("'", "");
                dlg.ShowDialog();
                return;
            }

            // The freshly queried slip replaces the form's copy, so the amount passed to payment
            // is the saved one.
            _oPiaoIn = oPiao;
            stru_付款参数集 str_参数 = null;
            bool _IsPrint = false;
            // Initialisation by new-goods entry asks for payment details, recorded as a customer
            // sale for 零售单 and as a supplier purchase otherwise. Any other mode only asks for
            // confirmation and passes null parameters.
            if (_enum_库存初始化方式 == Enum_库存初始化方式.新商品入库)
            {
                enumFinanceRec _enum_FinanceRec = enumFinanceRec.供应商_采购;
                if (_PiaoType == "零售单") _enum_FinanceRec = enumFinanceRec.顾客_销售;
                Finance.FrmD_公共付款对话框 dlg1 = new Finance.FrmD_公共付款对话框(_enum_FinanceRec, _oSupplier, (o_Customer)null, _oPiaoIn.入库金额);
                dlg1.TopMost = true;
                dlg1._日期 = this.dtp_日期.Value.Date;
                if (dlg1.ShowDialog() == DialogResult.Cancel) return;
                str_参数 = dlg1._stru_返回参数;
                _IsPrint = dlg1._IsPrint;
            }
            else if (MessageBox.Show("是否确认初始化?", "提示", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question) == DialogResult.Cancel)
            { return; }

            stru_付款返回 _oFuKuan = Parameters.CaiGou.采购入库.Auditing_采购入库_采购退货(oPiao.入库票ID.ToString(), str_参数, _enum_库存初始化方式);
            // A non-empty strMsg means the audit failed.
            if (_oFuKuan.strMsg != "")
            {
                MessageBox.Show(_oFuKuan.strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (_PiaoType == "入库赊购单")
            {
                Frm_进度条 frm = null;
                os_Soldalix_In oZhangs = biz_Soldalix_In.Query_osByCond(Parameters.My_System.global_Sql.SqlCond_入库票ID(_oPiaoIn.入库票ID));
                // A progress window is shown only for more than 200 entries.
                if (oZhangs.objs.Length > 200)
                {
                    frm = new Frm_进度条();
                    frm._str_标题 = "正在更新商品进价...";
                    frm.Show();
                }
                if (oZhangs.objs != null && oZhangs.objs.Length != 0)
                {
                    int iStep = 1;
                    foreach (o_Soldalix_In oSoldalix in oZhangs.objs)
                    {
                        if (frm != null) frm.AddValue(oZhangs.objs.Length, iStep++);
                        // Only goods with no default purchase price (0) take this entry's positive
                        // 进价; other goods keep theirs.
                        if (oSoldalix.进价 <= 0) continue;
                        o_Goods oGoods = biz_Goods.Query_oByID(oSoldalix.商品ID.ToString());
                        if (oGoods == null || oGoods.默认进价 != 0) continue;
                        oGoods.默认进价 = oSoldalix.进价;//商品未设进价时取本次入库单价
                        biz_Goods.Modify(oGoods, "默认进价");
                    }
                }
                if (frm != null) frm.Close();
            }

            // The slip is reloaded after auditing so the animation shows the stored amount and
            // outstanding debt.
            _oPiaoIn = biz_Piao_In.Query_oByID(oPiao.入库票ID.ToString());
            _WindowState = "查看";
            setControlsReadOnly();
            PlayDongHua(_PiaoType, _oPiaoIn.入库金额, _oPiaoIn.欠款额);
            if (_IsPrint)
            {
                // The payment record printed is the one whose ID the audit returned.
                Common.ToPrint.print_收付款(biz_YingSF_rec.Query_oByID(_oFuKuan.Int_付款记录ID.ToString()), Common.printType.财务模块);
            }
            this.Close();
        }
    }
}
