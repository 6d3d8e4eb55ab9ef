using System;
using System.Drawing;
using System.Windows.Forms;

namespace service_Manage
{
    /// <summary>
    /// Asks for one value, such as an archive password (_InputType "密码"), and hands it back in
    /// _retrun_Value when closed with OK. Written from its callers in the style of the dialogs
    /// beside it.
    /// </summary>
    public class FrmD_InputPath : Form
    {
        public string _InputType = "";
        public string _retrun_Value = "";

        private Label lb_Name;
        private TextBox txt_Name;
        private Button btn_确定;
        private Button btn_取消;

        public FrmD_InputPath()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lb_Name = new Label();
            this.txt_Name = new TextBox();
            this.btn_确定 = new Button();
            this.btn_取消 = new Button();
            base.SuspendLayout();
            this.lb_Name.Location = new Point(7, 22);
            this.lb_Name.Name = "lb_Name";
            this.lb_Name.Size = new Size(77, 19);
            this.lb_Name.Text = "输入：";
            this.lb_Name.TextAlign = ContentAlignment.MiddleRight;
            this.txt_Name.Location = new Point(86, 20);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new Size(245, 23);
            this.txt_Name.TabIndex = 1;
            this.btn_确定.DialogResult = DialogResult.OK;
            this.btn_确定.Location = new Point(150, 60);
            this.btn_确定.Name = "btn_确定";
            this.btn_确定.Size = new Size(85, 27);
            this.btn_确定.TabIndex = 2;
            this.btn_确定.Text = "确定";
            this.btn_确定.Click += this.btn_确定_Click;
            this.btn_取消.DialogResult = DialogResult.Cancel;
            this.btn_取消.Location = new Point(246, 60);
            this.btn_取消.Name = "btn_取消";
            this.btn_取消.Size = new Size(85, 27);
            this.btn_取消.TabIndex = 3;
            this.btn_取消.Text = "取消";
            base.AcceptButton = this.btn_确定;
            base.CancelButton = this.btn_取消;
            base.ClientSize = new Size(350, 100);
            base.Controls.Add(this.lb_Name);
            base.Controls.Add(this.txt_Name);
            base.Controls.Add(this.btn_确定);
            base.Controls.Add(this.btn_取消);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmD_InputPath";
            base.StartPosition = FormStartPosition.CenterParent;
            base.Load += this.FrmD_InputPath_Load;
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void FrmD_InputPath_Load(object sender, EventArgs e)
        {
            if (_InputType == "密码")
            {
                this.lb_Name.Text = "密码：";
                this.txt_Name.PasswordChar = '*';
                this.Text = "输入密码";
            }
            this.txt_Name.Select();
        }

        private void btn_确定_Click(object sender, EventArgs e)
        {
            _retrun_Value = this.txt_Name.Text;
        }
    }
}
