using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Parameters;

namespace Finance
{
    public partial class FrmD_SupplierPay
    {
        /// <summary>
        /// 列出本次付款的进货票，每张票先按欠款额全额付款、优惠为0。
        /// </summary>
        private void Refresh_Dgv_Main()
        {
            dgv_Main.AutoGenerateColumns = false;
            string ids = string.Join(",", _strPiaoIDs.Split(',').Select(s => int.Parse(s.Trim()).ToString()));
            dgv_Main.DataSource = ((DataSet)SelectTicketInfo(new db_Piao_In(), " and 入库票ID in(" + ids + ")")).Tables[0];
            foreach (DataGridViewRow r in dgv_Main.Rows)
            {
                r.Cells["付款额"].Value = r.Cells["欠款额"].Value;
                r.Cells["优惠"].Value = 0;
            }
        }

        /// <summary>
        /// 实际付款、优惠额取明细合计，欠款额 = 应付金额 - 实际付款 - 优惠额。
        /// </summary>
        private void set_合计信息()
        {
            txt_实际付款.Text = SumColumn(dgv_Main, "付款额", "").ToString("F2");
            txt_优惠额.Text = SumColumn(dgv_Main, "优惠", "").ToString("F2");
            txt_欠款额.Text = (ToDecimal(txt_金额.Text) - ToDecimal(txt_实际付款.Text) - ToDecimal(txt_优惠额.Text)).ToString("F2");
        }

        /// <summary>
        /// 优惠额不超过最大优惠；付款加优惠在0与应付金额之间；应付金额 = 实际付款 + 优惠额 + 欠款额。
        /// </summary>
        private bool CheckInput()
        {
            decimal jine = ToDecimal(txt_金额.Text), fk = ToDecimal(txt_实际付款.Text), yh = ToDecimal(txt_优惠额.Text);
            string msg = "";
            if (yh > _JinE_最大优惠)
                msg = "优惠额超出最大优惠额！";
            else if ((jine > 0 && (fk + yh < 0 || fk + yh > jine)) || (jine < 0 && (fk + yh > 0 || fk + yh < jine)))
                msg = "实际付款与优惠额之和超出应付金额！";
            else if (jine != fk + yh + ToDecimal(txt_欠款额.Text))
                msg = "应付金额不等于实际付款、优惠额与欠款额之和！";
            if (msg == "")
                return true;
            ShowMessage(msg);
            return false;
        }
    }
}
