/*
 * Dialog for editing a data file path and a log file path: Load copies the two public string
 * fields into the text boxes, and OK writes them back and closes with OK only when each path's
 * parent directory exists.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace Frame.Database
{
	public class FrmD_数据库文件路径 : Frame.FrmBaseDialog
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lb_Name1;
		private DevComponents.DotNetBar.Controls.TextBoxX txt_数据文件路径;
		public System.Windows.Forms.Label lb_提示信息;
		private System.Windows.Forms.Label lb_Name2;
		private DevComponents.DotNetBar.Controls.TextBoxX txt_日志文件路径;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label label1;
		/// <summary>
		/// Set by the caller before showing; changed only by a successful OK.
		/// </summary>
		public string _str_数据文件路径;
		public string _str_日志文件路径;
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.lb_Name1 = new System.Windows.Forms.Label();
			this.txt_数据文件路径 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lb_提示信息 = new System.Windows.Forms.Label();
			this.txt_日志文件路径 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lb_Name2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.panel_Bottom.SuspendLayout();
			this.panel_BottomBtn.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.panel_Main.SuspendLayout();
			base.SuspendLayout();
			this.btn_Cancel.TabIndex = 1;
			this.btn_Ok.TabIndex = 0;
			this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
			this.panel_Bottom.Location = new System.Drawing.Point(0, 153);
			this.panel_Bottom.Size = new System.Drawing.Size(510, 44);
			this.panel_BottomBtn.Location = new System.Drawing.Point(269, 0);
			this.lb_Caption.Size = new System.Drawing.Size(510, 40);
			this.lb_Caption.Text = "";
			this.panel_Close.Location = new System.Drawing.Point(413, 0);
			this.panel_Top.Size = new System.Drawing.Size(510, 40);
			this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			this.panel_Main.Controls.Add(this.label2);
			this.panel_Main.Controls.Add(this.label1);
			this.panel_Main.Controls.Add(this.lb_提示信息);
			this.panel_Main.Controls.Add(this.lb_Name2);
			this.panel_Main.Controls.Add(this.lb_Name1);
			this.panel_Main.Controls.Add(this.txt_日志文件路径);
			this.panel_Main.Controls.Add(this.txt_数据文件路径);
			this.panel_Main.Size = new System.Drawing.Size(510, 197);
			this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			this.panel_Main.Controls.SetChildIndex(this.txt_数据文件路径, 0);
			this.panel_Main.Controls.SetChildIndex(this.txt_日志文件路径, 0);
			this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
			this.panel_Main.Controls.SetChildIndex(this.lb_Name1, 0);
			this.panel_Main.Controls.SetChildIndex(this.lb_Name2, 0);
			this.panel_Main.Controls.SetChildIndex(this.lb_提示信息, 0);
			this.panel_Main.Controls.SetChildIndex(this.label1, 0);
			this.panel_Main.Controls.SetChildIndex(this.label2, 0);
			this.lb_Name1.AutoSize = true;
			this.lb_Name1.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.lb_Name1.Location = new System.Drawing.Point(13, 35);
			this.lb_Name1.Name = "lb_Name1";
			this.lb_Name1.Size = new System.Drawing.Size(53, 12);
			this.lb_Name1.TabIndex = 6;
			this.lb_Name1.Text = "数据位置";
			this.lb_Name1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.txt_数据文件路径.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txt_数据文件路径.Border.Class = "TextBoxBorder";
			this.txt_数据文件路径.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.txt_数据文件路径.Location = new System.Drawing.Point(72, 32);
			this.txt_数据文件路径.Name = "txt_数据文件路径";
			this.txt_数据文件路径.Size = new System.Drawing.Size(406, 21);
			this.txt_数据文件路径.TabIndex = 0;
			this.lb_提示信息.AutoSize = true;
			this.lb_提示信息.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.lb_提示信息.Location = new System.Drawing.Point(84, 128);
			this.lb_提示信息.Name = "lb_提示信息";
			this.lb_提示信息.Size = new System.Drawing.Size(53, 12);
			this.lb_提示信息.TabIndex = 7;
			this.lb_提示信息.Text = "提示信息";
			this.lb_提示信息.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txt_日志文件路径.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txt_日志文件路径.Border.Class = "TextBoxBorder";
			this.txt_日志文件路径.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.txt_日志文件路径.Location = new System.Drawing.Point(72, 76);
			this.txt_日志文件路径.Name = "txt_日志文件路径";
			this.txt_日志文件路径.Size = new System.Drawing.Size(406, 21);
			this.txt_日志文件路径.TabIndex = 1;
			this.lb_Name2.AutoSize = true;
			this.lb_Name2.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.lb_Name2.Location = new System.Drawing.Point(13, 79);
			this.lb_Name2.Name = "lb_Name2";
			this.lb_Name2.Size = new System.Drawing.Size(53, 12);
			this.lb_Name2.TabIndex = 6;
			this.lb_Name2.Text = "日志位置";
			this.lb_Name2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label1.ForeColor = System.Drawing.Color.Gray;
			this.label1.Location = new System.Drawing.Point(70, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(173, 12);
			this.label1.TabIndex = 7;
			this.label1.Text = "EXAMPLE:D:\\Data\\Northwind.mdf";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label2.ForeColor = System.Drawing.Color.Gray;
			this.label2.Location = new System.Drawing.Point(70, 100);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(167, 12);
			this.label2.TabIndex = 7;
			this.label2.Text = "数据库文件存放目录必须为空。";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(510, 237);
			base.Name = "FrmD_数据库文件路径";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "";
			base.Load += new System.EventHandler(this.FrmD_InputPath_Load);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_BottomBtn.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.panel_Main.PerformLayout();
			this.ResumeLayout(false);
		}
		private void FrmD_InputPath_Load(object sender, EventArgs e)
		{
			this.txt_数据文件路径.Text = this._str_数据文件路径;
			this.txt_日志文件路径.Text = this._str_日志文件路径;
			this.lb_提示信息.Text = "";
		}
		private void btn_Ok_Click(object sender, EventArgs e)
		{
			int index = this.txt_数据文件路径.Text.LastIndexOf("\\");
			// The folder is the text before the last backslash; with no backslash the empty string
			// makes Directory.Exists false, so "Northwind.mdf" alone is rejected.
			string text = index < 0 ? "" : this.txt_数据文件路径.Text.Substring(0, index);
			if (Directory.Exists(text))
			{
				index = this.txt_日志文件路径.Text.LastIndexOf("\\");
				text = index < 0 ? "" : this.txt_日志文件路径.Text.Substring(0, index);
				if (Directory.Exists(text))
				{
					this._str_数据文件路径 = this.txt_数据文件路径.Text;
					this._str_日志文件路径 = this.txt_日志文件路径.Text;
					base.DialogResult = DialogResult.OK;
					base.Close();
				}
				else
				{
					MessageBox.Show("存放日志文件的目录不存在，请重新设置");
					// None keeps the dialog open so the user can correct the path.
					base.DialogResult = DialogResult.None;
				}
			}
			else
			{
				MessageBox.Show("存放数据文件目录不存在，请重新设置");
				base.DialogResult = DialogResult.None;
			}
		}
	}
}
