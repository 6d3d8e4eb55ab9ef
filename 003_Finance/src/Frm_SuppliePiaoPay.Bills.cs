/*
 * A supplier payment window lists one supplier's purchase tickets, filtered by an optional date
 * range, outbound method and ticket number, and reads that supplier's opening balances. _oSupplier
 * must be assigned before the form loads, since every query and payment is keyed by its DiZhi
 * value. Payments go through modal dialogs that return a stru_付款返回. On success the form refreshes
 * the affected figures, sets _Is_已经收款, and either prints the payment record or shows a message.
 * Closing the form re-enables its owner.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Frame;
using DevComponents.DotNetBar.Rendering;
using ItemsSetting;
using DevComponents.DotNetBar;
using RightManage;
using Common;

namespace Finance
{
    public partial class Frm_SuppliePiaoPay : FrmBaseSizeFrame
    {
        public Frm_SuppliePiaoPay()
        {
            InitializeComponent();
            Ctrler自动调用(this);
        }
        /// <summary>
        /// Without a supplier the load stops after the warning, so no grid relation, date range or
        /// data is set up.
        /// </summary>
        private void Frm_SuppliePiaoPay_Load(object sender, EventArgs e)
        {
            if (_oSupplier == null) { MessageBox.Show("供应商对象为空"); return; }
            dgvToolButton2.GetRelation(5222);
            lb_Caption.Text = "供应商付款-票 (" + _oSupplier + ")";
            dgv_PayFor.ReadOnly = false;
            dtp_日期.Value = MasterF.MasterInfo.Curr_DateTime.AddMonths(-1);
            VoucherReport.绑定日期查询(dtp_日期, MasterF.MasterInfo.Curr_DateTime);
            // A selection is needed before RefreshPiaoData, which calls SelectedItem.ToString()
            // and would throw on a null item.
            cb_出库方式.SelectedIndex = 0;
            RefreshPiaoData();
            Refresh_期初应收();
        }
        private void Refresh_期初应收()
        {
            // Replaces the field with a freshly fetched supplier object, so the payment button
            // reads current opening balances rather than those from when the form opened.
            _oSupplier = (o_Supplier)param.GetParaObj(_oSupplier.DiZhi.ToString());
            decimal 期初欠款额 = _oSupplier.期初欠款额;
            txt_期初欠款额.Text = 期初欠款额.ToString("0.00");
            txt_期初已付额.Text = _oSupplier.期初已付额.ToString("0.00");
            txt_期初应付额.Text = _oSupplier.期初应付额.ToString("0.00");
            txt_期初优惠额.Text = _oSupplier.期初优惠额.ToString("0.00");
        }
        private void btn_对期初付款_Click(object sender, EventArgs e)
        {
            decimal 期初欠款额 = _oSupplier.期初欠款额;
            // A zero opening debt means there is nothing to settle, so the payment dialog is never
            // shown.
            if (期初欠款额 == 0.00m) { MessageBox.Show("该供应商没有期初应付款需要处理!"); return; }
            FrmD_公共付款对话框 frm = new FrmD_公共付款对话框(enumFinanceRec.供应商_采购, _oSupplier, null, 期初欠款额) { _日期 = MasterF.MasterInfo.Curr_DateTime.Date };
            if (frm.ShowDialog() == DialogResult.Cancel) { return; }
            if (OWMessageBox.Show("提示", "确定要付款吗?", MessageBoxButtons.OKCancel) == DialogResult.Cancel) { return; }
            Parameters.stru_付款返回 返回 = (Parameters.stru_付款返回)frm._stru_返回参数;
            // Any non-blank strMsg from the dialog counts as a failure.
            if (返回.strMsg.Trim() != "") { MessageBox.Show("付款失败!"); return; }
            OWMessageBox.Show("提示", "收款金额:" + 返回.金额.ToString("0.00"));
            OWMessageBox.Show("付款成功", "收款金额:" + 返回.金额.ToString("0.00"));
            Refresh_期初应收();
            _Is_已经收款 = true;
            if (frm._IsPrint)
            {
                PrintBill.PrintFinance(返回.Int_付款记录ID.ToString(), Common.printType.WPS打印);
            }
            else { MessageBox.Show("付款完成!"); }
        }
        /// <summary>
        /// Joins the PiaoID of every row whose FangAnType is 1 with commas. For example, rows
        /// marked 1, 0, 1 with IDs 12, 13, 15 give "12,15". Null marks are written back into the
        /// grid as 0, and an empty grid or no marked rows yields "".
        /// </summary>
        private string GetSelectPiaoID()
        {
            if (dgv_PayFor.RowCount < 1) { return ""; }
            string strPiaoIDs = "";
            for (int i = 0; i < dgv_PayFor.RowCount; i++)
            {
                if (dgv_PayFor.Rows[i].Cells["FangAnType"].Value == null) { dgv_PayFor.Rows[i].Cells["FangAnType"].Value = 0; }
                if (int.Parse(dgv_PayFor.Rows[i].Cells["FangAnType"].Value.ToString()) != 1) { continue; }
                strPiaoIDs = strPiaoIDs + dgv_PayFor.Rows[i].Cells["PiaoID"].Value.ToString() + ",";
            }
            if (strPiaoIDs.Trim() == "") { return ""; }
            // Drops the trailing comma left by the loop.
            return strPiaoIDs.Substring(0, strPiaoIDs.Length - 1);
        }

        private void btn_查询票_Click(object sender, EventArgs e)
        {
            RefreshPiaoData();
        }
        /// <summary>
        /// 查询票
        /// </summary>
        private void RefreshPiaoData()
        {
            // The filter always starts with the supplier ID. The date clause is inclusive at both
            // ends and is added only while chk_日期 is checked.
            string SearchPiaoSql = "供应商ID=" + _oSupplier.DiZhi;
            DataSet ds = null;
            string[] 尾 = new string[6];
            string 颈 = "";

            if (chk_日期.Checked)
            {
                颈 = SearchPiaoSql;
                尾[0] = 颈;
                尾[1] = " and 日期>='";
                尾[2] = dtp_日期.Value.ToString("yyyy-MM-dd");
                尾[3] = "' and 日期<='";
                尾[4] = dtp_日期.EndValue.ToString("yyyy-MM-dd");
                尾[5] = "' ";
                SearchPiaoSql = String.Concat(尾);
            }
            if (cb_出库方式.SelectedItem.ToString() != "-全部-")
            {
                // Single quotes are doubled so the typed text stays inside its quoted literal.
                SearchPiaoSql = SearchPiaoSql + " and 出库方式='" + cb_出库方式.SelectedItem.ToString().Replace("'", "''") + "'";
            }
            if (txt_票号.Text.Trim() != "")
            {
                SearchPiaoSql = SearchPiaoSql + " and 票号='" + txt_票号.Text.Trim().Replace("'", "''") + "'";
            }

            ds = new db_YingSF_rec().GetDs_票查询(_oSupplier.DiZhi.ToString(), chk_显示完全付款的票.Checked, SearchPiaoSql);

            // With no rows, the grid and the summary text are both cleared.
            if (ds == null || ds.Tables == null || ds.Tables[0].Rows.Count <= 0) { dgv_PayFor.SetDgvData(null); txt_合计PayFor.Text = ""; return; }
            dgv_PayFor.SetDgvData(ds.Tables[0]);
            // Each summary label reads a different column: 片数 sums 数量, 净数 sums 金额, 应付 sums 已核对重,
            // and 已付款 sums 实收净数.
            txt_合计PayFor.Text =
                "共:" + dgv_PayFor.RowCount +
                "条" +
                " 片数:" + dgv_PayFor.获取合计("数量", "") +
                " 净数:" + dgv_PayFor.获取合计("金额", "") +
                " 应付:" + dgv_PayFor.获取合计("已核对重", "") +
                " 已付款:" + dgv_PayFor.获取合计("实收净数", "");
        }
        private void btn_对所有票付款_Click(object sender, EventArgs e)
        {
            if (dgv_PayFor.RowCount < 1) { return; }
            string strPiaoID = GetSelectPiaoID();
            if (strPiaoID.Trim() == "") { MessageBox.Show("请选择将要付款的票"); return; }

            decimal 总应付金额 = 0;
            // The total payable is the sum of 已核对重 over the marked tickets as reloaded by param.
            // If the lookup returns null, the total stays 0 and the dialog still opens.
            Parameters.os_Piao_In os_Piao_In = (Parameters.os_Piao_In)param.GetParaObj("供应商付款-票:票ID in(" + strPiaoID + ")");
            if (os_Piao_In != null)
            {
                Parameters.o_Piao_In[] os = os_Piao_In.objs;
                for (int i = 0; i < os.Length; i++)
                {
                    Parameters.o_Piao_In o_Piao_In = os[i];
                    总应付金额 = 总应付金额 + o_Piao_In.已核对重;
                }
            }
            FrmD_SupplierPay frm = new FrmD_SupplierPay();
            frm._JinE_总应付金额 = 总应付金额;
            frm._oSupplier = _oSupplier;
            frm._strPiaoIDs = GetSelectPiaoID();
            if (frm.ShowDialog() == DialogResult.Cancel) { return; }
            Parameters.stru_付款返回 返回 = (Parameters.stru_付款返回)frm.stru_付款信息;
            // Unlike the opening-balance payment, this strMsg is not trimmed, so whitespace alone
            // aborts the payment.
            if (返回.strMsg != "") { MessageBox.Show(返回.strMsg + "\n 付款未完成!"); return; }
            OWMessageBox.Show("提示", "收款金额:" + 返回.金额.ToString("0.00"));
            OWMessageBox.Show("付款成功", "收款金额:" + 返回.金额.ToString("0.00"));
            // Reloads the tickets so paid amounts and fully paid filtering reflect the new
            // payment.
            RefreshPiaoData();
            _Is_已经收款 = true;
            if (frm._IsPrint)
            {
                PrintBill.PrintFinance(返回.Int_付款记录ID.ToString(), Common.printType.WPS打印);
            }
            else { MessageBox.Show("付款完成!"); }
        }
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // This only toggles the picker; the query itself checks chk_日期 when it runs.
            dtp_日期.Enabled = chk_日期.Checked;
        }

        private void Frm_SuppliePiaoPay_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Re-enables the owner form when one is set.
            if (this.Owner != null)
            {
                this.Owner.Enabled = true;
            }
        }
        /// <summary>
        /// 采购单明细
        /// </summary>
        private void btn_采购明细_Click(object sender, EventArgs e)
        {
            // Opens the detail of the first selected row as a purchase ticket and does nothing
            // when no row is selected.
            if (dgv_PayFor.RowCount < 1) { return; }
            if (dgv_PayFor.SelectedRows.Count < 1) { return; }

            string id = dgv_PayFor.SelectedRows[0].Cells["PiaoID"].Value.ToString();
            FrmD_YingSF_PiaoDetail frm = new FrmD_YingSF_PiaoDetail();
            frm._票类型 = FrmD_YingSF_PiaoDetail.PiaoType.采购票;
            frm._票ID = id;
            frm.ShowDialog();
        }  
        

        private void dgv_PayFor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
           // Routing through PerformClick reuses the button's guards against an empty grid or
           // missing selection.
           btn_采购明细.PerformClick();
        }

        private void dgv_PayFor_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            // Behaves the same as the other double-click handler.
            btn_采购明细.PerformClick();
        }
    }
}
