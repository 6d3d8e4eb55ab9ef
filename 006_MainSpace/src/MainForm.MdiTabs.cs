/*
 * Keeps the MDI child windows and the navigation tab strip in step by matching tab text against
 * child form captions. Clicking a tab shows or closes the child with the same caption. Each time
 * the MDI client gains or loses a control, tabs with no matching child are dropped, except the
 * "首页" tab, which belongs to FrmButtons. Moving or resizing the form recomputes the shared content
 * rectangle in Frame.global_Set and resizes FrmButtons. Closing the form can ask for confirmation,
 * then logs and runs an exit procedure.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using System.Collections.Generic;
using Frame;
using Microsoft.Win32;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using System.Web;
using System.Web.Services;
using Parameters;
namespace MainSpace
{
    public partial class MainForm :Office2007Form,Frame.IInterAction//
    {
        #region 2步骤菜单控制 违规嫌犯
        //如果当前的工作窗口打开了 销售重要步骤之一 菜单 则将该窗口置为当前窗口
        private bool NowMdiHaveSimple()
        {
            db_Right dbRight = null;
            for (int k = 0; k < this.tabStrip_Nav.Tabs.Count; k++)
            {
                if (tabStrip_Nav.Tabs.Count <= 0)//为了强调明确思路 才多添加了一个if
                    break;
                else
                    dbRight = new db_Right();
                //创建了 db_Right 实例

                o_Right oCaption = biz_Right.Query_oByID(tabStrip_Nav.Tabs[k].Tag.ToString());
                // A null lookup result becomes an empty caption, which matches neither order menu,
                // so the loop moves on to the next tab.
                string sqlCaption = oCaption == null ? "" : oCaption.菜单标题;

                // Returns true at the first tab whose right record carries either of the two order
                // menu captions.
                if (sqlCaption == "内贸订单")
                {
                    return true;
                }
                if (sqlCaption == "出口订单")
                {
                    return true;
                }
            }

            // False when no tab matches, which includes an empty tab strip.
            return false;
        }
        /// <summary>
        /// Parses each tab's Tag as an int and compares it with RightID, so every Tag must be
        /// non-null and numeric or the conversion throws.
        /// </summary>
        private bool NowMdiHaveID(int RightID)
        {
            int _length = 0;
            int _sqlid = 0;
            for (_length = 0; _length < this.tabStrip_Nav.Tabs.Count; _length++)
            {
                _sqlid = Convert.ToInt32(this.tabStrip_Nav.Tabs[_length].Tag.ToString());
                if (_sqlid == RightID)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
        /// <summary>
        /// Builds a caption that does not clash with open children. With children "订单" and "订单2",
        /// the exact match sets i to 1, the suffix then raises it to 2, and the result is "订单3".
        /// </summary>
        private string getNextCaption(string sOldCaption)
        {
            int i = 0;
            string sCaption = "";
            string sWholeText = "";
            foreach (Form r in this.MdiChildren)
            {
                sCaption = r.Text;
                if (sCaption == sOldCaption)
                {
                    // An exact match alone counts as 1, so a single existing "订单" yields "订单2".
                    if (i < 1)
                    {
                        i = 1;
                    }
                    continue;
                }
                // Only the last character is taken as the number, so the comparison is the caption
                // with one character removed.
                sWholeText = sCaption.Substring(0, sCaption.Length - 1);
                if (sWholeText == sOldCaption)
                {
                    string sIndex = sCaption.Substring(sCaption.Length - 1);
                    int tmpi = 0;
                    bool b = int.TryParse(sIndex, out tmpi);
                    // A last character that is not a digit fails TryParse and is ignored.
                    if (b && tmpi > i)
                    {
                        i = tmpi;
                    }
                    continue;
                }
            }
            // When there is neither an exact nor a numbered match, the caption is returned
            // unchanged.
            if (i == 0)
            {
                return sOldCaption;
            }
            return sOldCaption + (i + 1).ToString();
        }
        private void MDIClient_ControlAdded(object sender, System.Windows.Forms.ControlEventArgs e)
        {
            SetToolButtons();
        }

        private void MDIClient_ControlRemoved(object sender, System.Windows.Forms.ControlEventArgs e)
        {
            SetToolButtons();
        }
        /// <summary>
        /// Selects the tab whose text equals the active child's caption. It removes each tab, other
        /// than "首页", for which no MDI child has the same caption.
        /// </summary>
        private void SetToolButtons()
        {
            for (int j = 0; j < this.tabStrip_Nav.Tabs.Count; j++)
            {
                string sCaption = this.tabStrip_Nav.Tabs[j].Text;
                if (this.ActiveMdiChild != null && this.ActiveMdiChild.Text == sCaption)
                {
                    this.tabStrip_Nav.SelectedTab = this.tabStrip_Nav.Tabs[j];
                }
                if (sCaption == "首页")
                {
                    continue;
                }
                bool isFind = false;
                foreach (Form r in this.MdiChildren)
                {
                    // Disposed children are only logged. They are still compared below, so a
                    // disposed form with the caption keeps its tab.
                    if (r.IsDisposed)
                    {
                        SaveLog.Write_App(r.Text, true);
                    }
                    if (r.Text == sCaption)
                    {
                        isFind = true;
                        break;
                    }
                }
                if (!isFind)
                {
                    // The switch has only a default branch, so every unmatched tab is removed.
                    switch (sCaption)
                    {
                        default:
                            this.tabStrip_Nav.Tabs.Remove(this.tabStrip_Nav.Tabs[j]);
                            break;
                    }
                }
            }
        }
        private void MainForm_MdiChildActivate(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild == null)
            {
                return;
            }
            // FrmButtons is the home screen, so activating it selects the "首页" tab rather than
            // matching by caption.
            if (this.ActiveMdiChild == this.FrmButtons && this.tabStrip_Nav.Tabs.Count > 0)
            {
                foreach (DevComponents.DotNetBar.TabItem r in this.tabStrip_Nav.Tabs)
                {
                    if (r.Text == "首页")
                    {
                        this.tabStrip_Nav.SelectedTab = r;
                    }
                }
                return;
            }
            foreach (DevComponents.DotNetBar.TabItem i in this.tabStrip_Nav.Tabs)
            {
                if (this.ActiveMdiChild.Text == i.Text)
                {
                    this.tabStrip_Nav.SelectedTab = i;
                    break;
                }
            }
        }
        private void tabItem_MouseDown(object sender, MouseEventArgs e)
        {
            DevComponents.DotNetBar.TabItem tm = ((DevComponents.DotNetBar.TabItem)sender);

            // The home tab only brings FrmButtons forward and never closes anything.
            if (tm.Text == "首页")
            {
                FrmButtons.Show();
                return;
            }
            Rectangle rcClose = tm.CloseButtonBounds;
            // A press inside the close button closes the child with the tab's caption. It clears
            // the current window name and returns to FrmButtons. If no child matches, nothing
            // happens.
            if (rcClose.Contains(e.X, e.Y))
            {
                for (int k = 0; k < this.MdiChildren.Length; k++)
                {
                    if (this.MdiChildren[k].Text == tm.Text)
                    {
                        Frame.global_Set.sCurrentWindowName = "";
                        this.MdiChildren[k].Close();
                        FrmButtons.Show();
                        return;
                    }
                }
                return;
            }
            for (int k = 0; k < this.MdiChildren.Length; k++)
            {
                if (this.MdiChildren[k].Text == tm.Text)
                {
                    // The caption is recorded as the current window name before Show. Any
                    // exception from Show is swallowed.
                    Frame.global_Set.sCurrentWindowName = tm.Text;
                    try
                    {
                        this.MdiChildren[k].Show();
                    }
                    catch { }
                    break;
                }
            }
        }
        private void MainForm_LocationChanged(object sender, EventArgs e)
        {
            SetGlobalSize();
        }

        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            int hh = 0;

            SetGlobalSize();

            if (m_MainMenu.Visible)
            {
                // FrmButtons fills the area between the toolbar and the status bar, and also below
                // the menu when the menu is visible. For a height of 800 with a toolbar of 100, a
                // status bar of 25 and a menu of 25, the result is 650.
                hh = this.Size.Height - tabPanel_ToolBar.Height - bar_Status.Height - m_MainMenu.Height;
            }
            else
            {
                hh = this.Size.Height - tabPanel_ToolBar.Height - bar_Status.Height;
            }
            FrmButtons.Size = new System.Drawing.Size(this.Size.Width, hh);
        }
        /// <summary>
        /// the size of main window
        /// </summary>
        private void SetGlobalSize()
        {
            if (m_MainMenu.Visible)
            {
                // Screen Y of the content area: title bar, optional menu and toolbar heights are
                // added to the form's Top, plus 6.
                Frame.global_Set.MainFormContent.Y = SystemInformation.CaptionHeight + m_MainMenu.Height + tabPanel_ToolBar.Height + this.Top + 6;
            }
            else
            {
                Frame.global_Set.MainFormContent.Y = SystemInformation.CaptionHeight + tabPanel_ToolBar.Height + this.Top + 6;
            }
            // Width and Size.Width are the same value, so X works out to this.Left.
            Frame.global_Set.MainFormContent.X = (this.Width - this.Size.Width) / 2 + this.Left;
            if (m_MainMenu.Visible)
            {
                // The same height formula as in MainForm_SizeChanged, so FrmButtons and the shared
                // rectangle agree.
                Frame.global_Set.MainFormContent.Height = this.Size.Height - tabPanel_ToolBar.Height - bar_Status.Height - m_MainMenu.Height;
            }
            else
            {
                Frame.global_Set.MainFormContent.Height = this.Size.Height - tabPanel_ToolBar.Height - bar_Status.Height;
            }
            Frame.global_Set.MainFormContent.Width = this.Size.Width;
        }
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the prompt flag is set, choosing Cancel sets e.Cancel and keeps the form open.
            if (_is_提示退出)
            {
                if (MessageBox.Show("是否退出销售管理系统？", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // For a non-Access database, a non-empty domain name ends the handler after logging
            // and running the exit procedure.
            if (Frame.global_Set.isAccessDatabase == false)
            {
                // The log message records ComputerNum.
                string logWinMessage = "系统于 " + global_Set.ComputerNum.ToString();
                SaveLog.Write_App(logWinMessage, true);
                string caption = System.Environment.UserDomainName;
                if (!string.IsNullOrEmpty(caption))
                {
                    ExecuteProcedure("dbo.SP_BBZ_BBZZLXX", "退出", "", "1", "", Frame.global_Set.DatabaseAssembly, "N");
                    return;
                }
            }

            // Access databases and an empty domain name reach this same call, so every close that
            // is not cancelled runs the exit procedure exactly once.
            ExecuteProcedure("dbo.SP_BBZ_BBZZLXX", "退出", "", "1", "", Frame.global_Set.DatabaseAssembly, "N");
        }
    }
}
