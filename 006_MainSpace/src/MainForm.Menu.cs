/*
 * Builds and tidies the main window's menus. Load_menu turns an operator's permitted top-level
 * rights into MenuStrip entries and passes each entry to Load_next_level_menu to fill its
 * children. For some of those entries it also adds a navigation label to FrmButtons.panel_Nav.
 * Menu items send clicks to menuItem_Click, while labels send clicks and hover events to
 * FrmButtons handlers. FormatMenu removes separators and separator-only submenus that a dropdown
 * does not need, and MenuItem_Close_Click closes the active MDI child.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MainSpace
{
    public partial class MainForm
    {
     
        void MenuItem_Close_Click(object sender, EventArgs e)
        {
            // Nothing happens when there is no active child, and the form named "Frm_Page_Index"
            // is never closed here.
            if (this.ActiveMdiChild != null)
            {
                if (this.ActiveMdiChild.Name != "Frm_Page_Index")
                {
                    this.ActiveMdiChild.Close();
                }
            }
        }
        /// <summary>
        /// 遍历菜单格式化
        /// </summary>
        private void FormatMenu(ToolStripMenuItem menus)
        {
            // Works through menus and then its submenus, recursively. It removes submenus that
            // hold only separators, a trailing separator, and the first separator of any adjacent
            // pair. Each removal sets i to -1 so the scan restarts at 0 over the shifted indices;
            // e.g. [A, sep, sep, B, sep] loses index 1, is rescanned, then loses the trailing sep,
            // leaving [A, sep, B]. Leading separators are kept.
            for (int i = 0; i < menus.DropDownItems.Count; i++)
            {
                ToolStripMenuItem items = null;
                // The exact type comparison means derived menu item types are not treated as
                // submenus, and items stays null for them.
                if (menus.DropDownItems[i].GetType() == typeof(ToolStripMenuItem))
                {
                    items = (ToolStripMenuItem)menus.DropDownItems[i];
                }

                if (items != null && items.DropDownItems.Count > 0)
                {
                    int separatorCount = 0;
                    for (int j = 0; j < items.DropDownItems.Count; j++)
                    {
                        if (items.DropDownItems[j].GetType() == typeof(ToolStripSeparator))
                        {
                            separatorCount++;
                        }
                    }
                    // A submenu with no items at all is not removed, because of the Count > 0 test
                    // above.
                    if (items.DropDownItems.Count == separatorCount)
                    {
                        menus.DropDownItems.RemoveAt(i);
                        i = -1;
                        continue;
                    }
                }

                if (i == menus.DropDownItems.Count - 1)
                {
                    if (menus.DropDownItems[i].GetType() == typeof(ToolStripSeparator))
                    {
                        menus.DropDownItems.RemoveAt(i);
                        i = -1;
                        continue;
                    }
                }
                else if (menus.DropDownItems[i].GetType() == typeof(ToolStripSeparator)
                    && menus.DropDownItems[i + 1].GetType() == typeof(ToolStripSeparator))
                {
                    menus.DropDownItems.RemoveAt(i);
                    i = -1;
                    continue;
                }

                // Recursion happens only for an item that survived the checks above, so after a
                // restart, earlier submenus are formatted again.
                if (items != null && items.DropDownItems.Count > 0
                    && menus.DropDownItems[i].GetType() == typeof(ToolStripMenuItem))
                {
                    FormatMenu((ToolStripMenuItem)menus.DropDownItems[i]);
                }
            }
        }

        /// <summary>
        /// 给菜单加载权限
        /// </summary>
        private void Load_menu(MenuStrip mainMenu,string operator_id,string programName)
        {
            #region 设置导航菜单

               // Only level-1 rights for this operator and program are fetched; a null or invalid
               // result leaves the menu strip unchanged.
               Parameters.os_Right right = Parameters.biz_Right.QueryMenuByLevel(operator_id, 1, programName);
               if (right == null || !right.isValid)
                   return;

               int navIndex = 1;
               for (int i = 0; i < right.objs.Length; i++)
               {
                   if (right.objs[i].菜单层次 != 1)
                       continue;

                   if (right.objs[i].菜单标题.Equals("期初建账") && !Frame.global_Set.is_显示期初建账页)
                       continue;

                   Parameters.o_Right item = right.objs[i];

                   string name = item.菜单标题;
                   ToolStripMenuItem mnu = new ToolStripMenuItem(name, null, new EventHandler(menuItem_Click));
                   // The menu item's Tag keeps the raw 权限ID, while the label below stores it as a
                   // string.
                   mnu.Tag = item.权限ID;

                   mainMenu.Items.Add(mnu);

                   // Children are loaded before the two extra entries below, so those entries
                   // appear after them.
                   Load_next_level_menu(mnu, operator_id, item.权限ID);

                   if (name.Equals("进销存系统"))
                   {
                       ToolStripMenuItem mnu2 = new ToolStripMenuItem("即时库存查询", null, new EventHandler(menuItem_Click));
                       mnu.DropDownItems.Add(mnu2);

                       ToolStripMenuItem mnu_补充 = new ToolStripMenuItem("订货", null, new EventHandler(menuItem_Click));
                       // The first extra entry has no Tag, and this one has Tag -1.
                       mnu_补充.Tag = -1;
                       mnu.DropDownItems.Add(mnu_补充);
                   }

                   // These checks come after the menu item was added, so they only suppress the
                   // navigation label, not the menu entry.
                   if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.简易版)
                   {
                       if (right.objs[i].菜单标题.Equals("金蝶凭证"))
                           continue;
                   }

                   if (Frame.global_Set.is_启用网店功能 == false && right.objs[i].菜单标题 == "网店商品管理")
                       continue;

                   if (right.objs[i].是否显示按钮 != 1)
                       continue;

                   //添加账簿导航菜单
                   DevComponents.DotNetBar.LabelX tempLbl = new DevComponents.DotNetBar.LabelX();
                   tempLbl.BackgroundStyle.Class = "";
                   tempLbl.ForeColor = Color.White;
                   tempLbl.Font = new Font("宋体", 12f);
                   tempLbl.Cursor = Cursors.Hand;
                   // A file missing under Images is caught here and leaves the entry with no
                   // image.
                   try
                   {
                       tempLbl.Image = Image.FromFile("Images\\" + item.按钮图片);
                   }
                   catch (Exception)
                   {
                       tempLbl.Image = null;
                   }
                   // Labels are placed 55 pixels apart starting at y=55, so the third label sits
                   // at y=165. navIndex only rises when a label is made, so skipped items leave no
                   // gap.
                   tempLbl.Location = new System.Drawing.Point(7, (55 * navIndex));
                   tempLbl.Tag = item.权限ID.ToString();
                   tempLbl.Size = new System.Drawing.Size(178, 48);
                   tempLbl.PaddingLeft = 7;
                   tempLbl.Text = name.ToString();
                   // Name holds the image file name rather than the title.
                   tempLbl.Name = item.按钮图片;

                   //进销存一级导航菜单
                   tempLbl.MouseLeave += new EventHandler(this.FrmButtons.btn_Nav_MouseLeave);
                   tempLbl.Click += new EventHandler(this.FrmButtons.btn_ItemSet_Click);
                   tempLbl.MouseEnter += new EventHandler(this.FrmButtons.btn_Nav_MouseEnter);

                   // Setting Parent is what adds the label to panel_Nav.
                   tempLbl.Parent = this.FrmButtons.panel_Nav;
                   navIndex++;
               }

               #endregion
        }

    }
}
