using System;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;

namespace MainSpace
{
    /// <summary>
    /// 操作员登录. Program.Login shows it before the main window; OK means the operator picked in
    /// the list gave the password stored for him (MD5 as Frm_ChangePassword checks it) and is now
    /// global_Set's current operator. sOfficeID limits the list to one office ("" for all).
    /// </summary>
    public class FrmLogin : FrmBaseDialog
    {
        public string sOfficeID = "";
        public Frm_UseReg FrmReg;

        public FrmLogin()
        {
            InitializeComponent();
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            if (FrmReg != null)
                this.lb_Version.Text = FrmReg.lb_Version.Text;
            this.lb_Version.Text += " " + global_Set.sSoftVersion;

            os_Operator os = biz_Operator.Query_Job_OfficeID("", sOfficeID == null ? "" : sOfficeID);
            cb_Operator.Items.Clear();
            if (os != null)
            {
                foreach (o_Operator o in os.objs)
                {
                    if (o.是否停用 == "是") continue;
                    cb_Operator.Items.Add(o.姓名);
                }
            }
            if (cb_Operator.Items.Count > 0) cb_Operator.SelectedIndex = 0;
            this.txt_Password.Select();
        }

        /// <summary>
        /// The login's check: "" when the named operator exists, is not stopped and the password
        /// matches; otherwise the message to show. On success the operator becomes the current one.
        /// </summary>
        public static string Check_登录(string sOperatorName, string sPassword)
        {
            o_Operator o = biz_Operator.Query_oByCond("姓名='" + sOperatorName.Replace("'", "''") + "'");
            if (o == null) return "操作员不存在！";
            if (o.是否停用 == "是") return "该操作员已停用！";
            if (SymmetryCrypt.MD5_Encrypt(sPassword) != o.密码) return "密码不正确！";

            global_Set.sNowOperatorID = o.操作员ID.ToString();
            global_Set.sNowOperatorName = o.姓名;
            return "";
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            string sRtn = Check_登录(cb_Operator.Text, txt_Password.Text);
            if (sRtn != "")
            {
                MessageBox.Show(sRtn);
                txt_Password.SelectAll();
                txt_Password.Select();
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cb_Operator;
        private TextBoxX txt_Password;
        private System.Windows.Forms.Label lb_Version;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_Operator = new System.Windows.Forms.ComboBox();
            this.txt_Password = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_Version = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Text = "登录";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Text = "退出";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 30);
            this.label1.Text = "操作员：";
            // 
            // cb_Operator
            // 
            this.cb_Operator.Location = new System.Drawing.Point(110, 26);
            this.cb_Operator.Size = new System.Drawing.Size(200, 20);
            this.cb_Operator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 66);
            this.label2.Text = "密　码：";
            // 
            // txt_Password
            // 
            this.txt_Password.Location = new System.Drawing.Point(110, 62);
            this.txt_Password.Size = new System.Drawing.Size(200, 21);
            this.txt_Password.PasswordChar = '*';
            // 
            // lb_Version
            // 
            this.lb_Version.AutoSize = true;
            this.lb_Version.Location = new System.Drawing.Point(40, 100);
            // 
            // FrmLogin
            // 
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.cb_Operator);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_Password);
            this.panel_Main.Controls.Add(this.lb_Version);
            this.AcceptButton = this.btn_Ok;
            this.ClientSize = new System.Drawing.Size(380, 200);
            this.Name = "FrmLogin";
            this.Text = "操作员登录";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
