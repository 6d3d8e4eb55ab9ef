/*
 * A dialog that asks for a name and a contact number. When OK is clicked, an empty or badly formed
 * number shows a message and the dialog stays open. Otherwise both trimmed values are copied to
 * the public fields and the dialog closes with OK.
 */
using DevComponents.DotNetBar;
using Frame;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ItemsSetting
{
    public class FrmD_添加手机号 : FrmBaseDialog
    {
        private IContainer components = null;
        private TextNumBox txt_姓名;
        private Label lb_名称;
        private TextNumBox txt_手机号;
        private Label lb_产地ID;
        /// <summary>
        /// Stays "" unless the OK check passes, so callers should read it only after
        /// DialogResult.OK.
        /// </summary>
        public string str_姓名 = "";
        public string str_手机号 = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btn_Ok gets DialogResult.None so a click does not close the dialog by itself, and
        /// btn_Ok_Click decides.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_姓名 = new TextNumBox();
            this.lb_名称 = new Label();
            this.lb_产地ID = new Label();
            this.txt_手机号 = new TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new Point(0, 76);
            this.panel_Bottom.Size = new Size(326, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new Point(85, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new Point(-72, 5);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new Size(326, 40);
            this.lb_Caption.Text = "添加手机号";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new Point(306, 0);
            this.panel_Close.Size = new Size(20, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new Size(326, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_名称);
            this.panel_Main.Controls.Add(this.txt_姓名);
            this.panel_Main.Controls.Add(this.txt_手机号);
            this.panel_Main.Controls.Add(this.lb_产地ID);
            this.panel_Main.Size = new Size(326, 120);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.lb_产地ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_手机号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_姓名, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // txt_姓名
            // 
            this.txt_姓名.allowDown = true;
            this.txt_姓名.allowEnter = true;
            this.txt_姓名.AllowNegative = true;
            this.txt_姓名.allowUp = true;
            this.txt_姓名.Border.Class = "TextBoxBorder";
            this.txt_姓名.DecimalPlaces = 0;
            this.txt_姓名.FocusHighlightEnabled = true;
            this.txt_姓名.InputType = TextNumBox.enumInputType.不限制;
            this.txt_姓名.Location = new Point(61, 18);
            this.txt_姓名.MaxLength = 40;
            this.txt_姓名.Name = "txt_姓名";
            this.txt_姓名.Size = new Size(256, 23);
            this.txt_姓名.TabIndex = 0;
            // 
            // lb_名称
            // 
            this.lb_名称.Location = new Point(19, 17);
            this.lb_名称.Name = "lb_名称";
            this.lb_名称.Size = new Size(41, 21);
            this.lb_名称.TabIndex = 45;
            this.lb_名称.Text = "姓名:";
            this.lb_名称.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lb_产地ID
            // 
            this.lb_产地ID.Location = new Point(4, 44);
            this.lb_产地ID.Name = "lb_产地ID";
            this.lb_产地ID.Size = new Size(56, 21);
            this.lb_产地ID.TabIndex = 45;
            this.lb_产地ID.Text = "联系方式:";
            this.lb_产地ID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txt_手机号
            // 
            this.txt_手机号.allowDown = true;
            this.txt_手机号.allowEnter = true;
            this.txt_手机号.AllowNegative = true;
            this.txt_手机号.allowUp = true;
            this.txt_手机号.Border.Class = "TextBoxBorder";
            this.txt_手机号.DecimalPlaces = 0;
            this.txt_手机号.FocusHighlightEnabled = true;
            this.txt_手机号.InputType = TextNumBox.enumInputType.不限制;
            this.txt_手机号.Location = new Point(61, 44);
            this.txt_手机号.MaxLength = 50;
            this.txt_手机号.Name = "txt_手机号";
            this.txt_手机号.Size = new Size(256, 23);
            this.txt_手机号.TabIndex = 0;
            // 
            // FrmD_添加手机号
            // 
            this.ClientSize = new Size(326, 160);
            this.Name = "FrmD_添加手机号";
            this.Text = "添加手机号";
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public FrmD_添加手机号()
        {
            this.InitializeComponent();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.txt_手机号.Text.Trim() == "")
            {
                MessageBox.Show("联系方式不能为空!!!!");
                return;
            }
            if (!this.checkPhone(this.txt_手机号.Text.Trim()))
            {
                MessageBox.Show("联系方式格式有误!请检查输入的联系方式");
                return;
            }
            // The name is not validated and may be empty.
            this.str_姓名 = this.txt_姓名.Text.Trim();
            this.str_手机号 = this.txt_手机号.Text.Trim();
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private bool checkPhone(string number)
        {
            // Needs exactly 11 digits: a listed three-digit prefix followed by eight digits. For
            // example, "13912345678" matches, but "15412345678" fails because a 4 after 15 is
            // excluded.
            return Regex.IsMatch(number, @"^((13[0-9])|(15[^4,\D])|(17[678])|(14[0-9])|(18[0-9])|(19[1|8|9])|(166))\d{8}$");
        }
    }
}
