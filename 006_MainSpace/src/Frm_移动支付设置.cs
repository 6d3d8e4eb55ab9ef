/*
 * Shows the wx and ali mobile payment settings and pulls fresh ones from a web service using a
 * card number and password. On load, the form fills the card number and the decrypted password
 * from global_Set and shows the stored sub-merchant IDs read-only. The pull button checks the
 * input and fetches the parameters into global_Set.payment, then saves them. It also saves changed
 * credentials in encrypted form, then reloads the payment settings and refreshes the display. The
 * test buttons open separate test dialogs.
 */
using Frame;
using Frame.Service1.Web1;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace MainSpace
{
	public class Frm_移动支付设置 : FrmBaseDialog
	{
		/// <summary>
		/// Every custom Font on this form uses this name, so text follows the system default font
		/// family.
		/// </summary>
		private static readonly string str_字体 = SystemFonts.DefaultFont.Name;
		private IContainer components = null;
		private Label label5;
		private DevComponents.DotNetBar.Controls.TextBoxX txt_卡号;
		private Label label6;
		private DevComponents.DotNetBar.Controls.TextBoxX txt_密码;
		private TextBox txt_wx子商户账号;
		private Label label7;
		private Label label2;
		private TextBox txt_ali子商户PID;
		private Label lb_开通提示_支付宝;
		private Label label3;
		private DevComponents.DotNetBar.ButtonX btn_更新支付设置;
		private DevComponents.DotNetBar.ButtonX btn_测试支付宝支付;
		private DevComponents.DotNetBar.ButtonX btn_测试微信支付;
		protected override void Dispose(bool disposing)
		{
			bool flag = disposing && this.components != null;
			if (flag)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.label5 = new Label();
			this.txt_卡号 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.label6 = new Label();
			this.txt_密码 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txt_wx子商户账号 = new TextBox();
			this.label7 = new Label();
			this.label2 = new Label();
			this.txt_ali子商户PID = new TextBox();
			this.lb_开通提示_支付宝 = new Label();
			this.label3 = new Label();
			this.btn_更新支付设置 = new DevComponents.DotNetBar.ButtonX();
			this.btn_测试支付宝支付 = new DevComponents.DotNetBar.ButtonX();
			this.btn_测试微信支付 = new DevComponents.DotNetBar.ButtonX();
			this.panel_Bottom.SuspendLayout();
			this.panel_BottomBtn.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.panel_Main.SuspendLayout();
			base.SuspendLayout();
			this.panel_Bottom.Location = new Point(0, 280);
			this.panel_Bottom.Size = new Size(612, 44);
			this.panel_Bottom.Visible = false;
			this.panel_BottomBtn.Location = new Point(371, 0);
			this.lb_Caption.Size = new Size(612, 40);
			this.lb_Caption.Text = "移动支付设置";
			this.panel_Close.Location = new Point(515, 0);
			this.panel_Top.Size = new Size(612, 40);
			this.panel_Top.Style.Alignment = StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = Color.White;
			this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			this.panel_Main.Controls.Add(this.btn_测试微信支付);
			this.panel_Main.Controls.Add(this.btn_测试支付宝支付);
			this.panel_Main.Controls.Add(this.btn_更新支付设置);
			this.panel_Main.Controls.Add(this.txt_wx子商户账号);
			this.panel_Main.Controls.Add(this.label7);
			this.panel_Main.Controls.Add(this.label3);
			this.panel_Main.Controls.Add(this.lb_开通提示_支付宝);
			this.panel_Main.Controls.Add(this.label2);
			this.panel_Main.Controls.Add(this.txt_ali子商户PID);
			this.panel_Main.Controls.Add(this.label6);
			this.panel_Main.Controls.Add(this.txt_密码);
			this.panel_Main.Controls.Add(this.label5);
			this.panel_Main.Controls.Add(this.txt_卡号);
			this.panel_Main.Size = new Size(612, 324);
			this.panel_Main.Style.Alignment = StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			this.panel_Main.Controls.SetChildIndex(this.txt_卡号, 0);
			this.panel_Main.Controls.SetChildIndex(this.label5, 0);
			this.panel_Main.Controls.SetChildIndex(this.txt_密码, 0);
			this.panel_Main.Controls.SetChildIndex(this.label6, 0);
			this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
			this.panel_Main.Controls.SetChildIndex(this.txt_ali子商户PID, 0);
			this.panel_Main.Controls.SetChildIndex(this.label2, 0);
			this.panel_Main.Controls.SetChildIndex(this.lb_开通提示_支付宝, 0);
			this.panel_Main.Controls.SetChildIndex(this.label3, 0);
			this.panel_Main.Controls.SetChildIndex(this.label7, 0);
			this.panel_Main.Controls.SetChildIndex(this.txt_wx子商户账号, 0);
			this.panel_Main.Controls.SetChildIndex(this.btn_更新支付设置, 0);
			this.panel_Main.Controls.SetChildIndex(this.btn_测试支付宝支付, 0);
			this.panel_Main.Controls.SetChildIndex(this.btn_测试微信支付, 0);
			this.label5.AutoSize = true;
			this.label5.BackColor = Color.Transparent;
			this.label5.Location = new Point(95, 114);
			this.label5.Name = "label5";
			this.label5.Size = new Size(35, 14);
			this.label5.TabIndex = 116;
			this.label5.Text = "卡号:";
			this.txt_卡号.Border.Class = "TextBoxBorder";
			this.txt_卡号.FocusHighlightEnabled = true;
			this.txt_卡号.Location = new Point(133, 110);
			this.txt_卡号.Name = "txt_卡号";
			this.txt_卡号.Size = new Size(289, 23);
			this.txt_卡号.TabIndex = 115;
			this.label6.AutoSize = true;
			this.label6.BackColor = Color.Transparent;
			this.label6.Location = new Point(95, 143);
			this.label6.Name = "label6";
			this.label6.Size = new Size(35, 14);
			this.label6.TabIndex = 118;
			this.label6.Text = "密码:";
			this.txt_密码.Border.Class = "TextBoxBorder";
			this.txt_密码.FocusHighlightEnabled = true;
			this.txt_密码.Location = new Point(133, 139);
			this.txt_密码.Name = "txt_密码";
			this.txt_密码.PasswordChar = '*';
			this.txt_密码.Size = new Size(289, 23);
			this.txt_密码.TabIndex = 117;
			this.txt_wx子商户账号.Location = new Point(133, 197);
			this.txt_wx子商户账号.Name = "txt_wx子商户账号";
			this.txt_wx子商户账号.ReadOnly = true;
			this.txt_wx子商户账号.Size = new Size(289, 23);
			this.txt_wx子商户账号.TabIndex = 7;
			this.label7.AutoSize = true;
			this.label7.Font = new Font(str_字体, 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label7.Location = new Point(53, 202);
			this.label7.Name = "label7";
			this.label7.Size = new Size(77, 14);
			this.label7.TabIndex = 13;
			this.label7.Text = "微信子商户:";
			this.label2.AutoSize = true;
			this.label2.Font = new Font(str_字体, 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label2.Location = new Point(32, 172);
			this.label2.Name = "label2";
			this.label2.Size = new Size(98, 14);
			this.label2.TabIndex = 14;
			this.label2.Text = "支付宝子商户PID:";
			this.txt_ali子商户PID.Location = new Point(133, 168);
			this.txt_ali子商户PID.Name = "txt_ali子商户PID";
			this.txt_ali子商户PID.ReadOnly = true;
			this.txt_ali子商户PID.Size = new Size(289, 23);
			this.txt_ali子商户PID.TabIndex = 1;
			this.lb_开通提示_支付宝.AutoSize = true;
			this.lb_开通提示_支付宝.Font = new Font(str_字体, 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lb_开通提示_支付宝.ForeColor = Color.Red;
			this.lb_开通提示_支付宝.Location = new Point(425, 174);
			this.lb_开通提示_支付宝.Name = "lb_开通提示_支付宝";
			this.lb_开通提示_支付宝.Size = new Size(113, 12);
			this.lb_开通提示_支付宝.TabIndex = 14;
			this.lb_开通提示_支付宝.Text = "(未开通支付宝支付)";
			this.label3.AutoSize = true;
			this.label3.Font = new Font(str_字体, 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label3.ForeColor = Color.Red;
			this.label3.Location = new Point(425, 203);
			this.label3.Name = "label3";
			this.label3.Size = new Size(101, 12);
			this.label3.TabIndex = 14;
			this.label3.Text = "(未开通微信支付)";
			this.btn_更新支付设置.AccessibleRole = AccessibleRole.PushButton;
			this.btn_更新支付设置.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btn_更新支付设置.Location = new Point(424, 106);
			this.btn_更新支付设置.Name = "btn_更新支付设置";
			this.btn_更新支付设置.Size = new Size(111, 30);
			this.btn_更新支付设置.TabIndex = 119;
			this.btn_更新支付设置.Text = "拉取系统支付参数";
			this.btn_更新支付设置.Click += new EventHandler(this.btn_更新支付设置_Click);
			this.btn_测试支付宝支付.AccessibleRole = AccessibleRole.PushButton;
			this.btn_测试支付宝支付.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btn_测试支付宝支付.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
			this.btn_测试支付宝支付.Font = new Font(str_字体, 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btn_测试支付宝支付.Location = new Point(426, 169);
			this.btn_测试支付宝支付.Name = "btn_测试支付宝支付";
			this.btn_测试支付宝支付.Size = new Size(113, 23);
			this.btn_测试支付宝支付.TabIndex = 119;
			this.btn_测试支付宝支付.Text = "测试支付宝支付";
			this.btn_测试支付宝支付.Visible = false;
			this.btn_测试支付宝支付.Click += new EventHandler(this.btn_测试支付宝支付_Click);
			this.btn_测试微信支付.AccessibleRole = AccessibleRole.PushButton;
			this.btn_测试微信支付.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btn_测试微信支付.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
			this.btn_测试微信支付.Font = new Font(str_字体, 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btn_测试微信支付.Location = new Point(426, 198);
			this.btn_测试微信支付.Name = "btn_测试微信支付";
			this.btn_测试微信支付.Size = new Size(113, 23);
			this.btn_测试微信支付.TabIndex = 119;
			this.btn_测试微信支付.Text = "测试微信支付";
			this.btn_测试微信支付.Visible = false;
			this.btn_测试微信支付.Click += new EventHandler(this.btn_测试微信支付_Click);
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(612, 364);
			this.Font = new Font(str_字体, 10.5f);
			base.Name = "Frm_移动支付设置";
			this.Text = "移动支付设置";
			base.Load += new EventHandler(this.FrmD_移动支付参数设置_Load);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_BottomBtn.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.panel_Main.PerformLayout();
			base.ResumeLayout(false);
		}
		public Frm_移动支付设置()
		{
			this.InitializeComponent();
		}
		private void FrmD_移动支付参数设置_Load(object sender, EventArgs e)
		{
			this.txt_卡号.Text = global_Set.str_用户卡号;
			// The password is stored encrypted; it is decrypted here for editing and re-encrypted
			// in the pull handler before comparing and saving.
			this.txt_密码.Text = new SymmetryCrypt().DecryptString(global_Set.str_用户密码);
			this.refresh_移动支付参数();
		}
		private void refresh_移动支付参数()
		{
			// The buttons are added to the top of the z-order and overlap the red "not enabled"
			// labels, so an enabled payment shows its test button over the hint.
			this.btn_测试微信支付.Visible = global_Set.payment.wx_启用微信支付;
			this.btn_测试支付宝支付.Visible = global_Set.payment.ali_启用支付宝支付;
			this.txt_ali子商户PID.Text = global_Set.payment.ali_子商户PID;
			this.txt_wx子商户账号.Text = global_Set.payment.wx_子商户商户号;
		}
		private void btn_更新支付设置_Click(object sender, EventArgs e)
		{
			if (this.txt_卡号.Text == "")
			{
				MessageBox.Show("请输入卡号！");
				return;
			}
			if (this.txt_密码.Text == "")
			{
				MessageBox.Show("请输入密码！");
				return;
			}
			// An empty string means success; any message stops here, before the credentials are
			// saved.
			string text = this.do_外网查询移动支付参数_并更新到数据库(this.txt_卡号.Text, this.txt_密码.Text);
			if (text != "")
			{
				MessageBox.Show(text);
				return;
			}
			string str_加密密码 = new SymmetryCrypt().EncryptString(this.txt_密码.Text);
			// Server settings are written only when the card number or encrypted password differs
			// from what is already held.
			if (global_Set.str_用户卡号 != this.txt_卡号.Text || global_Set.str_用户密码 != str_加密密码)
			{
				global_Set.str_用户卡号 = this.txt_卡号.Text;
				global_Set.str_用户密码 = str_加密密码;
				if (!global_Set.SaveAll_ServerSetting())
				{
					MessageBox.Show("保存卡号和密码失败！");
					return;
				}
			}
			// Reloading from storage makes the display show the persisted values rather than only
			// the in-memory ones.
			if (global_Set.LoadAll_PayMent(null))
			{
				this.refresh_移动支付参数();
				MessageBox.Show("移动支付参数更新成功！");
			}
			else
			{
				MessageBox.Show("加载移动支付参数失败！");
			}
		}
		private string do_外网查询移动支付参数_并更新到数据库(string str_卡号, string str_密码)
		{
			string text = "";
			Service1 service = new Service1();
			// Errors come back through the ref string, which is checked before the returned
			// object.
			o_PaySetAll o_PaySetAll = service.Get_PaySet(str_卡号, str_密码, ref text);
			if (text != "")
			{
				return text;
			}
			if (o_PaySetAll == null)
			{
				return "未查询到移动支付参数！";
			}
			global_Set.payment.wx_开发者AppID = o_PaySetAll.oPublic.wx应用AppID;
			global_Set.payment.wx_开发者商户号 = o_PaySetAll.oPublic.wx商户号;
			global_Set.payment.wx_开发者支付秘钥 = o_PaySetAll.oPublic.wx商户支付秘钥;
			// A stopped flag of 0 means enabled; any other value disables that payment.
			global_Set.payment.wx_启用微信支付 = (o_PaySetAll.oPaySet.wx已停用 == 0);
			global_Set.payment.wx_子商户商户号 = o_PaySetAll.oPaySet.wx子商户账号;
			global_Set.payment.ali_开发者AppID = o_PaySetAll.oPublic.ali开发者AppID;
			global_Set.payment.ali_开发者PID = o_PaySetAll.oPublic.ali系统商PID;
			global_Set.payment.ali_开发者私钥 = o_PaySetAll.oPublic.ali开发者私钥;
			global_Set.payment.ali_启用支付宝支付 = (o_PaySetAll.oPaySet.ali已停用 == 0);
			global_Set.payment.ali_应用授权令牌 = o_PaySetAll.oPaySet.aliAppAuthToken;
			global_Set.payment.ali_支付宝公钥 = o_PaySetAll.oPublic.ali支付宝公钥;
			global_Set.payment.ali_子商户PID = o_PaySetAll.oPaySet.ali子商户PID;
			// The fields above are already assigned, so a failed save leaves global_Set.payment
			// changed in memory but not persisted.
			if (!global_Set.SaveAll_PayMent())
			{
				return "保存移动支付参数失败！";
			}
			return "";
		}
		private void btn_测试支付宝支付_Click(object sender, EventArgs e)
		{
			FrmD_测试支付宝支付 frm = new FrmD_测试支付宝支付();
			frm.ShowDialog();
		}
		private void btn_测试微信支付_Click(object sender, EventArgs e)
		{
			FrmD_测试微信支付 frm = new FrmD_测试微信支付();
			frm.ShowDialog();
		}
	}
}
