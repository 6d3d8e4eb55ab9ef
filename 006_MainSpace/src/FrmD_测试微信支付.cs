/*
 * A dialog that takes an order number, an amount and a scanned payment code, and passes them to
 * Frame.biz_移动支付.do_微信支付 when the inherited OK button is clicked. InitializeComponent wires the OK
 * click, Load and Shown handlers, and Load fills in a fresh order number before the user types
 * anything. On any failed check or error result, the OK handler sets DialogResult back to None so
 * the dialog stays open; only an empty result sets OK.
 */
using System;
using System.Windows.Forms;

namespace MainSpace
{
    public class FrmD_测试微信支付 : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txt_付款金额;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_商户订单号;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_支付码;
        private System.Windows.Forms.Label label8;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_付款金额 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_商户订单号 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_支付码 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 204);
            this.panel_Bottom.Size = new System.Drawing.Size(611, 44);
            this.panel_BottomBtn.Location = new System.Drawing.Point(370, 0);
            this.lb_Caption.Size = new System.Drawing.Size(611, 40);
            this.lb_Caption.Text = "测试微信支付";
            this.panel_Close.Location = new System.Drawing.Point(514, 0);
            this.panel_Top.Size = new System.Drawing.Size(611, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Main.Controls.Add(this.txt_付款金额);
            this.panel_Main.Controls.Add(this.label9);
            this.panel_Main.Controls.Add(this.txt_商户订单号);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_支付码);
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
            this.panel_Main.Controls.SetChildIndex(this.txt_支付码, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_商户订单号, 0);
            this.panel_Main.Controls.SetChildIndex(this.label9, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_付款金额, 0);
            this.txt_付款金额.Location = new System.Drawing.Point(166, 108);
            this.txt_付款金额.Name = "txt_付款金额";
            this.txt_付款金额.Size = new System.Drawing.Size(319, 23);
            this.txt_付款金额.TabIndex = 17;
            this.txt_付款金额.Text = "1";
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(74, 111);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 14);
            this.label9.TabIndex = 14;
            this.label9.Text = "付款金额";
            this.txt_商户订单号.Location = new System.Drawing.Point(166, 81);
            this.txt_商户订单号.Name = "txt_商户订单号";
            this.txt_商户订单号.Size = new System.Drawing.Size(319, 23);
            this.txt_商户订单号.TabIndex = 16;
            this.txt_商户订单号.Text = "1";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(88, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 13;
            this.label1.Text = "商户订单号";
            this.txt_支付码.Location = new System.Drawing.Point(166, 135);
            this.txt_支付码.Name = "txt_支付码";
            this.txt_支付码.Size = new System.Drawing.Size(319, 23);
            this.txt_支付码.TabIndex = 15;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(74, 138);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 14);
            this.label8.TabIndex = 12;
            this.label8.Text = "微信扫一扫或者条码枪扫条形码";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 288);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "FrmD_测试微信支付";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_测试微信支付_Load);
            this.Shown += new System.EventHandler(this.FrmD_测试微信支付_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public FrmD_测试微信支付()
        {
            InitializeComponent();
        }

        private void FrmD_测试微信支付_Load(object sender, EventArgs e)
        {
            // The order number is 15 timestamp digits down to milliseconds, an underscore and a
            // number from 1 to 9999, since the upper bound of Next is exclusive.
            this.txt_商户订单号.Text = DateTime.Now.ToString("yyMMddHHmmssfff") + "_" + new Random().Next(1, 10000).ToString();
        }

        private void FrmD_测试微信支付_Shown(object sender, EventArgs e)
        {
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string Msg = "";
            string result = "";
            decimal amount;
            // Whitespace-only input is rejected, but the untrimmed text is what gets sent.
            if (this.txt_支付码.Text.Trim() == "")
            {
                MessageBox.Show("请填写支付码！");
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                this.txt_支付码.Focus();
            }
            else if (!decimal.TryParse(this.txt_付款金额.Text, out amount))
            {
                // This rejects only non-numeric text; zero or negative amounts still pass.
                MessageBox.Show("请填写付款金额！");
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                this.txt_付款金额.Focus();
            }
            else
            {
                // The payment code and the amount are checked above. An empty return string means
                // success, and anything else is shown as the error text.
                result = Frame.biz_移动支付.do_微信支付(this.txt_商户订单号.Text, amount, this.txt_支付码.Text, ref Msg);

                if (result == "")
                {
                    MessageBox.Show("支付成功！");
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(result);
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                }
            }
        }

    }
}
