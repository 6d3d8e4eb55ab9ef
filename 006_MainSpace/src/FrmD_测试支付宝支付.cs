/*
 * A dialog for a test Alipay charge. On load it fills in an order number, and once shown it puts
 * the cursor in the auth-code box. On OK it checks the auth code and the amount, then passes both
 * with the order number to Frame.biz_移动支付.do_支付宝支付. An empty reply closes the dialog with OK, and
 * any other reply is shown as the error while the dialog stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace MainSpace
{
    public class FrmD_测试支付宝支付 : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txt_订单唯一编号;
        private System.Windows.Forms.TextBox txt_付款金额;
        private System.Windows.Forms.TextBox txt_手机支付授权码;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txt_订单唯一编号 = new System.Windows.Forms.TextBox();
            this.txt_付款金额 = new System.Windows.Forms.TextBox();
            this.txt_手机支付授权码 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 204);
            this.panel_Bottom.Size = new System.Drawing.Size(611, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(370, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(611, 40);
            this.lb_Caption.Text = "测试支付宝支付";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(514, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(611, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_订单唯一编号);
            this.panel_Main.Controls.Add(this.txt_付款金额);
            this.panel_Main.Controls.Add(this.txt_手机支付授权码);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.label7);
            this.panel_Main.Controls.Add(this.label8);
            this.panel_Main.Size = new System.Drawing.Size(611, 248);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label8, 0);
            this.panel_Main.Controls.SetChildIndex(this.label7, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_手机支付授权码, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_付款金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_订单唯一编号, 0);
            // 
            // txt_订单唯一编号
            // 
            this.txt_订单唯一编号.Location = new System.Drawing.Point(183, 75);
            this.txt_订单唯一编号.Name = "txt_订单唯一编号";
            this.txt_订单唯一编号.Size = new System.Drawing.Size(321, 23);
            this.txt_订单唯一编号.TabIndex = 8;
            // 
            // txt_付款金额
            // 
            this.txt_付款金额.Location = new System.Drawing.Point(183, 102);
            this.txt_付款金额.Name = "txt_付款金额";
            this.txt_付款金额.Size = new System.Drawing.Size(321, 23);
            this.txt_付款金额.TabIndex = 7;
            this.txt_付款金额.Text = "0.01";
            // 
            // txt_手机支付授权码
            // 
            this.txt_手机支付授权码.Location = new System.Drawing.Point(183, 129);
            this.txt_手机支付授权码.Name = "txt_手机支付授权码";
            this.txt_手机支付授权码.Size = new System.Drawing.Size(321, 23);
            this.txt_手机支付授权码.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(89, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 14);
            this.label4.TabIndex = 11;
            this.label4.Text = "付款金额(元)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(75, 133);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 14);
            this.label7.TabIndex = 10;
            this.label7.Text = "手机支付授权码";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(131, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 14);
            this.label8.TabIndex = 9;
            this.label8.Text = "订单号";
            // 
            // FrmD_测试支付宝支付
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 288);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_测试支付宝支付";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_微信支付参数_Load);
            this.Shown += new System.EventHandler(this.FrmD_测试支付宝支付_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #region 构造函数
        public FrmD_测试支付宝支付()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体加载
        private void FrmD_微信支付参数_Load(object sender, EventArgs e)
        {
            // The order number is date and time joined by '+' plus a number from 1 to 9999, since
            // Next's upper bound is exclusive. Two loads in the same second can therefore repeat a
            // number.
            this.txt_订单唯一编号.Text = DateTime.Now.ToString("yyyy-MM-dd+HH_mm_ss+") + new Random().Next(1, 10000);
        }
        #endregion

        private void FrmD_测试支付宝支付_Shown(object sender, EventArgs e)
        {
            this.txt_手机支付授权码.Focus();
        }

        #region " ★ 确定按钮的单击事件 "
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.txt_手机支付授权码.Text.Trim() == "")
            {
                MessageBox.Show("请填写‘支付宝应用授权码’");
                // A DialogResult of None keeps the form open so the field can be corrected.
                this.DialogResult = DialogResult.None;
                this.txt_手机支付授权码.Focus();
                return;
            }
            decimal amount;
            // TryParse uses the current culture and accepts zero or negative amounts.
            if (!decimal.TryParse(this.txt_付款金额.Text, out amount))
            {
                MessageBox.Show("请填写付款金额！");
                this.DialogResult = DialogResult.None;
                this.txt_付款金额.Focus();
                return;
            }
            string 唯一编码 = "";
            string sResult = Frame.biz_移动支付.do_支付宝支付(this.txt_订单唯一编号.Text, amount, this.txt_手机支付授权码.Text, ref 唯一编码);
            // An empty string from the payment call means success.
            if (sResult == "")
            {
                MessageBox.Show("支付成功");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(sResult);
                this.DialogResult = DialogResult.None;

                this.txt_手机支付授权码.Focus();
            }
        }
        #endregion
    }
}
