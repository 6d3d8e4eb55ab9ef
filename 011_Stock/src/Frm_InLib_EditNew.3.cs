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
        /// <summary>
        /// Approves the receipt: it validates, saves, posts the payment, fills in missing goods
        /// purchase prices, then locks and closes the form. Any failed check returns with the form
        /// left open.
        /// </summary>
        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            if (_oPiaoIn.str_状态 != "未审核") return;
            if (_WindowState == "查看") return;
            // The grid keeps a blank new-row line, so a count of one means there are no entries.
            if (dgv_Main.Rows.Count <= 1)
            {
                MyMessageBox.ShowBox("没有可审核的账目!");
                dgv_Main.Focus();
                return;
            }
            // A date later than today stops approval without any message.
            if (DateTime.Compare(dtp_日期.Value, DateTime.Now.Date) > 0) return;

            string str数据检测 = check_PiaoInfo();
            if (str数据检测 != "")
            {
                MyMessageBox.ShowBox(str数据检测 + "\r\n请修改后再审核!");
                // The field to focus is picked by keywords in the message text, so changing the
                // wording of check_PiaoInfo messages changes which control gets focus.
                if (str数据检测.Contains("供应商")) txt_供应商IME.Focus();
                if (str数据检测.Contains("采购员")) { cb_采购员.DroppedDown = true; cb_采购员.Focus(); }
                if (str数据检测.Contains("仓库")) { cb_仓库.DroppedDown = true; cb_仓库.Focus(); }
                return;
            }

            int iPiaoID = 0, iTotal = 0;
            string str = check_SoldalixInfo(ref iPiaoID, ref iTotal);
            if (str != "OK")
            {
                MyMessageBox.ShowBox(iPiaoID.ToString() + "行账目信息有误!");
                dgv_Main.Focus();
                return;
            }

            string str1 = check_条码_商家编码_重复检测项为空时();
            if (str1 != "")
            {
                MyMessageBox.ShowBox(str1);
                return;
            }

            string str2 = check_条码重复();
            if (str2 != "")
            {
                FrmD_Dialog dlg = new FrmD_Dialog();
                ((FrmBaseFrame)dlg).lb_Caption.Text = "商家编号重复";
                dlg.Text = "提示";
                dlg.str_msg = "商品商家编号:\n\n" + str2.Replace(";", "\n").Replace("'", "");
                // A duplicate merchant code is only a warning here. Cancel aborts, and any other
                // answer goes on to save.
                if (dlg.ShowDialog() == DialogResult.Cancel) return;
            }

            // The receipt is saved before the later checks and before payment. A return after this
            // point leaves it saved but still unapproved.
            str数据检测 = SavePiaoSoldalixData();
            if (str数据检测 != "")
            {
                MyMessageBox.ShowBox(str数据检测);
                dgv_Main.Focus();
                return;
            }

            o_Piao_In oPiao = Piao_In_Helper.Get_oPiao_In(" int_PiaoID=" + _oPiaoIn.int_ID.ToString());
            if (oPiao == null)
            {
                MessageBox.Show("单据不存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The receipt now exists, so a retry must update it instead of adding it again.
            if (_WindowState == "新增") _WindowState = "修改";

            string str_已存在的商品是否启用序列号管理 = Check_已存在商品();
            if (str_已存在的商品是否启用序列号管理 != "") return;
            str_已存在的商品是否启用序列号管理 = Check_已存在的商品是否启用序列号管理();
            if (str_已存在的商品是否启用序列号管理 != "")
            {
                MyMessageBox.ShowBox(str_已存在的商品是否启用序列号管理);
                return;
            }

            o_Lib oLib = Lib_Helper.Get_oLib(_oPiaoIn.int_仓库ID.ToString());
            if (oLib == null)
            {
                cb_仓库.ResetText();
                txt_仓库.Text = cb_仓库.Text;
                MyMessageBox.ShowBox("仓库不存在,请重新选择!");
                return;
            }

            // Only rows with no goods ID are new goods. A merchant code counts as a clash if it
            // appears twice in the grid or already exists in the goods table. Single quotes are
            // doubled before the code goes into the filter.
            List<string> lst商家编号 = new List<string>();
            string str重复 = "";
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow) continue;
                if (DataConverter.ObjectToInt(row.Cells["int_商品ID"].Value) > 0) continue;//只检测新商品
                string str商家编号 = DataConverter.ObjectToString(row.Cells["str_商家编号"].Value);
                if (str商家编号 == "") continue;
                if (lst商家编号.Contains(str商家编号))
                    str重复 = str重复 + str商家编号 + ",";
                else if (Goods_Helper.Get_oGoods(" str_商家编号='" + str商家编号.Replace("'", "''") + "'") == null)
                    lst商家编号.Add(str商家编号);
                else
                    str重复 = str重复 + str商家编号 + ",";
            }
            if (str重复 != "")
            {
                FrmD_Dialog dlg = new FrmD_Dialog();
                ((FrmBaseFrame)dlg).lb_Caption.Text = "商品已存在";
                dlg.Text = "提示";
                dlg.str_msg = "商品商家编号如下:\n\n" + str重复.Replace(",", "\n").Replace("'", "");
                dlg.ShowDialog();
                return;
            }

            // From here the form works on the reloaded copy of the saved receipt.
            _oPiaoIn = oPiao;
            stru_付款参数集 str_参数 = null;
            bool _IsPrint = false;
            // Credit purchases collect payment details from the dialog. Other modes only ask for
            // confirmation, and they pass null parameters to the payment call.
            if (_enum_库存初始化方式 == Enum_库存初始化方式.赊购入库)
            {
                enumFinanceRec _enum_FinanceRec = enumFinanceRec.赊购;
                if (_PiaoType == "零售单") _enum_FinanceRec = enumFinanceRec.零售收入;
                Finance.FrmD_公共付款对话框 dlg1 = new Finance.FrmD_公共付款对话框(_enum_FinanceRec, _oSupplier, (o_Customer)null, DataConverter.ToJson(_oPiaoIn));
                dlg1.TopMost = true;
                dlg1._日期 = this.dtp_日期.Value.Date;
                if (dlg1.ShowDialog() == DialogResult.Cancel) return;
                str_参数 = dlg1._stru_返回参数;
                _IsPrint = dlg1._IsPrint;
            }
            else if (MessageBox.Show("是否确认初始化?", "提示", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question) == DialogResult.Cancel)
            { return; }

            // A non-empty message means the payment failed. Prices are then not updated and the
            // form stays editable.
            stru_付款返回 _oFuKuan = Supplier_Helper.付款(oPiao.入库票ID.ToString(), str_参数, _enum_库存初始化方式);
            if (_oFuKuan.strMsg != "")
            {
                MessageBox.Show(_oFuKuan.strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (_PiaoType == "入库赊购单")
            {
                Frm_进度条 frm = null;
                os_Soldalix_In oZhangs = Soldalix_In_Helper.Get_osSoldalix_In(" int_PiaoID=" + _oPiaoIn.int_ID.ToString());
                // The progress window only appears for more than 200 rows.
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
                        if (frm != null) frm.Step(oZhangs.objs.Length, iStep++);
                        // A purchase price is filled in only when it is still zero, and never
                        // overwritten. For example, goods with a price of 0 received at 12.5 get
                        // 12.5, while goods already at 10 keep 10.
                        if (oSoldalix.进价 <= 0) continue;
                        o_Goods oGoods = DataConverter.ToStongGoods(oSoldalix.商品ID.ToString());
                        if (oGoods == null || oGoods.默认进价 != 0) continue;
                        oGoods.默认进价 = oSoldalix.dec_单价;//商品未设进价时取本次入库单价
                        oGoods.Update("dec_进价");
                    }
                }
                if (frm != null) frm.Close();
            }

            // The receipt is reloaded so the form shows its approved state before it is locked.
            _oPiaoIn = Piao_In_Helper.Get_oPiao_In_ByID(oPiao.入库票ID.ToString());
            _WindowState = "查看";
            setControlsReadOnly();
            PlayDongHua(_PiaoType, _oPiaoIn.int_ID, _oPiaoIn.str_单据编号);
            // Printing uses the payment record ID returned by the payment call, not the receipt
            // ID.
            if (_IsPrint)
            {
                ConServerMessage.SingePrintShow(_oFuKuan.Int_付款记录ID.ToString(), Common.printType.财务模块);
            }
            this.Close();
        }
    }
}
