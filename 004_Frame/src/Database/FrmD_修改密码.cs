/*
 * Password-change dialog: OK accepts only when both masked boxes hold the same text, storing it in
 * _strName1 and closing with DialogResult.OK; otherwise it warns and refocuses the first box.
 */
using System;
using System.Windows.Forms;
namespace Frame.Database
{
    public partial class FrmD_修改密码 : FrmBaseDialog
    {
        public FrmD_修改密码()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays null until OK succeeds; two empty boxes count as matching.
        /// </summary>
        public string _strName1;


        private void FrmD_InputPath_Load(object sender, EventArgs e)
        {
            // Clears the designer placeholder text "label1".
            this.lb_提示信息.Text = "";

        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.txt_Name1.Text != this.txt_Name2.Text)
            {
                System.Windows.Forms.MessageBox.Show("两次输入的密码不一致");
                this.txt_Name1.Focus();
                return;

            }
            this._strName1 = this.txt_Name1.Text;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
