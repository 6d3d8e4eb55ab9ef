using System;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;
using Frame;

namespace MainSpace
{
    /// <summary>
    /// 首次运行设置: Program.FirstRun_欢迎界面 opens it on the first start while no goods are in
    /// stock. It asks the company name printed on bills and the costing method, the two server
    /// settings that must be chosen before the first bill, and saves them with the other server
    /// settings.
    /// </summary>
    public class Frm_首次运行设置 : FrmBaseDialog
    {
        public Frm_首次运行设置()
        {
            InitializeComponent();
        }

        private void Frm_首次运行设置_Load(object sender, EventArgs e)
        {
            txt_CompanyName.Text = global_Set.printCompanyName;
            cb_成本核算方式.Items.Clear();
            foreach (string s in Enum.GetNames(typeof(Type_成本核算)))
                cb_成本核算方式.Items.Add(s);
            cb_成本核算方式.Text = global_Set.str_成本核算;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            global_Set.printCompanyName = txt_CompanyName.Text.Trim();
            if (cb_成本核算方式.Text != "")
                global_Set.str_成本核算 = cb_成本核算方式.Text;
            if (!global_Set.SaveAll_ServerSetting())
            {
                MessageBox.Show("设置保存不成功！");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private TextBoxX txt_CompanyName;
        private System.Windows.Forms.ComboBox cb_成本核算方式;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_CompanyName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cb_成本核算方式 = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.btn_Cancel.Text = "跳过";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 30);
            this.label1.Text = "公司名称：";
            this.txt_CompanyName.Location = new System.Drawing.Point(120, 26);
            this.txt_CompanyName.Size = new System.Drawing.Size(230, 21);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 66);
            this.label2.Text = "成本核算：";
            this.cb_成本核算方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_成本核算方式.Location = new System.Drawing.Point(120, 62);
            this.cb_成本核算方式.Size = new System.Drawing.Size(230, 20);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_CompanyName);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.cb_成本核算方式);
            this.ClientSize = new System.Drawing.Size(400, 190);
            this.Name = "Frm_首次运行设置";
            this.Text = "首次运行设置";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_首次运行设置_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
