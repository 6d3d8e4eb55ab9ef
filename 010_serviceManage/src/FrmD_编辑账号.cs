/*
 * Dialog that collects an account and password, lets the user run a connection test through
 * Common, and returns OK only when its checks pass. Editing either box disables the confirm button
 * until a test succeeds. The caller fills the public text boxes before showing the dialog, and
 * Load picks the caption by whether the account box is already filled.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace service_Manage
{
	public class FrmD_编辑账号 : Form
	{
		private IContainer components;
		private Label label1;
		private Label label5;
		private Button btn_测试;
		private TextBox txt_账号测试;
		private Label lb_Caption;
		private Button btn_取消;
		private Button btn_确定;
		public TextBox txt_新海账号;
		public TextBox txt_新海密码;
		public string _str_数据库名称 = "";

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.label5 = new Label();
			this.txt_新海账号 = new TextBox();
			this.btn_测试 = new Button();
			this.txt_新海密码 = new TextBox();
			this.txt_账号测试 = new TextBox();
			this.lb_Caption = new Label();
			this.btn_取消 = new Button();
			this.btn_确定 = new Button();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(40, 102);
			this.label1.Name = "label1";
			this.label1.Size = new Size(35, 14);
			this.label1.TabIndex = 53;
			this.label1.Text = "密码";
			this.label5.AutoSize = true;
			this.label5.BackColor = Color.Transparent;
			this.label5.Location = new Point(13, 75);
			this.label5.Name = "label5";
			this.label5.Size = new Size(63, 14);
			this.label5.TabIndex = 54;
			this.label5.Text = "华江账号";
			this.txt_新海账号.ImeMode = ImeMode.Off;
			this.txt_新海账号.Location = new Point(81, 72);
			this.txt_新海账号.Name = "txt_新海账号";
			this.txt_新海账号.Size = new Size(151, 23);
			this.txt_新海账号.TabIndex = 63;
			this.txt_新海账号.TextChanged += this.txt_新海账号_TextChanged;
			this.btn_测试.AccessibleRole = AccessibleRole.PushButton;
			this.btn_测试.BackColor = Color.Transparent;
			this.btn_测试.FlatStyle = FlatStyle.Popup;
			this.btn_测试.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btn_测试.Location = new Point(238, 98);
			this.btn_测试.Name = "btn_测试";
			this.btn_测试.Size = new Size(128, 25);
			this.btn_测试.TabIndex = 66;
			this.btn_测试.Text = "连接测试";
			this.btn_测试.UseVisualStyleBackColor = false;
			this.btn_测试.Click += this.btn_测试_Click;
			this.txt_新海密码.ImeMode = ImeMode.Off;
			this.txt_新海密码.Location = new Point(81, 99);
			this.txt_新海密码.Name = "txt_新海密码";
			this.txt_新海密码.PasswordChar = '*';
			this.txt_新海密码.Size = new Size(151, 23);
			this.txt_新海密码.TabIndex = 64;
			this.txt_新海密码.TextChanged += this.txt_新海密码_TextChanged;
			this.txt_账号测试.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.txt_账号测试.BackColor = Color.FromArgb(224, 224, 224);
			this.txt_账号测试.BorderStyle = BorderStyle.FixedSingle;
			this.txt_账号测试.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txt_账号测试.Location = new Point(4, 129);
			this.txt_账号测试.Multiline = true;
			this.txt_账号测试.Name = "txt_账号测试";
			this.txt_账号测试.ReadOnly = true;
			this.txt_账号测试.ScrollBars = ScrollBars.Vertical;
			this.txt_账号测试.Size = new Size(399, 100);
			this.txt_账号测试.TabIndex = 65;
			this.txt_账号测试.Text = "未测试";
			this.lb_Caption.Anchor = AnchorStyles.Top;
			this.lb_Caption.AutoSize = true;
			this.lb_Caption.Font = new Font("微软雅黑", 15f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.lb_Caption.Location = new Point(153, 13);
			this.lb_Caption.Name = "lb_Caption";
			this.lb_Caption.Size = new Size(93, 20);
			this.lb_Caption.TabIndex = 81;
			this.lb_Caption.Text = "编辑华江账号";
			this.btn_取消.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btn_取消.DialogResult = DialogResult.Cancel;
			this.btn_取消.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btn_取消.Location = new Point(296, 235);
			this.btn_取消.Name = "btn_取消";
			this.btn_取消.Size = new Size(107, 30);
			this.btn_取消.TabIndex = 83;
			this.btn_取消.Text = "取消";
			this.btn_取消.UseVisualStyleBackColor = true;
			this.btn_确定.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btn_确定.DialogResult = DialogResult.OK;
			this.btn_确定.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btn_确定.Location = new Point(183, 235);
			this.btn_确定.Name = "btn_确定";
			this.btn_确定.Size = new Size(107, 30);
			this.btn_确定.TabIndex = 82;
			this.btn_确定.Text = "确定";
			this.btn_确定.UseVisualStyleBackColor = true;
			this.btn_确定.Click += this.btn_确定_Click;
			this.AutoScaleDimensions = new SizeF(7f, 14f);
			this.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.btn_取消;
			base.ClientSize = new Size(405, 277);
			base.Controls.Add(this.btn_取消);
			base.Controls.Add(this.btn_确定);
			base.Controls.Add(this.lb_Caption);
			base.Controls.Add(this.txt_新海账号);
			base.Controls.Add(this.btn_测试);
			base.Controls.Add(this.txt_新海密码);
			base.Controls.Add(this.txt_账号测试);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.label5);
			this.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FrmD_编辑账号";
			base.StartPosition = FormStartPosition.CenterParent;
			base.Load += this.FrmD_编辑账号_Load;
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public FrmD_编辑账号()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// A non-empty account at load means an existing account is being edited, and an empty one
		/// means a new account.
		/// </summary>
		private void FrmD_编辑账号_Load(object sender, EventArgs e)
		{
			if (this.txt_新海账号.Text != "")
			{
				this.lb_Caption.Text = "编辑华江账号";
			}
			else
			{
				this.lb_Caption.Text = "新增账号";
			}
		}

		/// <summary>
		/// Setting DialogResult to None cancels the close that the button's OK result would cause,
		/// so the dialog stays open. For example, an account of "abc" is 3 characters after
		/// trimming and is rejected.
		/// </summary>
		private void btn_确定_Click(object sender, EventArgs e)
		{
			if (this.txt_新海账号.Text.Trim().Length < 4 || this.txt_新海密码.Text.Trim().Length < 3)
			{
				MessageBox.Show("账号是需要一大串文本，不是用户名。请输入正确？");
				this.DialogResult = DialogResult.None;
				return;
			}
			if (this.txt_新海账号.Text.Contains("@"))
			{
				MessageBox.Show("账号应该带'@'有误");
				this.DialogResult = DialogResult.None;
			}
		}

		/// <summary>
		/// Both Common calls report failure with a non-empty text and success with an empty string.
		/// Only a full success re-enables confirm.
		/// </summary>
		private void btn_测试_Click(object sender, EventArgs e)
		{
			this.txt_账号测试.Text = "服务器链接测试\r\n";
			// Refresh repaints the box so the progress text shows before the blocking calls run on
			// the UI thread.
			this.txt_账号测试.Refresh();
			string text = Common.SetIP_新海账号(this.txt_新海账号.Text, this.txt_新海密码.Text);
			if (text != "")
			{
				this.txt_账号测试.Text = this.txt_账号测试.Text + "\r\n\r\n未读取到服务器IP，连接失败!" + text + "\r\n";
				return;
			}
			this.txt_账号测试.Text = this.txt_账号测试.Text + "采用账号密码验证方式登陆：";
			this.txt_账号测试.Text = this.txt_账号测试.Text + "\r\n\r\n服务器IP:\t\t";
			this.txt_账号测试.Refresh();
			Thread.Sleep(100);
			string iP_新海账号 = Common.GetIP_新海账号(this.txt_新海账号.Text, this.txt_新海密码.Text, ref text);
			if (text != "")
			{
				this.txt_账号测试.Text = this.txt_账号测试.Text + "\r\n\r\n未读取到服务器IP，连接失败!" + text + "\r\n";
				return;
			}
			this.txt_账号测试.Text = this.txt_账号测试.Text + iP_新海账号 + "\r\n";
			this.btn_确定.Enabled = true;
		}

		/// <summary>
		/// Any edit to the account or password makes an earlier test no longer valid.
		/// </summary>
		private void txt_新海账号_TextChanged(object sender, EventArgs e)
		{
			this.btn_确定.Enabled = false;
		}

		private void txt_新海密码_TextChanged(object sender, EventArgs e)
		{
			this.btn_确定.Enabled = false;
		}
	}
}
