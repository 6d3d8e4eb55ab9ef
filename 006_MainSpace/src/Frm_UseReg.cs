/*
 * A registration dialog that shows the user code and accepts a registration code, plus the checks
 * other code calls to decide whether the program is licensed. testRegCodeOk tries a dongle through
 * DogFunction first. If no dongle is found, it runs the software checks in order:
 * Safety.checkNumber, testRegist and SeeCode, all against the stored global_Set.reg_code. On
 * success it sets global_Set.reg_type and switches the form to its registered look through
 * set_界面注册成功. testInstallDateOk separately works out the trial days left from an encrypted install
 * date and the row counts of the ticket tables.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace MainSpace
{
	public class Frm_UseReg : Office2007Form
	{
		/// <summary>
		/// Filled by the constructor. SeeCode parses its first '-' segment as an integer, so that
		/// segment must be numeric.
		/// </summary>
		public string sUseCode = "";
		private IContainer components;
		private Label label1;

		private TextBoxX txt_UseCode;

		private Label label2;

		private TextBoxX txt_RegCode;

		private Label label3;

		private Panel panel1;

		private ButtonX btn_Ok;

		private ButtonX btn_Cancel;

		private Label label4;

		private Panel panel_RegYes;

		private Panel panel_RegNo;

		public Label lb_Version;

		private Panel panel_用户名注册码;

		private Label lb_加密锁ok;

		public LinkLabel lb_Link;

		private Label lb_注册说明;
		public Frm_UseReg()
		{
			InitializeComponent();
			sUseCode = Safety.sUseCode("");
		}
		private void Frm_UseReg_Load(object sender, EventArgs e)
		{
			// Only the displayed text gets _ErrCode appended; sUseCode, which the checks use, is
			// left unchanged.
			txt_UseCode.Text = sUseCode.Trim() + fenverel_Code._ErrCode;
			txt_RegCode.Text = global_Set.reg_code.Trim();
		}
		private void btn_Ok_Click(object sender, EventArgs e)
		{
			// The code is stored and saved without being checked here; it is only validated when
			// testRegCodeOk or test_code runs later.
			global_Set.reg_code = txt_RegCode.Text.Trim();
			global_Set.SaveAll_LocalSetting();
			MessageBox.Show(wmsg.wm_2020);
			Close();
		}
		/// <summary>
		/// Returns a different message for each of three cases: the file is missing, a read fails,
		/// or the content is empty after trimming and removing wmsg.文件读写_3.
		/// </summary>
		public string get_下载来源()
		{
			string text = global_Set.AppStartPath + "\\readonly.dat";
			if (!File.Exists(text))
			{
				return wmsg.下载_1;
			}
			string text2 = "";
			try
			{
				MyFile_Read myFile_Read = new MyFile_Read(text);
				text2 = myFile_Read.ReadAll().Trim();
				text2 = text2.Replace(wmsg.文件读写_3, "");
				myFile_Read.Close();
				if (text2.Length < 1)
				{
					text2 = wmsg.wm_2156;
				}
			}
			catch
			{
				return wmsg.下载_2;
			}
			return text2;
		}
		/// <summary>
		/// If the dongle DLL is missing, this fails without trying the software code. A present
		/// dongle takes priority over the software code. Any exception returns false.
		/// </summary>
		public bool testRegCodeOk()
		{
			bool result;
			try
			{
				if (!DogFunction.isDllFileOk)
				{
					SaveLog.Write_App(wmsg.wm_2206, true);
					result = false;
				}
				else if (DogFunction.SeeDog())
				{
					global_Set.reg_type = "荷德加密锁";
					if (DogFunction.is_HardNumber_Right() == "ok")
					{
						DogFunction.write_HardNumber();
					}
					set_界面注册成功();
					result = true;
				}
				else if (!Safety.checkNumber(sUseCode))
				{
					result = false;
				}
				else if (!testRegist(global_Set.reg_code))
				{
					result = false;
				}
				else if (!SeeCode(global_Set.reg_code))
				{
					result = false;
				}
				else
				{
					global_Set.reg_type = "单机加密";
					set_界面注册成功();
					result = true;
				}
			}
			catch
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// When reg_type matches none of the three values, the dongle label and entry panel keep
		/// their previous visibility.
		/// </summary>
		public void set_界面注册成功()
		{
			lb_Version.Text = wmsg.wm_2258;
			txt_RegCode.ReadOnly = true;
			txt_RegCode.BackColor = Color.FromArgb(224, 224, 224);
			panel_RegNo.Visible = false;
			btn_Ok.Enabled = false;
			lb_Link.Visible = false;
			lb_注册说明.Visible = false;
			if (global_Set.reg_type == "荷德加密锁")
			{
				lb_加密锁ok.Visible = true;
				panel_用户名注册码.Visible = false;
			}
			if (global_Set.reg_type == "单机加密")
			{
				lb_加密锁ok.Visible = false;
				panel_用户名注册码.Visible = true;
			}
			if (global_Set.reg_type == wmsg.wm_2268)
			{
				lb_加密锁ok.Visible = true;
				panel_用户名注册码.Visible = false;
				lb_加密锁ok.Text = wmsg.wm_2290;
			}
		}
		/// <summary>
		/// Runs the same checks as the software branch of testRegCodeOk, but leaves reg_type and
		/// the UI untouched.
		/// </summary>
		public bool test_code()
		{
			if (!Safety.checkNumber(sUseCode))
			{
				return false;
			}
			if (!testRegist(global_Set.reg_code))
			{
				return false;
			}
			if (!SeeCode(global_Set.reg_code))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Needs at least four '-' parts, and any parts after the fourth are ignored. For example,
		/// "AAAA-BBBB-CCCC-XXXX" passes "AAAABBBBCCCC" (cut to 30 characters if longer) to
		/// ChkHexCode, and the result must equal "XXXX". With fewer parts, indexing throws and the
		/// method returns false.
		/// </summary>
		public bool testRegist(string regCode)
		{
			regCode = regCode.Trim();
			bool result;
			try
			{
				string[] array = regCode.Split(new char[]
				{
					'-'
				});
				string text = array[0] + array[1] + array[2];
				if (text.Length > 30)
				{
					text = text.Substring(0, 30);
				}
				text = CommFun.ChkHexCode(text);
				result = (text == array[3]);
			}
			catch
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Returns the trial days left, where 0 means expired. The first call stores today
		/// encrypted and returns 30. If the stored date is 90 or more days after the earliest
		/// inbound record, the result is 0. Otherwise the result is 30 minus the days from the
		/// stored date to the latest inbound record: 12 days gives 18, and more than 30 days gives
		/// a negative number.
		/// </summary>
		public int testInstallDateOk()
		{
			db_Piao_In db_Piao_In = new db_Piao_In();
			db_Piao_Out db_Piao_Out = new db_Piao_Out();
			int countIn = db_Piao_In.GetCountLines();
			int countOut = db_Piao_Out.GetCountLines();
			if (countIn > 200 || countOut > 600)
			{
				return 0;
			}
			string text = IniSetting.LoadGlobalSet(wmsg.wm_2344, wmsg.wm_2356, "");
			SymmetryCrypt symmetryCrypt = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);
			if (text == "")
			{
				string value = symmetryCrypt.EncryptString(DateTime.Today.ToString(wmsg.wm_2370));
				IniSetting.SaveGlobalSet(wmsg.wm_2344, wmsg.wm_2356, value);
				return 30;
			}
			text = symmetryCrypt.DecryptString(text);
			if (text == "")
			{
				return 0;
			}
			int result;
			try
			{
				DateTime dateTime = DateTime.Parse(text);
				DateTime dateTime2 = db_Piao_In.GetMinDate();
				if (dateTime2 == DateTime.MinValue)
				{
					result = 30;
				}
				else if (dateTime.AddDays(-90.0) > dateTime2)
				{
					result = 0;
				}
				else
				{
					DateTime dateTime3 = db_Piao_In.GetMaxDate();
					if (dateTime3 == DateTime.MinValue)
					{
						result = 0;
					}
					else
					{
						result = 30 - (dateTime3 - dateTime).Days;
					}
				}
			}
			catch
			{
				result = 0;
			}
			return result;
		}
		/// <summary>
		/// The seed comes from the user code's first segment, XORed with a constant and offset by
		/// xor_add. The registration code's first segment must equal the five-digit number that
		/// Random gives for that seed. A non-numeric segment throws and the method returns false.
		/// </summary>
		public bool SeeCode(string regCode)
		{
			bool result;
			try
			{
				string[] array = sUseCode.Split(new char[]
				{
					'-'
				});
				string[] array2 = regCode.Split(new char[]
				{
					'-'
				});
				int seed = Convert.ToInt32(array[0]) ^ 964632;
				seed += safeSetting.xor_add;
				Random random = new Random(seed);
				result = (array2[0] == random.Next(10000, 99999).ToString());
			}
			catch
			{
				result = false;
			}
			return result;
		}
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// If starting the target directly throws, it is passed as an argument to
				// wmsg.wm_2448 instead.
				Process.Start(wmsg.wm_2394);
			}
			catch
			{
				Process.Start(wmsg.wm_2448, wmsg.wm_2394);
			}
		}
		private void Frm_UseReg_MouseDoubleClick(object sender, MouseEventArgs e)
		{
		}

		private void panel_RegNo_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Both controls start hidden, so this double-click is the only handler shown that
			// reveals code entry.
			panel_用户名注册码.Visible = true;
			btn_Ok.Visible = true;
		}
		private void label3_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right)
			{
				return;
			}
			MessageBox.Show(get_下载来源());
		}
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
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Frm_UseReg));
			label1 = new Label();
			txt_UseCode = new TextBoxX();
			label2 = new Label();
			txt_RegCode = new TextBoxX();
			label3 = new Label();
			panel1 = new Panel();
			btn_Ok = new ButtonX();
			lb_Version = new Label();
			lb_Link = new LinkLabel();
			btn_Cancel = new ButtonX();
			label4 = new Label();
			panel_RegYes = new Panel();
			panel_RegNo = new Panel();
			panel_用户名注册码 = new Panel();
			lb_加密锁ok = new Label();
			lb_注册说明 = new Label();
			panel1.SuspendLayout();
			panel_用户名注册码.SuspendLayout();
			base.SuspendLayout();
			label1.AutoSize = true;
			label1.Location = new Point(4, 9);
			label1.Name = "label1";
			label1.Size = new Size(63, 14);
			label1.TabIndex = 0;
			label1.Text = "用户名：";
			txt_UseCode.BackColor = Color.FromArgb(224, 224, 224);
			txt_UseCode.Border.Class = "TextBoxBorder";
			txt_UseCode.Font = new Font("微软雅黑", 11f, FontStyle.Regular, GraphicsUnit.Point, 134);
			txt_UseCode.Location = new Point(73, 3);
			txt_UseCode.Name = "txt_UseCode";
			txt_UseCode.ReadOnly = true;
			txt_UseCode.Size = new Size(259, 24);
			txt_UseCode.TabIndex = 2;
			txt_UseCode.Text = wmsg.wm_2514;
			label2.AutoSize = true;
			label2.Location = new Point(18, 42);
			label2.Name = "label2";
			label2.Size = new Size(49, 14);
			label2.TabIndex = 0;
			label2.Text = "注册码";
			txt_RegCode.BackColor = SystemColors.Window;
			txt_RegCode.Border.Class = "TextBoxBorder";
			txt_RegCode.Font = new Font("微软雅黑", 11f, FontStyle.Regular, GraphicsUnit.Point, 134);
			txt_RegCode.Location = new Point(73, 37);
			txt_RegCode.Name = "txt_RegCode";
			txt_RegCode.Size = new Size(259, 24);
			txt_RegCode.TabIndex = 3;
			label3.AutoSize = true;
			label3.Font = new Font("黑体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label3.Location = new Point(249, 9);
			label3.Name = "label3";
			label3.Size = new Size(89, 20);
			label3.TabIndex = 0;
			label3.Text = "安全设置";
			label3.MouseDoubleClick += new MouseEventHandler(label3_MouseDoubleClick);
			panel1.BackColor = Color.Transparent;
			panel1.Controls.Add(label3);
			panel1.Dock = DockStyle.Top;
			panel1.Location = new Point(0, 0);
			panel1.Name = "panel1";
			panel1.Size = new Size(597, 42);
			panel1.TabIndex = 2;
			btn_Ok.AccessibleRole = AccessibleRole.PushButton;
			btn_Ok.Location = new Point(374, 189);
			btn_Ok.Name = "btn_Ok";
			btn_Ok.Size = new Size(103, 30);
			btn_Ok.TabIndex = 0;
			btn_Ok.Text = "激活注册";
			btn_Ok.Visible = false;
			btn_Ok.Click += new EventHandler(btn_Ok_Click);
			lb_Version.AutoSize = true;
			lb_Version.ForeColor = Color.FromArgb(0, 0, 192);
			lb_Version.Location = new Point(45, 182);
			lb_Version.Name = "lb_Version";
			lb_Version.Size = new Size(49, 14);
			lb_Version.TabIndex = 5;
			lb_Version.Text = "Ver:0.0";
			lb_Link.AutoSize = true;
			lb_Link.Font = new Font("微软雅黑", 11f, FontStyle.Regular, GraphicsUnit.Point, 134);
			lb_Link.Location = new Point(6, 204);
			lb_Link.Name = "lb_Link";
			lb_Link.Size = new Size(128, 15);
			lb_Link.TabIndex = 6;
			lb_Link.TabStop = true;
			lb_Link.Text = "http://www.reg-help.example";
			lb_Link.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);
			btn_Cancel.AccessibleRole = AccessibleRole.PushButton;
			btn_Cancel.DialogResult = DialogResult.Cancel;
			btn_Cancel.Location = new Point(483, 189);
			btn_Cancel.Name = "btn_Cancel";
			btn_Cancel.Size = new Size(103, 30);
			btn_Cancel.TabIndex = 7;
			btn_Cancel.Text = "退出";
			label4.AutoSize = true;
			label4.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label4.Location = new Point(72, 241);
			label4.Name = "label4";
			label4.Size = new Size(425, 12);
			label4.TabIndex = 8;
			label4.Text = "请输入 用户名 和 24位注册码 进入本系统，如需帮助请拨打联系电话 13800000000 ";
			panel_RegYes.BackgroundImage = (Image)componentResourceManager.GetObject("panel_RegYes.BackgroundImage");
			panel_RegYes.Location = new Point(3, 48);
			panel_RegYes.Name = "panel_RegYes";
			panel_RegYes.Size = new Size(128, 128);
			panel_RegYes.TabIndex = 9;
			panel_RegNo.BackgroundImage = (Image)componentResourceManager.GetObject("panel_RegNo.BackgroundImage");
			panel_RegNo.Location = new Point(3, 48);
			panel_RegNo.Name = "panel_RegNo";
			panel_RegNo.Size = new Size(128, 128);
			panel_RegNo.TabIndex = 10;
			panel_RegNo.MouseDoubleClick += new MouseEventHandler(panel_RegNo_MouseDoubleClick);
			panel_用户名注册码.Controls.Add(txt_RegCode);
			panel_用户名注册码.Controls.Add(label2);
			panel_用户名注册码.Controls.Add(txt_UseCode);
			panel_用户名注册码.Controls.Add(label1);
			panel_用户名注册码.Location = new Point(147, 92);
			panel_用户名注册码.Name = "panel_用户名注册码";
			panel_用户名注册码.Size = new Size(400, 64);
			panel_用户名注册码.TabIndex = 11;
			panel_用户名注册码.Visible = false;
			lb_加密锁ok.AutoSize = true;
			lb_加密锁ok.ForeColor = Color.Blue;
			lb_加密锁ok.Location = new Point(144, 74);
			lb_加密锁ok.Name = "lb_加密锁ok";
			lb_加密锁ok.Size = new Size(301, 14);
			lb_加密锁ok.TabIndex = 12;
			lb_加密锁ok.Text = "欢迎使用【卷宗读头管理系统】,您已获得本机授权。";
			lb_加密锁ok.Visible = false;
			lb_注册说明.AutoSize = true;
			lb_注册说明.ForeColor = Color.DimGray;
			lb_注册说明.Location = new Point(144, 102);
			lb_注册说明.Name = "lb_注册说明";
			lb_注册说明.Size = new Size(322, 14);
			lb_注册说明.TabIndex = 13;
			lb_注册说明.Text = "带*号的为必填项，进行软件注册或者软件升级";
			AutoScaleDimensions = new SizeF(7f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(597, 256);
			base.Controls.Add(panel_用户名注册码);
			base.Controls.Add(lb_注册说明);
			base.Controls.Add(lb_加密锁ok);
			base.Controls.Add(panel_RegNo);
			base.Controls.Add(panel_RegYes);
			base.Controls.Add(label4);
			base.Controls.Add(btn_Cancel);
			base.Controls.Add(lb_Link);
			base.Controls.Add(lb_Version);
			base.Controls.Add(btn_Ok);
			base.Controls.Add(panel1);
			Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Frm_UseReg";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			Text = "安全设置";
			base.Load += new EventHandler(Frm_UseReg_Load);
			base.MouseDoubleClick += new MouseEventHandler(Frm_UseReg_MouseDoubleClick);
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			panel_用户名注册码.ResumeLayout(false);
			panel_用户名注册码.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
			AcceptButton = btn_Ok;
			CancelButton = btn_Cancel;
		}
	}
}
