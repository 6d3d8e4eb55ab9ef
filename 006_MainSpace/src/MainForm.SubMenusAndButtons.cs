/*
 * Builds the main form's permission-driven menu tree and its matching desktop buttons, then routes
 * clicks on those buttons. Load_next_level_menu queries the rows under a parent ID for an
 * operator, adds a menu item for each row shown as a menu, can create a hidden MyButton on
 * FrmButtons.panel_Main tied to that item, and recurses with the row's ID as the new parent.
 * Button clicks reach menuItem_Click through the menu item kept in the button's Tag, unless
 * rightClick takes them. rightClick opens a related-function menu from createMenu beside the
 * button's lb_roule label and shows FrmButtons.lab_关联功能 above it. isRelative, set by hover and
 * leave, decides whether mouse-up may open that menu, and hiding the menu hides the label.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using Frame;
using System.Data.OleDb;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Collections.Concurrent;
using DevComponents.DotNetBar;

namespace MainSpace
{
    public partial class MainForm : Office2007Form, IInterAction
    {
        /// <summary>
        /// A null or invalid query result ends the branch. A row that is skipped by any of the
        /// checks below is not recursed into, so its whole subtree is left out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Load_next_level_menu(ToolStripMenuItem menuParent, string operator_id, int menu_parent_id)
        {
            Parameters.os_Right rightObj = Parameters.biz_Right.QueryMenuByParent(operator_id, menu_parent_id);
            if (rightObj == null) return;
            if (!rightObj.isValid) return;
            Parameters.o_Right ar;
            for (int i = 0; i < rightObj.objs.Length; i++)
            {
                if (rightObj.objs[i].是否显示菜单 != 1) continue;   //没有启用
                ar = rightObj.objs[i];
                // When the database is not Access, the titles from resources 4410 and 4428 are
                // left out.
                if (!global_Set.isAccessDatabase)
                {
                    if (ar.菜单标题 == GetResourceText(4410)) continue;
                    if (ar.菜单标题 == GetResourceText(4428)) continue;
                }
                // Under the moving weighted average costing method, the title from resource 4442
                // is left out.
                if (global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
                {
                    if (ar.菜单标题 == GetResourceText(4442)) continue;
                }

                // Every item shares menuItem_Click. The Tag holds the 权限ID.
                ToolStripMenuItem temp = new ToolStripMenuItem(ar.菜单标题, null, new EventHandler(menuItem_Click));
                temp.Tag = ar.权限ID;
                menuParent.DropDownItems.Add(temp);

                // A button is made only for a row with a positive X coordinate and 是否显示按钮 of 1,
                // and never for the title from resource 4456. It starts hidden.
                if (temp.Text != GetResourceText(4456) && ar.按钮坐标_X > 0 && ar.是否显示按钮 == 1)
                {
                    MyButton btnTmp = new MyButton();
                    btnTmp.Name = ar.按钮分类.Replace(GetResourceText(4462), ar.权限ID.ToString());
                    btnTmp.Text = ar.菜单标题.Trim();
                    btnTmp.Parent = FrmButtons.panel_Main;
                    // With a related-function ID, double-clicks also go to btnTmp_Click.
                    // RightStatus is set, which lets rightClick open the related menu on a left
                    // click as well.
                    if (ar.关联功能ID != null && ar.关联功能ID != "")
                    {
                        btnTmp.DoubleClick += new EventHandler(btnTmp_Click);
                        btnTmp.RightStatus = true;
                    }
                    btnTmp.res_id = ar.权限ID;
                    btnTmp.lb_res_txt = ar.业务权限名称;
                    // Because the Tag is the menu item, btnTmp_Click can pass it to menuItem_Click
                    // as the sender, as a menu click would.
                    btnTmp.Tag = temp;
                    btnTmp.Visible = false;
                    btnTmp.Click += new EventHandler(btnTmp_Click);
                    btnTmp.MouseMove += new MouseEventHandler(FrmButtons.button_MouseMove);
                    btnTmp.MouseDown += new MouseEventHandler(FrmButtons.button_MouseDown);
                    btnTmp.MouseUp += new MouseEventHandler(btnTmp_MouseUp);
                    // These handlers keep isRelative up to date for btnTmp_MouseUp, and only
                    // enabled buttons get them.
                    if (btnTmp.Enabled)
                    {
                        btnTmp.MouseEnter += new EventHandler(btnTmp_MouseHover);
                        btnTmp.MouseLeave += new EventHandler(btnTmp_MouseLeave);
                    }

                    string tmpString = ar.功能说明;
                    // Text before the first "|" becomes the caption after the resource 4474
                    // prefix, and the rest becomes the body. For example, "A|B" gives caption
                    // prefix+"A" and body "B". A "|" at index 0 is not a separator, because
                    // IndexOf must be above zero.
                    if (ar.功能说明.IndexOf("|") > 0)
                    {
                        balloonTip1.SetBalloonCaption(btnTmp, GetResourceText(4474) + ar.功能说明.Substring(0, ar.功能说明.IndexOf("|")));
                        tmpString = ar.功能说明.Substring(ar.功能说明.IndexOf("|") + 1);
                    }
                    balloonTip1.SetBalloonText(btnTmp, tmpString.Replace(GetResourceText(4510), GetResourceText(4518)));

                    string path = ar.按钮图片;
                    // An empty path, or one equal to resource 3650, falls back to the image path
                    // in resource 4524.
                    if (path == "" || path == GetResourceText(3650))
                    {
                        path = GetResourceText(4524);
                    }
                    // A missing or unreadable file is caught here and leaves the button with no
                    // image.
                    try
                    {
                        btnTmp.Image = Image.FromFile(path);
                    }
                    catch (Exception)
                    {
                        btnTmp.Image = null;
                    }

                    if (ar.按钮样式 == GetResourceText(4534))
                    {
                        // Width and Height then fix the final size at 120 by 128.
                        btnTmp.Size = new Size(100, 100);
                        btnTmp.Width = 120;
                        btnTmp.Height = 128;
                    }
                    if (ar.按钮样式 == GetResourceText(4546))
                    {
                        // This style gives a 150 by 40 button with left-aligned text and image. An
                        // all-blank title turns it into a 32 by 30 centred icon button brought to
                        // the front.
                        btnTmp.Size = new Size(24, 24);
                        btnTmp.ContentAlignment = ContentAlignment.MiddleLeft;
                        btnTmp.ImageAlign = ContentAlignment.MiddleLeft;
                        btnTmp.Width = 150;
                        btnTmp.Height = 40;
                        if (ar.菜单标题.Trim() == "")
                        {
                            btnTmp.Width = 32;
                            btnTmp.Height = 30;
                            btnTmp.ContentAlignment = ContentAlignment.MiddleCenter;
                            btnTmp.BringToFront();
                        }
                    }
                }

                //递归
                Load_next_level_menu(temp, operator_id, ar.权限ID);
            }
        }

        /// <summary>
        /// Does nothing in edit mode or for a non-left button. When RightStatus is set, rightClick
        /// returns true for any mouse event, so a left click never reaches menuItem_Click. If e is
        /// not a MouseEventArgs, the cast throws and the empty catch leaves the click unhandled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnTmp_Click(object sender, EventArgs e)
        {
            if (FrmButtons.isEditMode) return;      //编辑模式下不产生点击

            try
            {
                Frame.MyButton btn = (Frame.MyButton)sender;        //这里改为对应的事件

                MouseEventArgs mouseArgs = (MouseEventArgs)e;
                if (mouseArgs.Button != MouseButtons.Left) return;

                if (btn.RightStatus && rightClick(btn, e)) return;

                menuItem_Click(btn.Tag, e);
            }
            catch { }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnTmp_MouseHover(object sender, EventArgs e)
        {
            // isRelative stays true while the pointer is over an enabled button.
            isRelative = true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnTmp_MouseLeave(object sender, EventArgs e)
        {
            isRelative = false;
        }

        /// <summary>
        /// Outside edit mode, a mouse-up over the button hands any mouse button to rightClick,
        /// which acts only on a right button or a RightStatus button.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnTmp_MouseUp(object sender, EventArgs e)
        {
            if (isRelative && !FrmButtons.isEditMode)
            {
                Frame.MyButton btn = (Frame.MyButton)sender;        //这里改为对应的事件

                rightClick(btn, e);
            }
        }

        /// <summary>
        /// Hiding the menu here also raises VisibleChanged, which hides the label.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void contextMenuStrip1_MouseLeave(object sender, EventArgs e)
        {
            ContextMenuStrip cms = (ContextMenuStrip)sender;// 取出事件发送者
            cms.Visible = false;
        }

        /// <summary>
        /// Returns false only when e is null, is not exactly MouseEventArgs (a subclass is rejected
        /// too), or is neither a right click nor from a RightStatus button. Otherwise it returns
        /// true, even when no ID or related ID is found and nothing is shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool rightClick(MyButton btn1, EventArgs e)
        {
            if (e == null) return false;
            if (e.GetType() != typeof(MouseEventArgs)) return false;

            MouseEventArgs me = (MouseEventArgs)e;
            if (me.Button != MouseButtons.Right && !btn1.RightStatus) return false;

            string menu_tag = get权限ID(btn1);
            if (menu_tag == null || menu_tag.Length == 0) return true;

            string relative_button_id = get关联ID(menu_tag);
            if (relative_button_id == null || relative_button_id.Length == 0) return true;

            Point btnScreen = btn1.PointToScreen(new Point(0, 0));
            Point btnLocation = btn1.Location;
            // The parent's client origin on screen is the button's screen position minus its
            // Location. For example, screen (500,300) and location (100,50) give (400,250).
            Point parentScreen = new Point(btnScreen.X - btnLocation.X, btnScreen.Y - btnLocation.Y);

            Point rouleScreen = btn1.lb_roule.PointToScreen(new Point(0, 0));
            // The menu is anchored at the top-right corner of lb_roule.
            rouleScreen.X = rouleScreen.X + btn1.lb_roule.Width;
            Point point1 = rouleScreen;

            ContextMenuStrip cms = createMenu(relative_button_id, menu_tag);
            cms.VisibleChanged += new EventHandler(contextMenuStrip1_VisibleChanged);
            cms.MouseLeave += new EventHandler(contextMenuStrip1_MouseLeave);
            cms.Width = 150;

            // point0 is that anchor in parent coordinates, raised by the label height minus one,
            // so the label sits just above the menu.
            Point point0 = new Point(rouleScreen.X - parentScreen.X, rouleScreen.Y - parentScreen.Y - FrmButtons.lab_关联功能.Height + 1);
            int right = point0.X + cms.Width;
            int bottom = point0.Y + cms.Height;
            int parentWidth = btn1.Parent.Width;
            int parentHeight = btn1.Parent.Height;

            // For example, point0.X 580 with a menu width of 150 gives 730, which exceeds a parent
            // width of 700. Both points then shift left by the menu width plus the lb_roule width,
            // to the label's left side.
            if (right > parentWidth)
            {
                point1.X = rouleScreen.X - cms.Width - btn1.lb_roule.Width;
                point0.X = point0.X - cms.Width - btn1.lb_roule.Width;
            }
            // In the same way, the menu opens upward by its own height when it would pass the
            // parent's bottom edge.
            if (bottom > parentHeight)         //依控件高度显示菜单
            {
                point1.Y = rouleScreen.Y - cms.Height;
                point0.Y = point0.Y - cms.Height;
            }

            cms.Show(point1);
            // The label matches the menu's width so it reads as the menu's header.
            FrmButtons.lab_关联功能.Width = cms.Width;
            FrmButtons.lab_关联功能.Location = point0;
            FrmButtons.lab_关联功能.Visible = true;

            return true;
        }

        /// <summary>
        /// Hides the label whenever its menu becomes hidden, whether by MouseLeave or by normal
        /// closing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void contextMenuStrip1_VisibleChanged(object sender, EventArgs e)
        {
            ContextMenuStrip cms = (ContextMenuStrip)sender;// 取出事件发送者
            if (!cms.Visible)
            {
                FrmButtons.lab_关联功能.Visible = false;
            }
        }

    }
}
