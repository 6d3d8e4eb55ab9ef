/*
 * Refreshes data when either query control fires its search event, and keeps the intro label
 * centered in tabControlPanel5 whenever the form is resized or the intro tab becomes selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace Finance
{
    public partial class Frm_FinanceRecord : FrmBaseFrame
    {
        private void Query_资产查询_MagicQuery查询事件()
        {
            this.RefreshData();
        }

        private void Query_经营查询_MagicQuery查询事件()
        {
            this.RefreshData();
        }

        private void Frm_FinanceRecord_SizeChanged(object sender, EventArgs e)
        {
            set简介位于中心();
        }

        private void set简介位于中心()
        {
            int tabControlPanel2_Width = this.tabControlPanel5.Width;
            int tabControlPanel2_Height = this.tabControlPanel5.Height;

            int lb_简介_Width = this.lb_简介.Width;
            int lb_简介_Height = this.lb_简介.Height;

            // Centering halves the leftover space; for a 800x600 panel and a 200x100 label, new_X
            // is 600 and new_Y is 500, giving location (300, 250). A label larger than the panel
            // gets negative coordinates.
            int new_X = tabControlPanel2_Width - lb_简介_Width;
            int new_Y = tabControlPanel2_Height - lb_简介_Height;

            this.lb_简介.Location = new Point(new_X / 2, new_Y / 2);
        }

        private void tabControl_Main_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Other tabs leave the label's position unchanged.
            if (this.tabControl_Main.SelectedTab == tabItem_介绍)
            {
                set简介位于中心();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only dispose components when it exists; base.Dispose runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
