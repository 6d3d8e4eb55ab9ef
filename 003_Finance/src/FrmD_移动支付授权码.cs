/*
 * Collects a mobile-payment authorization code, typed or scanned, from a single text box. When the
 * dialog is shown, focus moves to the box, and pressing Enter there runs the OK button's handler.
 * That handler rejects an empty code or one that is not 18 characters long, showing a message and
 * keeping the dialog open. Otherwise it stores the code in the public field and closes, so callers
 * read that field afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Finance
{
    public class FrmD_移动支付授权码 : FrmBaseDialog
    {
        private IContainer components;
        private Label label9;
        private TextBoxX txt_微信条码;
        public string _str_支付授权码;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                    components = null;
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label9 = new Label();
            txt_微信条码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            panel_Bottom.SuspendLayout();
            panel_BottomBtn.SuspendLayout();
            panel_Close.SuspendLayout();
            panel_Top.SuspendLayout();
            panel_Main.SuspendLayout();
            SuspendLayout();
            //
            // btn_Ok
            //
            btn_Ok.Click += new EventHandler(btn_Ok_Click);
            //
            // panel_Bottom
            //
            panel_Bottom.Location = new System.Drawing.Point(0, 130);
            panel_Bottom.Size = new System.Drawing.Size(496, 44);
            //
            // panel_BottomBtn
            //
            panel_BottomBtn.Location = new System.Drawing.Point(255, 0);
            //
            // lb_Caption
            //
            lb_Caption.Size = new System.Drawing.Size(496, 40);
            lb_Caption.Text = "条码";
            //
            // panel_Close
            //
            panel_Close.Location = new System.Drawing.Point(399, 0);
            //
            // panel_Top
            //
            panel_Top.Size = new System.Drawing.Size(496, 40);
            panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panel_Top.Style.GradientAngle = 90;
            //
            // panel_Main
            //
            panel_Main.Controls.Add(label9);
            panel_Main.Controls.Add(txt_微信条码);
            panel_Main.Size = new System.Drawing.Size(496, 174);
            panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panel_Main.Style.GradientAngle = 90;
            panel_Main.Controls.SetChildIndex(panel_Bottom, 0);
            panel_Main.Controls.SetChildIndex(txt_微信条码, 0);
            panel_Main.Controls.SetChildIndex(label9, 0);
            //
            // label9
            //
            label9.AutoSize = true;
            label9.BackColor = System.Drawing.Color.Transparent;
            label9.Location = new System.Drawing.Point(35, 71);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(77, 14);
            label9.TabIndex = 107;
            label9.Text = "扫码输入";
            //
            // txt_微信条码
            //
            txt_微信条码.Border.Class = "TextBoxBorder";
            txt_微信条码.FocusHighlightEnabled = true;
            txt_微信条码.Location = new System.Drawing.Point(115, 67);
            txt_微信条码.Name = "txt_微信条码";
            txt_微信条码.Size = new System.Drawing.Size(332, 23);
            txt_微信条码.TabIndex = 106;
            txt_微信条码.KeyDown += new KeyEventHandler(txt_微信条码_KeyDown);
            //
            // FrmD_移动支付授权码
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 214);
            this.Font = new Font("Microsoft YaHei UI", 10.5F);
            this.Name = "FrmD_付款码";
            this.Text = "";
            this.Load += new EventHandler(FrmD_付款码_Load);
            this.Shown += new EventHandler(FrmD_付款码_Shown);
            panel_Bottom.ResumeLayout(false);
            panel_BottomBtn.ResumeLayout(false);
            panel_Close.ResumeLayout(false);
            panel_Top.ResumeLayout(false);
            panel_Main.ResumeLayout(false);
            panel_Main.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmD_移动支付授权码()
        {
            InitializeComponent();
            // Starts empty, not null, and changes only when a code is accepted.
            _str_支付授权码 = "";
        }

        #region Private Method


        /// <summary>
        /// 载入窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_付款码_Load(object sender, EventArgs e)
        {

        }

        private void FrmD_付款码_Shown(object sender, EventArgs e)
        {
            // Focusing the box on show lets scanner input land there without a click.
            txt_微信条码.Focus();
        }

        /// <summary>
        /// 点击“确定”
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string str_授权码 = (txt_微信条码.Text as string).Trim();
            if (str_授权码 == "")
            {
                // Resetting DialogResult to None stops a modal dialog from closing on this click,
                // so the user can retry.
                this.DialogResult = DialogResult.None;
                MessageBox.Show("未输入支付条码。");
                return;
            }
            // The check applies to the trimmed text. For example, " 123456789012345678 " trims to
            // 18 characters and passes, while 17 characters fail.
            if (str_授权码.Length == 18)
            {
                _str_支付授权码 = txt_微信条码.Text as string;
            }
            else
            {
                this.DialogResult = DialogResult.None;
                MessageBox.Show("支付条码长度不正确。");
                return;
            }
            this.Close();
        }

        /// <summary>
        /// 输入支付条码后敲回车确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_微信条码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)//敲回车
            {
                // Enter goes through the same validation as clicking OK.
                btn_Ok.PerformClick();
            }
        }
        #endregion
    }
}
