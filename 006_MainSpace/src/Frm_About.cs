using System;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using Frame;

namespace MainSpace
{
    /// <summary>
    /// 关于: the registration state, the version and the edition, which MainForm fills in before
    /// it shows the dialog (MainForm_Load and the about menu); the vendor's address labels are
    /// hidden for OEM installs.
    /// </summary>
    public class Frm_About : Office2007Form
    {
        public Label lb_regist;
        public Label lb_ver;
        public Label lbVerType;
        public Label lb_网址文字;
        public LinkLabel lb_host;
        private ButtonX btn_Ok;

        public Frm_About()
        {
            InitializeComponent();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lb_regist = new Label();
            this.lb_ver = new Label();
            this.lbVerType = new Label();
            this.lb_网址文字 = new Label();
            this.lb_host = new LinkLabel();
            this.btn_Ok = new ButtonX();
            this.SuspendLayout();
            this.lbVerType.AutoSize = true;
            this.lbVerType.Location = new System.Drawing.Point(30, 24);
            this.lb_ver.AutoSize = true;
            this.lb_ver.Location = new System.Drawing.Point(30, 52);
            this.lb_regist.AutoSize = true;
            this.lb_regist.Location = new System.Drawing.Point(30, 80);
            this.lb_网址文字.AutoSize = true;
            this.lb_网址文字.Location = new System.Drawing.Point(30, 108);
            this.lb_host.AutoSize = true;
            this.lb_host.Location = new System.Drawing.Point(110, 108);
            this.btn_Ok.Location = new System.Drawing.Point(150, 150);
            this.btn_Ok.Size = new System.Drawing.Size(80, 26);
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.Controls.Add(this.lbVerType);
            this.Controls.Add(this.lb_ver);
            this.Controls.Add(this.lb_regist);
            this.Controls.Add(this.lb_网址文字);
            this.Controls.Add(this.lb_host);
            this.Controls.Add(this.btn_Ok);
            this.AcceptButton = this.btn_Ok;
            this.ClientSize = new System.Drawing.Size(380, 196);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "Frm_About";
            this.Text = "关于";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
