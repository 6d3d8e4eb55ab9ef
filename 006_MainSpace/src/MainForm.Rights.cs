/*
 * Builds right-driven context menus and opens the function windows their items stand for, showing
 * MDI windows as tabs on tabStrip_Nav. createMenu turns a comma-separated list of right IDs into a
 * ContextMenuStrip, caches it in menuDictionary under rightid, tags each item with the right's 序号
 * and hides items the current operator lacks. menuItem_Click reads that tag back. It enforces
 * exclusive window pairs and the 多窗口限制 rules, resolves a command through global_Set.GetCommand and
 * runs it with ControlParameters. For MDI windows it adds a tab whose Tag is the same 序号, which
 * NowMdiHaveAlone later reads to find open windows.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ItemsSetting;
using Parameters;
using DevComponents.DotNetBar;
using Frame;
 
 
using System.Xml.Serialization;

namespace MainSpace
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form,IInterAction
    {
        /// <summary>
        /// A cached strip is returned whenever rightid was seen before, so ids is ignored on later
        /// calls and items keep the visibility computed at first build.
        /// </summary>
        private ContextMenuStrip createMenu(string ids, string rightid)
        {
            if (menuDictionary.ContainsKey(rightid))
            {
                return menuDictionary[rightid];
            }
            else
            {
                // For example, ids "3,7" gives two items, for rights 3 and 7, in that order; a
                // repeated id gives a repeated item.
                string[] items = ids.Split(',');
                ContextMenuStrip cmsTemp = new ContextMenuStrip();
                foreach (string item in items)
                {
                    o_Right r = getRightByID(item);
                    ToolStripMenuItem tsmi = new ToolStripMenuItem(r.查看名称, null, new EventHandler(menuItem_Click));
                    // Items are hidden rather than left out, so the strip's item count always
                    // equals the number of ids.
                    tsmi.Visible = checkRight(r.序号);
                    // menuItem_Click turns this Tag back into an int with Convert.ToInt32 for the
                    // pair checks and for locating the operator's right.
                    tsmi.Tag = r.序号;
                    cmsTemp.Items.Add(tsmi);
                }
                menuDictionary.Add(rightid, cmsTemp);
                return cmsTemp;
            }
        }

        

        /// <summary>
        /// Linear scan of the current operator's rights by 序号, stopping at the first match; an
        /// empty rights array gives false.
        /// </summary>
        private bool checkRight(int rightid)
        {
            bool flag = false;
            os_Right newos = Parameters.biz_Right.os_NowOperatorRights;
            o_Right[] getos = newos.objs;
            for (int i = 0; i < getos.Length; i++)
            {
                o_Right getright = getos[i];
                if (getright.序号 == rightid)
                {
                    flag = true;
                    break;
                }
            }

            return flag;
        }

        private string get权限ID(Frame.MyButton btn1)
        {
            // Keeps the text after the last underscore, so "btn_Main_42" gives "42"; a name
            // without an underscore is returned whole because LastIndexOf yields -1.
            return btn1.Name.Substring(btn1.Name.LastIndexOf('_') + 1);
        }

        /// <summary>
        /// Gives an empty string when rightid is null or empty, when the lookup yields null, or
        /// when 关联功能ID is null.
        /// </summary>
        private string get关联ID(string rightid)
        {
            o_Right r=null;
            if (!string.IsNullOrEmpty(rightid))
            {
                r = getRightByID(rightid);
            }
            if (r != null && r.关联功能ID != null)
            {
                return r.关联功能ID;
            }
            return "";
        }

        

      

        public o_Right getRightByID(string rightid)
        {
            return biz_Right.Query_oByID(rightid);
        }

        #region 菜单单击事件
        private void menuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;

            // Items matched by caption are handled first and each returns early, so they never
            // reach the tag-based lookup below.
            if (tsmi.Text == "")
            {
                Application.Exit();
                return;
            }

            if (tsmi.Text == "")
            {
                Frm_ChangePassword f = new Frm_ChangePassword();
                f.ShowDialog();
                return;
            }

            if (tsmi.Text == "")
            {
                FrmButtons._刷新资料数量();
                MessageBoxEx.Show("");
                return;
            }

            if (tsmi.Text == "" && tsmi.Text.Contains(""))
            {
                Frm_屏幕锁定 fs1 = new Frm_屏幕锁定(true);
                if (fs1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            // Rights 322 and 184, and likewise 323 and 242, block each other: opening one while
            // its partner is open shows a message and stops.
            if (Convert.ToInt32(tsmi.Tag) == 322)
            {
                if (NowMdiHaveID(184))
                {
                    MessageBox.Show("");
                    return;
                }
            }

            if (Convert.ToInt32(tsmi.Tag) == 184)
            {
                if (NowMdiHaveID(322))
                {
                    MessageBox.Show("");
                    return;
                }
            }

            if (Convert.ToInt32(tsmi.Tag) == 323)
            {
                if (NowMdiHaveID(242))
                {
                    MessageBox.Show("");
                    return;
                }
            }

            if (Convert.ToInt32(tsmi.Tag) == 242)
            {
                if (NowMdiHaveID(323))
                {
                    MessageBox.Show("");
                    return;
                }
            }

            System.Windows.Forms.MenuItem mi = new System.Windows.Forms.MenuItem();

            // The right is taken from the operator's own rights by tag, not through getRightByID.
            o_Right newright = Parameters.biz_Right.os_NowOperatorRights.objs[Parameters.biz_Right.os_NowOperatorRights.GetIndex(Convert.ToInt32(tsmi.Tag))];

            // Set before the limit checks, so it is updated even when the window is refused
            // further down.
            Frame.global_Set.sCurrentWindowName = newright.查看名称;

            // The tool window opens in addition to the normal flow, which continues afterwards.
            if (newright.系统功能 == "工具选择")
            {
                Frm_ButtonsTool frmTool = new Frm_ButtonsTool(FrmButtons);
                frmTool.Show();
            }

            string progid = newright.其他程序名称 + "" + newright.类名称;

            if (newright.多窗口限制 == "退出系统")
            {
                if (NowMdiHaveSimple())
                {
                    MessageBoxEx.Show("");
                    return;
                }
            }

            if (newright.多窗口限制 == "")
            {
                // When a window for this right is already open, it is reused instead of a second
                // one being created. The tab whose text equals 查看名称 is selected and the MDI child
                // with the same text is activated. The inner break only leaves the child loop, so
                // every tab is still scanned.
                if (NowMdiHaveID(newright.序号))
                {
                    for (int i = 0; i < tabStrip_Nav.Tabs.Count; i++)
                    {
                        if (tabStrip_Nav.Tabs[i].Text == newright.查看名称)
                        {
                            tabStrip_Nav.SelectedTab = tabStrip_Nav.Tabs[i];
                            for (int j = 0; j < MdiChildren.Length; j++)
                            {
                                if (MdiChildren[j].Text == tabStrip_Nav.Tabs[i].Text)
                                {
                                    MdiChildren[j].Activate();
                                    Frame.global_Set.sCurrentWindowName = tabStrip_Nav.Tabs[i].Text;
                                    break;
                                }
                            }
                        }
                    }
                    return;
                }

                if (NowMdiHaveAlone())
                {
                    MessageBox.Show("");
                    return;
                }
            }

            // A command can only be resolved when both the program name and the class name are
            // non-empty.
            if (newright.其他程序名称.Length <= 0)
            {
                return;
            }
            if (newright.类名称.Length <= 0)
            {
                return;
            }

            Frame.ICommand ic = (Frame.ICommand)Frame.global_Set.GetCommand(newright.其他程序名称, newright.类名称);
            if (ic == null)
            {
                MessageBox.Show("" + progid);
                return;
            }

            ControlParameters ctlpara = new ControlParameters();
            ctlpara.Caption = getNextCaption(newright.查看名称.Trim());
            ctlpara.FunctionName = newright.附加信息;
            ctlpara.isMdiWindow = (newright.是否MDI窗口 == 1) ? true : false;
            ctlpara.isModalWindow = (newright.是否模式窗口 == 1) ? true : false;
            ic.Execute(this, ctlpara);

            // Non-MDI windows get no navigation tab.
            if (!ctlpara.isMdiWindow)
            {
                return;
            }

            TabItem ti = new TabItem();
            ti.Text = ctlpara.Caption;
            Image.GetThumbnailImageAbort callback = new Image.GetThumbnailImageAbort(ThumbnailCallback);

            string imgpath = newright.按钮图片;
            if (imgpath == "" || imgpath == "")
            {
                imgpath = "";
            }

            // Image.FromFile throws on a missing or unreadable file rather than returning null, so
            // a bad path is caught here and leaves img null, giving the tab no icon.
            Image img = null;
            try
            {
                img = Image.FromFile(imgpath);
            }
            catch (Exception)
            {
                img = null;
            }
            if (img != null)
            {
                // The image is shrunk to a 48×48 thumbnail for the tab; GetThumbnailImage requires
                // the abort callback even though it is never used to cancel.
                ti.Image = img.GetThumbnailImage(48, 48, callback, IntPtr.Zero);
            }
            ti.MouseDown += new MouseEventHandler(tabItem_MouseDown);
            // NowMdiHaveAlone reads this Tag back to look up each open window's limit.
            ti.Tag = newright.序号;
            tabStrip_Nav.Tabs.Add(ti);
            tabStrip_Nav.SelectedTab = ti;
        }

        ///<summary>图像缩放回调</summary>
        public bool ThumbnailCallback()
        {
            // Returning false tells GDI+ not to abort thumbnail creation.
            return false;

        }



       

        /// <summary>
        /// Reports whether any open tab's right has the form limit "退出系统". It queries db_Right once
        /// per tab, so every tab must carry a non-null Tag.
        /// </summary>
        private bool NowMdiHaveAlone()
        {
            if (tabStrip_Nav.Tabs.Count < 1)
	        {
                return false;
	        }
            db_Right drdb = new db_Right();
            for (int i = 0; i < tabStrip_Nav.Tabs.Count; i++)
            {
                string id = tabStrip_Nav.Tabs[i].Tag.ToString();
                string rightid = drdb.getFormLimitStr(id);

                if (rightid == "退出系统")
                {
                    return true;
                }
            }

            return false;
        }

      
        #endregion




    }
}
