/*
 * Asks for a password in a masked box that gets focus on load; Enter runs the OK handler, which
 * compares the text with a global setting and sets a public flag on a match for the caller to
 * read.
 */
using System;
using System.Windows.Forms;

namespace Stock
{
    public partial class FrmD_输入密码 : Frame.FrmBaseDialog
    {
        public FrmD_输入密码()
        {
            InitializeComponent();
        }

        private void FrmD_输入密码_Load(object sender, EventArgs e)
        {
            txt_密码.Focus();
        }

        // 用于后续处理的变量
        public bool _is_密码正确 = false;

        /// <summary>
        /// 确定按钮
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive; a mismatch leaves the flag unchanged.
            if (txt_密码.Text == Frame.global_Set.str_弹出钱箱密码)
            {
                _is_密码正确 = true;
            }
            else
            {
                MessageBox.Show("您输入的密码有误,请重新输入！");
            }
        }

        // 按键
        private void txt_密码_KeyDown(object sender, KeyEventArgs e)
        {
            // PerformClick runs the same check as clicking OK.
            if (e.KeyCode == Keys.Enter)
                btn_Ok.PerformClick();
        }
    }
}
