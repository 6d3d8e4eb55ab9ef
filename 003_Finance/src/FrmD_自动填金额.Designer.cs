using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Finance
{
	public partial class FrmD_自动填金额 : Frame.FrmBaseDialog
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.lb_付款金额 = new Label();
			this.txt_付款金额 = new Frame.TextNumBox();
			this.rb_优先付旧票据 = new System.Windows.Forms.RadioButton();
			this.rb_优先付新票据 = new System.Windows.Forms.RadioButton();
			base.panel_Bottom.SuspendLayout();
			this.panel_BottomBtn.SuspendLayout();
			base.panel_Close.SuspendLayout();
			base.panel_Top.SuspendLayout();
			base.panel_Main.SuspendLayout();
			this.SuspendLayout();
			this.btn_Ok.DialogResult = DialogResult.None;
			this.btn_Ok.Click += this.btn_Ok_Click;
			base.panel_Bottom.Location = new Point(0, 160);
			base.panel_Bottom.Size = new Size(315, 44);
			this.panel_BottomBtn.Location = new Point(74, 0);
			base.panel_Close.Location = new Point(191, 0);
			base.panel_Top.Size = new Size(315, 40);
			base.panel_Top.Style.Alignment = StringAlignment.Center;
			base.panel_Top.Style.BackColor1.Color = Color.White;
			base.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
			base.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			base.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			base.panel_Top.Style.GradientAngle = 90;
			base.panel_Main.Controls.Add(this.rb_优先付新票据);
			base.panel_Main.Controls.Add(this.rb_优先付旧票据);
			base.panel_Main.Controls.Add(this.txt_付款金额);
			base.panel_Main.Controls.Add(this.lb_付款金额);
			base.panel_Main.Size = new Size(315, 204);
			base.panel_Main.Style.Alignment = StringAlignment.Center;
			base.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			base.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			base.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			base.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			base.panel_Main.Style.GradientAngle = 90;
			base.panel_Main.Controls.SetChildIndex(this.lb_付款金额, 0);
			base.panel_Main.Controls.SetChildIndex(this.txt_付款金额, 0);
			base.panel_Main.Controls.SetChildIndex(this.rb_优先付旧票据, 0);
			base.panel_Main.Controls.SetChildIndex(base.panel_Bottom, 0);
			base.panel_Main.Controls.SetChildIndex(this.rb_优先付新票据, 0);
			base.lb_Caption.Size = new Size(315, 40);
			base.lb_Caption.Text = "自动填金额";
			this.lb_付款金额.AutoSize = true;
			this.lb_付款金额.Location = new Point(25, 57);
			this.lb_付款金额.Name = "lb_付款金额";
			this.lb_付款金额.Size = new Size(35, 14);
			this.lb_付款金额.TabIndex = 6;
			this.lb_付款金额.Text = "付款金额：";
			this.txt_付款金额.allowDown = true;
			this.txt_付款金额.allowEnter = true;
			this.txt_付款金额.AllowNegative = true;
			this.txt_付款金额.allowUp = true;
			this.txt_付款金额.Border.Class = "制单1";
			this.txt_付款金额.DecimalPlaces = 2;
			this.txt_付款金额.InputType = Frame.TextNumBox.enumInputType.小数;
			this.txt_付款金额.Location = new Point(66, 55);
			this.txt_付款金额.Name = "txt_付款金额";
			this.txt_付款金额.Size = new Size(100, 23);
			this.txt_付款金额.TabIndex = 7;
			this.rb_优先付旧票据.AutoSize = true;
			this.rb_优先付旧票据.Checked = true;
			this.rb_优先付旧票据.Location = new Point(28, 100);
			this.rb_优先付旧票据.Name = "rb_优先付旧票据";
			this.rb_优先付旧票据.Size = new Size(109, 18);
			this.rb_优先付旧票据.TabIndex = 8;
			this.rb_优先付旧票据.TabStop = true;
			this.rb_优先付旧票据.Text = "优先付旧票据";
			this.rb_优先付旧票据.UseVisualStyleBackColor = true;
			this.rb_优先付新票据.AutoSize = true;
			this.rb_优先付新票据.Location = new Point(197, 100);
			this.rb_优先付新票据.Name = "rb_优先付新票据";
			this.rb_优先付新票据.Size = new Size(109, 18);
			this.rb_优先付新票据.TabIndex = 9;
			this.rb_优先付新票据.Text = "优先付新票据";
			this.rb_优先付新票据.UseVisualStyleBackColor = true;
			this.ClientSize = new Size(315, 244);
			this.Name = "FrmD_自动填金额";
			this.Text = "自动填金额";
			this.Load += this.FrmD_自动填金额_Load;
			base.panel_Bottom.ResumeLayout(false);
			this.panel_BottomBtn.ResumeLayout(false);
			base.panel_Close.ResumeLayout(false);
			base.panel_Top.ResumeLayout(false);
			base.panel_Top.PerformLayout();
			base.panel_Main.ResumeLayout(false);
			base.panel_Main.PerformLayout();
			this.ResumeLayout(false);
		}

		private IContainer components = null;

		private Frame.TextNumBox txt_付款金额;

		private Label lb_付款金额;

		private System.Windows.Forms.RadioButton rb_优先付新票据;

		private System.Windows.Forms.RadioButton rb_优先付旧票据;
	}
}
