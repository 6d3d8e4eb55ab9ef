using System;
using System.Drawing;
using System.Windows.Forms;

namespace MainSpace
{
    /// <summary>
    /// The half-transparent screen the desktop's help button lays under its help balloon; a click
    /// on it closes it.
    /// </summary>
    public class Frm_透明窗口背景 : Form
    {
        public Frm_透明窗口背景()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.BackColor = Color.Black;
            this.Opacity = 0.4;
            this.StartPosition = FormStartPosition.Manual;
            this.Bounds = Screen.PrimaryScreen.WorkingArea;
            this.Name = "Frm_透明窗口背景";
            this.Click += new EventHandler(this.Frm_透明窗口背景_Click);
        }

        private void Frm_透明窗口背景_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
