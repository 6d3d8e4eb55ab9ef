/*
 * Collects a merchant order number, a platform order number, an amount in cents and a merchant
 * refund number, then submits a refund through Frame.API_WxPay when the refund button is clicked.
 * The refund-number button fills its field from the current time plus a random suffix. The refund
 * button reads all four text boxes at click time, so the fields can be filled or edited in any
 * order before submitting. The outcome is shown in a message box, and any non-empty failure text
 * is appended.
 */
using System;
using System.Windows.Forms;

namespace WxZhiFu
{
    public class Frm_微信退款 : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btn_退款;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_退款金额;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_微信订单号;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_商户订单号;
        private System.Windows.Forms.Button btn_生成商户退款单号;
        private System.Windows.Forms.TextBox txt_商户退款单号;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;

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
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_退款金额 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_微信订单号 = new System.Windows.Forms.TextBox();
            this.btn_退款 = new System.Windows.Forms.Button();
            this.txt_商户订单号 = new System.Windows.Forms.TextBox();
            this.btn_生成商户退款单号 = new System.Windows.Forms.Button();
            this.txt_商户退款单号 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(94, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "商户订单号";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(72, 122);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "退款金额（分）";
            // 
            // txt_退款金额
            // 
            this.txt_退款金额.Location = new System.Drawing.Point(163, 119);
            this.txt_退款金额.Name = "txt_退款金额";
            this.txt_退款金额.Size = new System.Drawing.Size(319, 21);
            this.txt_退款金额.TabIndex = 1;
            this.txt_退款金额.Text = "1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(94, 95);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "微信订单号";
            // 
            // txt_微信订单号
            // 
            this.txt_微信订单号.Location = new System.Drawing.Point(163, 92);
            this.txt_微信订单号.Name = "txt_微信订单号";
            this.txt_微信订单号.Size = new System.Drawing.Size(319, 21);
            this.txt_微信订单号.TabIndex = 1;
            // 
            // btn_退款
            // 
            this.btn_退款.Location = new System.Drawing.Point(163, 173);
            this.btn_退款.Name = "btn_退款";
            this.btn_退款.Size = new System.Drawing.Size(86, 23);
            this.btn_退款.TabIndex = 3;
            this.btn_退款.Text = "退款";
            this.btn_退款.UseVisualStyleBackColor = true;
            this.btn_退款.Click += new System.EventHandler(this.btn_退款_Click);
            // 
            // txt_商户订单号
            // 
            this.txt_商户订单号.Location = new System.Drawing.Point(163, 65);
            this.txt_商户订单号.Name = "txt_商户订单号";
            this.txt_商户订单号.Size = new System.Drawing.Size(319, 21);
            this.txt_商户订单号.TabIndex = 1;
            // 
            // btn_生成商户退款单号
            // 
            this.btn_生成商户退款单号.Location = new System.Drawing.Point(488, 144);
            this.btn_生成商户退款单号.Name = "btn_生成商户退款单号";
            this.btn_生成商户退款单号.Size = new System.Drawing.Size(103, 23);
            this.btn_生成商户退款单号.TabIndex = 6;
            this.btn_生成商户退款单号.Text = "生成退款单号";
            this.btn_生成商户退款单号.UseVisualStyleBackColor = true;
            this.btn_生成商户退款单号.Click += new System.EventHandler(this.btn_生成商户退款单号_Click);
            // 
            // txt_商户退款单号
            // 
            this.txt_商户退款单号.Location = new System.Drawing.Point(163, 146);
            this.txt_商户退款单号.Name = "txt_商户退款单号";
            this.txt_商户退款单号.Size = new System.Drawing.Size(319, 21);
            this.txt_商户退款单号.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(82, 149);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "商户退款单号";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(117, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(365, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "商户退款单号确认，如果不确认会生成重复退款申请，触发重复退款处理逻辑";
            // 
            // Frm_微信退款
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 241);
            this.Controls.Add(this.btn_生成商户退款单号);
            this.Controls.Add(this.txt_商户退款单号);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn_退款);
            this.Controls.Add(this.txt_退款金额);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_商户订单号);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_微信订单号);
            this.Controls.Add(this.label10);
            this.Name = "Frm_微信退款";
            this.Text = "";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Frm_微信退款()
        {
            InitializeComponent();
        }

        private void btn_退款_Click(object sender, EventArgs e)
        {
            // Credentials come from the static fields of WxPayConfig, so a refund sent from this
            // form uses whatever merchant settings were last set at click time.
            Frame.API_WxPay wxPay = new Frame.API_WxPay(WeiXinZhiFu.WxPayConfig.APPID, WeiXinZhiFu.WxPayConfig.MCHID, WeiXinZhiFu.WxPayConfig.KEY, WeiXinZhiFu.WxPayConfig.SUBMCHID);
            // Throws FormatException on empty or non-numeric text and OverflowException past int
            // range; the value is in cents, e.g. "150" means 1.50.
            int totalAmount = int.Parse(txt_退款金额.Text);
            string wxOrderID = txt_微信订单号.Text;
            string mchOrderID = txt_商户订单号.Text;
            string mchRefundID = txt_商户退款单号.Text;
            // The refund amount is always the full amount typed in, so this form only issues full
            // refunds.
            int refundAmount = totalAmount;
            // Starting empty lets the failure branch tell whether refund wrote any detail back
            // through the ref argument.
            string returnMsg = "";

            #region 退款
            bool result = wxPay.refund(wxOrderID, mchOrderID, mchRefundID, totalAmount, refundAmount, ref returnMsg);

            if (result)
            {
                MessageBox.Show("退款成功");
                return;
            }
            else
            {
                // ToString("0") on an int gives plain digits, so an amount of 150 appears as
                // "150分".
                string message = "退款失败，退款金额：" + refundAmount.ToString("0") + "分";
                // If nothing was written back, the message shows only the amount.
                if (returnMsg != "")
                {
                    message = message + "，失败信息：" + returnMsg;
                }
                MessageBox.Show(message);
                return;
            }
            #endregion
        }

        /// <summary>
        /// Random.Next(1, 10000) yields 1 to 9999 with no zero padding, so the suffix length
        /// varies, for example "_7" or "_9999".
        /// </summary>
        private void btn_生成商户退款单号_Click(object sender, EventArgs e)
        {
            // Example result: "202401151430_4821". The refund number is only regenerated on click,
            // so reusing it keeps a retry as the same refund request.
            txt_商户退款单号.Text = DateTime.Now.ToString("yyyyMMddHHmm") + "_" + new Random().Next(1, 10000);
        }

    }
}
