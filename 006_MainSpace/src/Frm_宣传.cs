/*
 * Shows a borderless, topmost popup whose link text comes from str_标题; clicking the link starts
 * str_网址 through Process.Start and closes the form. Callers must set the public fields before
 * showing it, because Shown copies the title and starts a timer that closes the form after 20000
 * ms.
 */
using System;
using System.Windows.Forms;
using System.Drawing;//引入命名空间

namespace MainSpace
{
    public partial class Frm_宣传 : Form
    {
        public string str_标题;
        public string str_网址;
        /// <summary>
        /// Written to global_Set.dt_宣传信息不显示 only when the close button is clicked; closing by
        /// timeout or by link click leaves that setting unchanged.
        /// </summary>
        public DateTime dt;

        public Frm_宣传()
        {
            InitializeComponent();
        }

        void Frm_Test_Shown(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.FromArgb(236,239,241);
            this.TopLevel = true;
            btn_关闭.ForeColor = System.Drawing.Color.FromArgb(84, 110, 122); 

            lb_标题.Text = str_标题;
            timer1.Start();

        }

        void lb_标题_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
             System.Diagnostics.Process.Start(str_网址);
             this.Close();
        }

        void Frm_Test_Paint(object sender, PaintEventArgs e)
        {
            // The form has no border style, so this draws a one-pixel outline in the same color on
            // all four sides.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.FromArgb(84, 110, 122), 1, ButtonBorderStyle.Solid,
                Color.FromArgb(84, 110, 122), 1, ButtonBorderStyle.Solid, Color.FromArgb(84, 110, 122), 1, ButtonBorderStyle.Solid,
                Color.FromArgb(84, 110, 122), 1, ButtonBorderStyle.Solid);
        }

        private void btn_关闭_Click(object sender, EventArgs e)
        {
            Frame.global_Set.dt_宣传信息不显示 = this.dt;
            Frame.global_Set.SaveAll_LocalSetting();
            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
