using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Parameters;
using Common;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using DevComponents.DotNetBar;
using local = Parameters.biz_Customer;
using Frame;

namespace ItemsSetting
{
	public partial class Frm_Choose清空项 : FrmBaseFrame
	{
		private IContainer components = null;
		private CheckBox chk_累计消费额;
		private CheckBox chk_累计积分;
		private CheckBox chk_积分;
		private ButtonX btn_积分清零;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.chk_积分 = new CheckBox();
			this.chk_累计积分 = new CheckBox();
			this.chk_累计消费额 = new CheckBox();
			this.btn_积分清零 = new ButtonX();
			this.panel_Close.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_Close
			// 
			this.panel_Close.Location = new Point(224, 0);
			// 
			// panel_Top
			// 
			this.panel_Top.Size = new Size(348, 40);
			this.panel_Top.Style.Alignment = StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = Color.White;
			this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			// 
			// panel_Main
			// 
			this.panel_Main.Controls.Add(this.btn_积分清零);
			this.panel_Main.Controls.Add(this.chk_累计消费额);
			this.panel_Main.Controls.Add(this.chk_累计积分);
			this.panel_Main.Controls.Add(this.chk_积分);
			this.panel_Main.Size = new Size(348, 158);
			this.panel_Main.Style.Alignment = StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			// 
			// lb_Caption
			// 
			this.lb_Caption.Size = new Size(348, 40);
			this.lb_Caption.Text = "选择清空项";
			// 
			// chk_积分
			// 
			this.chk_积分.AutoSize = true;
			this.chk_积分.Location = new Point(127, 26);
			this.chk_积分.Name = "chk_积分";
			this.chk_积分.Size = new Size(82, 18);
			this.chk_积分.TabIndex = 1;
			this.chk_积分.Tag = "";
			this.chk_积分.Text = "积分";
			this.chk_积分.UseVisualStyleBackColor = true;
			// 
			// chk_累计积分
			// 
			this.chk_累计积分.AutoSize = true;
			this.chk_累计积分.Location = new Point(127, 50);
			this.chk_累计积分.Name = "chk_累计积分";
			this.chk_累计积分.Size = new Size(82, 18);
			this.chk_累计积分.TabIndex = 2;
			this.chk_累计积分.Tag = "";
			this.chk_累计积分.Text = "累计积分";
			this.chk_累计积分.UseVisualStyleBackColor = true;
			// 
			// chk_累计消费额
			// 
			this.chk_累计消费额.AutoSize = true;
			this.chk_累计消费额.Location = new Point(127, 74);
			this.chk_累计消费额.Name = "chk_累计消费额";
			this.chk_累计消费额.Size = new Size(96, 18);
			this.chk_累计消费额.TabIndex = 3;
			this.chk_累计消费额.Tag = "";
			this.chk_累计消费额.Text = "累计消费额";
			this.chk_累计消费额.UseVisualStyleBackColor = true;
			// 
			// btn_积分清零
			// 
			this.btn_积分清零.AccessibleRole = AccessibleRole.PushButton;
			this.btn_积分清零.Anchor = AnchorStyles.Bottom;
			this.btn_积分清零.Location = new Point(127, 98);
			this.btn_积分清零.Name = "btn_积分清零";
			this.btn_积分清零.Size = new Size(96, 30);
			this.btn_积分清零.TabIndex = 7;
			this.btn_积分清零.Text = "清空";
			this.btn_积分清零.Click += new EventHandler(this.btn_积分清零_Click);
			// 
			// Frm_Choose清空项
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(348, 198);
			this.ControlBox = false;
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "Frm_Choose清空项";
			this.Text = "选择清空项";
			this.panel_Close.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_Top.PerformLayout();
			this.panel_Main.ResumeLayout(false);
			this.panel_Main.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
