/*
 * Shows how many member points each visible payment row earns when its method is bank card (银行卡).
 * It also shows the points-balance label whenever any such row exists. The dialog's Dispose
 * override lives here too.
 */
using System;
using System.Windows.Forms;

using Frame;
namespace Finance
{
    public partial class FrmD_销售_Pay : Frame.FrmBaseDialog
    {
        #region 计算积分
        private void change_积分显示()
        {
            // Both labels are hidden first, so each call works out visibility afresh. The balance
            // label ends visible if any bank-card row turns it on.
            lb_积分折现1.Visible = false;
            lb_积分余额.Visible = false;
            if (cb_收款方式1.Text == "银行卡")
            {
                lb_积分折现1.Visible = true;
                lb_积分余额.Visible = true;
                // The amount is read as an integer and divided by the global points rate. With a
                // rate of 100, an amount of 300 shows 会员3积分 after F0 formatting.
                Decimal scashSum1 = (Decimal)DataType.strToInt(txt_收款1.Text) / Frame.global_Set.JiFen_ZheXian;
                lb_积分折现1.Text = ("会员" + scashSum1.ToString("F0") + "积分");
            }
            if (pl_2种付款.Visible)
            {
                // Rows 2 and 3 reset their labels only while their panels are visible. A hidden
                // panel's label keeps its last state.
                lb_积分折现2.Visible = false;
                if (cb_收款方式2.Text == "银行卡")
                {
                    lb_积分余额.Visible = true;
                    lb_积分折现2.Visible = true;
                    Decimal scashSum2 = (Decimal)DataType.strToInt(txt_收款2.Text) / Frame.global_Set.JiFen_ZheXian;
                    lb_积分折现2.Text = ("会员" + scashSum2.ToString("F0") + "积分");
                }
            }
            if (pl_3种付款.Visible)
            {
                lb_积分折现3.Visible = false;
                if (cb_收款方式3.Text == "银行卡")
                {
                    lb_积分余额.Visible = true;
                    lb_积分折现3.Visible = true;
                    Decimal scashSum3 = (Decimal)DataType.strToInt(txt_收款3.Text) / Frame.global_Set.JiFen_ZheXian;
                    lb_积分折现3.Text = ("会员" + scashSum3.ToString("F0") + "积分");
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Frees the designer-created components before the base dialog disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
