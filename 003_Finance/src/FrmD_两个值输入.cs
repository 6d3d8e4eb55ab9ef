/*
 * A dialog that collects two short values, the first of which can be limited to decimals and
 * capped in size. The caller sets the public fields, the Load handler applies them to the
 * captions, visibility, input type and starting text, and the OK handler checks the first value
 * before copying both texts back and setting DialogResult to OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Finance
{
	/// <summary>
	/// Caller sets the public fields before showing; results are read from Value_名称 and Value_信息
	/// after OK.
	/// </summary>
	public class FrmD_两个值输入 : Frame.FrmBaseDialog
	{
		private System.ComponentModel.IContainer components;
		private Frame.TextNumBox txt_名称;
		private Label lb_名称;
		private Label lb_Msg;
		private Frame.TextNumBox txt_信息;
		private Label lb_信息;
		private Label lb_元;

		public string _Lb_Title;
		public string _Lb_名称;
		public bool _isShow_名称;
		public string _Lb_信息;
		/// <summary>
		/// Zero or less leaves the first box accepting whole numbers only.
		/// </summary>
		public int _int_名称_小数位数;
		public decimal _deci_最大金额;
		public string Value_名称;
		public string Value_信息;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The OK button's DialogResult is set to None here, so a click does not close the dialog
		/// by itself; btn_Ok_Click sets the result only after the check passes.
		/// </summary>
		private void InitializeComponent()
		{
			this.txt_名称 = new Frame.TextNumBox();
			this.lb_名称 = new Label();
			this.lb_Msg = new Label();
			this.lb_信息 = new Label();
			this.txt_信息 = new Frame.TextNumBox();
			this.lb_元 = new Label();
			this.panel_Bottom.SuspendLayout();
			this.panel_BottomBtn.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.panel_Main.SuspendLayout();
			base.SuspendLayout();
			this.btn_Ok.DialogResult = DialogResult.None;
			this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
			this.panel_Bottom.Controls.Add(this.lb_Msg);
			this.panel_Bottom.Location = new Point(0, 73);
			this.panel_Bottom.Size = new Size(394, 44);
			this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
			this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
			this.panel_BottomBtn.Location = new Point(153, 0);
			this.btn_Close.Location = new Point(-72, 5);
			this.panel_Close.Location = new Point(374, 0);
			this.panel_Close.Size = new Size(20, 40);
			this.panel_Top.Size = new Size(394, 40);
			this.panel_Top.Style.Alignment = StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = Color.White;
			this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			this.panel_Main.Controls.Add(this.lb_元);
			this.panel_Main.Controls.Add(this.txt_名称);
			this.panel_Main.Controls.Add(this.txt_信息);
			this.panel_Main.Controls.Add(this.lb_信息);
			this.panel_Main.Controls.Add(this.lb_名称);
			this.panel_Main.Size = new Size(394, 117);
			this.panel_Main.Style.Alignment = StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			this.panel_Main.TabIndex = 0;
			this.panel_Main.Controls.SetChildIndex(this.lb_名称, 0);
			this.panel_Main.Controls.SetChildIndex(this.lb_信息, 0);
			this.panel_Main.Controls.SetChildIndex(this.txt_信息, 0);
			this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
			this.panel_Main.Controls.SetChildIndex(this.lb_元, 0);
			this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
			this.lb_Caption.Size = new Size(394, 40);
			this.lb_Caption.Text = "标题";
			this.txt_名称.allowDown = true;
			this.txt_名称.allowEnter = true;
			this.txt_名称.AllowNegative = true;
			this.txt_名称.allowUp = true;
			this.txt_名称.Border.Class = "TextBoxBorder";
			this.txt_名称.DecimalPlaces = 0;
			this.txt_名称.FocusHighlightEnabled = true;
			this.txt_名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
			this.txt_名称.InputType = Frame.TextNumBox.enumInputType.整数;
			this.txt_名称.Location = new Point(59, 15);
			this.txt_名称.MaxLength = 50;
			this.txt_名称.Name = "txt名称";
			this.txt_名称.Size = new Size(270, 23);
			this.txt_名称.TabIndex = 0;
			this.lb_名称.Location = new Point(10, 17);
			this.lb_名称.Name = "lb名称";
			this.lb_名称.Size = new Size(41, 21);
			this.lb_名称.TabIndex = 45;
			this.lb_名称.Text = "名称：";
			this.lb_名称.TextAlign = ContentAlignment.MiddleRight;
			this.lb_Msg.AutoSize = true;
			this.lb_Msg.Location = new Point(4, 8);
			this.lb_Msg.Name = "lbMsg";
			this.lb_Msg.Size = new Size(49, 14);
			this.lb_Msg.TabIndex = 7;
			this.lb_Msg.Text = "lbMsg";
			this.lb_Msg.Visible = false;
			this.lb_信息.Location = new Point(10, 46);
			this.lb_信息.Name = "lb信息";
			this.lb_信息.Size = new Size(41, 21);
			this.lb_信息.TabIndex = 45;
			this.lb_信息.Text = "信息：";
			this.lb_信息.TextAlign = ContentAlignment.MiddleRight;
			this.txt_信息.allowDown = true;
			this.txt_信息.allowEnter = true;
			this.txt_信息.AllowNegative = true;
			this.txt_信息.allowUp = true;
			this.txt_信息.Border.Class = "TextBoxBorder";
			this.txt_信息.DecimalPlaces = 0;
			this.txt_信息.FocusHighlightEnabled = true;
			this.txt_信息.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
			this.txt_信息.InputType = Frame.TextNumBox.enumInputType.整数;
			this.txt_信息.Location = new Point(59, 44);
			this.txt_信息.MaxLength = 50;
			this.txt_信息.Name = "txt信息";
			this.txt_信息.Size = new Size(270, 23);
			this.txt_信息.TabIndex = 0;
			this.lb_元.AutoSize = true;
			this.lb_元.Location = new Point(336, 18);
			this.lb_元.Name = "lb元";
			this.lb_元.Size = new Size(28, 14);
			this.lb_元.TabIndex = 46;
			this.lb_元.Text = "(元)";
			this.lb_元.Visible = false;
			base.ClientSize = new Size(394, 157);
			this.Name = "frmD两个值输入";
			this.Text = "两个值输入";
			this.Load += new EventHandler(this.FrmD_一两个值输入_Load);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_Bottom.PerformLayout();
			this.panel_BottomBtn.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_Top.PerformLayout();
			this.panel_Main.ResumeLayout(false);
			this.panel_Main.PerformLayout();
			base.ResumeLayout(false);
		}

		public FrmD_两个值输入()
		{
			this._Lb_Title = "";
			this._Lb_名称 = "";
			this._isShow_名称 = true;
			this._Lb_信息 = "";
			this.Value_名称 = "";
			this.Value_信息 = "";
			// The decimal count and maximum stay zero unless the caller sets them, so by default
			// there is no limit.
			this.InitializeComponent();
		}

		private void FrmD_一两个值输入_Load(object sender, EventArgs e)
		{
			// Only a positive count switches the first box to decimal input with at most 12
			// characters; zero or less keeps the designer's whole-number setup.
			if (this._int_名称_小数位数 > 0)
			{
				this.txt_名称.DecimalPlaces = this._int_名称_小数位数;
				this.txt_名称.InputType = Frame.TextNumBox.enumInputType.小数;
				this.txt_名称.MaxLength = 12;
			}
			this.lb_Caption.Text = this._Lb_Title;
			this.lb_名称.Text = this._Lb_名称;
			this.lb_信息.Text = this._Lb_信息;
			if (!this._isShow_名称)
			{
				this.txt_名称.Visible = false;
			}
			// An empty second caption hides the second box, but its caption label stays.
			if (this._Lb_信息 == "")
			{
				this.txt_信息.Visible = false;
			}
			if (this._Lb_Title == "Fewwk")
			{
				this.lb_元.Visible = true;
			}
			// Defaults are written after the input type and length are set.
			this.txt_名称.Text = this.Value_名称;
			this.txt_信息.Text = this.Value_信息;
		}

		private void btn_Ok_Click(object sender, EventArgs e)
		{
			// Hiding the message first clears an earlier error. For example, with a limit of 100,
			// "-150" gives 150 > 100 and is refused.
			this.lb_Msg.Visible = false;
			// A zero maximum turns the check off; both sides go through Math.Abs, so a negative
			// limit acts as its positive and a negative amount is held to the same bound.
			if (this._deci_最大金额 != 0m && Math.Abs(Frame.DataType.strToDecimal(this.txt_名称.Text)) > Math.Abs(this._deci_最大金额))
			{
				this.lb_Msg.Visible = true;
				this.lb_Msg.ForeColor = Color.Red;
				this.lb_Msg.Text = "数据过大!";
				// Returning leaves the dialog open, and Value_名称 and Value_信息 keep their earlier
				// contents.
				return;
			}
			this.Value_名称 = this.txt_名称.Text;
			this.Value_信息 = this.txt_信息.Text;
			base.DialogResult = DialogResult.OK;
		}
	}
}
