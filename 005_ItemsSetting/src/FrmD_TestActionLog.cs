/*
 * Shows result text and a record count in a dialog built on the panels inherited from
 * Frame.FrmBaseDialog. The caller sets the public fields, and the Load handler copies them into
 * the caption, text box and label, so values set after Load are not shown.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
	/// <summary>
	/// 查询结果对话框
	/// </summary>
	public class FrmD_TestActionLog : Frame.FrmBaseDialog
	{
		/// <summary>
		/// 查询显示的结果字符串
		/// </summary>
		public string str_搜索结果;
		/// <summary>
		/// Put in front of " TestAction " in the caption at load; the default empty string leaves
		/// just " TestAction ".
		/// </summary>
		public string str_partten = "";
		/// <summary>
		/// 结果记录数
		/// </summary>
		public int int_结果数;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.Label lb_记录数;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmD_TestActionLog()
		{
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmD_TestActionLog_Load(object sender, EventArgs e)
		{
			this.lb_Caption.Text = str_partten + " TestAction ";
			richTextBox1.Text = str_搜索结果;
			// Replaces the designer text "搜索结果 0 条记录" with the bare number, for example "5".
			lb_记录数.Text = int_结果数.ToString();
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposes components only when managed resources are being released.
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			richTextBox1 = new System.Windows.Forms.RichTextBox();
			lb_记录数 = new System.Windows.Forms.Label();
			panel_Bottom.SuspendLayout();
			this.panel_BottomBtn.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.panel_Main.SuspendLayout();
			base.SuspendLayout();
			this.panel_Bottom.Controls.Add(this.lb_记录数);
			this.panel_Bottom.Controls.SetChildIndex(this.lb_记录数, 0);
			this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
			this.lb_Caption.Text = "TestAction";
			this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			this.panel_Main.Controls.Add(richTextBox1);
			this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			this.panel_Main.Controls.SetChildIndex(this.richTextBox1, 0);
			this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
			// 
			// richTextBox1
			// 
			this.richTextBox1.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top) | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
			this.richTextBox1.Location = new System.Drawing.Point(0, 0);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.Size = new System.Drawing.Size(598, 253);
			this.richTextBox1.TabIndex = 6;
			this.richTextBox1.Text = "";
			// 
			// lb_记录数
			// 
			this.lb_记录数.AutoSize = true;
			this.lb_记录数.Location = new System.Drawing.Point(27, 21);
			this.lb_记录数.Name = "lb_记录数";
			this.lb_记录数.Size = new System.Drawing.Size(112, 14);
			this.lb_记录数.TabIndex = 6;
			this.lb_记录数.Text = "搜索结果 0 条记录";
			// 
			// FrmD_TestActionLog
			// 
			this.ClientSize = new System.Drawing.Size(598, 343);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "FrmD_TestActionLog";
			this.Text = "TestAction";
			this.Load += new System.EventHandler(FrmD_TestActionLog_Load);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_Bottom.PerformLayout();
			this.panel_BottomBtn.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
