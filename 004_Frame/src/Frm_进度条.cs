/*
 * Shows a borderless, topmost progress bar whose caption takes _str_标题 on load if non-blank;
 * callers push progress through AddValue.
 */
using System;
using System.Windows.Forms;

namespace Frame
{
    public partial class Frm_进度条 : FrmBaseFrame
    {
        public string _str_标题 = "";

        private void Frm_进度条_Load(object sender, EventArgs e)
        {
            if (_str_标题.Trim() != "")
            {
                lb_Caption.Text = _str_标题;
            }
        }

        public void AddValue(Int32 MaxValue, Int32 myValue)
        {
            progressBarX1.Maximum = MaxValue;

            progressBarX1.Value = myValue;

            // Forces a repaint only when myValue is a multiple of 10. For example, 30 repaints and
            // 31 does not.
            Int32 i = myValue % 10;

            if (i == 0)
                this.Refresh();
        }
    }
}
