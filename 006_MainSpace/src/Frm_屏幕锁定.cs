/*
 * Keeps the current operator at this form until they type a password whose MD5 hash matches their
 * stored one; FormClosing cancels every close until a correct entry or the close button sets
 * _IsClose.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace MainSpace
{
    public partial class Frm_屏幕锁定 : FrmBaseFrame
    {
        bool _IsClose;
        string _Mima;
        public Frm_屏幕锁定()
        {
            InitializeComponent();
            _Mima = "";
        }
        /// <summary>
        /// With TestPassword true, the close button is shown, so the form can also be left without
        /// entering the password.
        /// </summary>
        public Frm_屏幕锁定(bool TestPassword)
        {
            InitializeComponent();
            _Mima = "";
            if (TestPassword)
            {
                lb_Caption.Text = "锁定 - 请修改锁定密码！！";
                btn_解除锁定.Text = "修改密码";
                btn_Close.Visible = true;
            }
        }

        private void Frm_屏幕锁定_Load(object sender, EventArgs e)
        {
            // Reads the stored 密码 of the operator named by global_Set.sNowOperatorID; it is
            // compared against hashed input.
            Parameters.o_Operator _o = (Parameters.o_Operator)biz_Operator.Query_oByID(global_Set.sNowOperatorID);
            _Mima = _o.密码;
            this.txt_Old.Select();
            this.txt_Operator.Text = global_Set.sNowOperatorName;
        }

        private void btn_解除锁定_Click(object sender, EventArgs e)
        {
            if (SymmetryCrypt.MD5_Encrypt(this.txt_Old.Text) != _Mima)
            {
                MessageBox.Show("密码错误！");
                return;
            }
            _IsClose = true;
            this.Close();
        }

        private void Frm_屏幕锁定_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Also cancels the close that the unlock button's DialogResult OK triggers after a
            // wrong password.
            if (!_IsClose)
            {
                e.Cancel = true;
            }
        }

        private void txt_Old_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the same check as clicking the unlock button.
                btn_解除锁定_Click(sender, e);
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            _IsClose = true;
            this.Close();
        }
    }
}
