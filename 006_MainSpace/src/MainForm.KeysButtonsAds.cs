/*
 * Handles the main form's function-key shortcuts, the four main-menu buttons and a promotional
 * popup loaded in the background. Shortcut keys and menu clicks both end in open指定窗口, which finds
 * a MyButton in FrmButtons.panel_Main by its strText and hands it to btnTmp_Click. The promo
 * worker writes a title, URL and date into form fields off the UI thread, and its completion
 * handler reads them to show Frm_宣传.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using RightManage;

namespace MainSpace
{
    public partial class MainForm : Office2007Form, IInterAction
    {
        private void MainForm_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.F2:  //屏幕锁定
                    {
                        Frm_屏幕锁定 frm = new Frm_屏幕锁定();
                        frm.ShowDialog();
                    }
                    break;
                case Keys.F4:   //记分制排名
                    {
                        // With Ctrl held, the management screen opens; otherwise the plain screen
                        // opens. F5 and F6 follow the same pattern.
                        if (e.Control) {
                            open指定窗口("记分制排名管理");
                        } else {
                            open指定窗口("记分制排名");
                        }
                    }
                    break;
                case Keys.F5:   //导师排名
                    {
                        if (e.Control) {
                            open指定窗口("导师排名管理");
                        } else {
                            open指定窗口("导师排名");
                        }
                    }
                    break;
                case Keys.F6://点播系统
                    {
                        if (e.Control) {
                            open指定窗口("微点点播管理");
                        } else {
                            open指定窗口("微点点播");
                        }
                    }
                    break;
                case Keys.F8:
                    {
                        open指定窗口("试题库");
                    }
                    break;
                case Keys.F12:
                    {
                        // Shift+F12 opens the add-question dialog only while the online-service
                        // button is visible. The return skips the calculator click that plain F12
                        // performs.
                        if (e.Shift && FrmButtons.btn_在线客服.Visible) {
                            //添加试题
                            ItemsSetting.Frm_TestAction frm = new ItemsSetting.Frm_TestAction();
                            frm.ShowDialog();
                            return;
                        }
                        FrmButtons.btn_计算器.PerformClick();
                    }
                    break;
                default:
                    break;
            }
        }

        public void open指定窗口(string strName) {
            //遍历窗口，寻找这个要打开的界面
            bool isfind = false;
            foreach (Control tmp in FrmButtons.panel_Main.Controls) {
                // The exact type is compared, so controls derived from MyButton are skipped.
                if (tmp.GetType() != typeof(MyButton)) {
                    continue;
                }
                if (((MyButton)tmp).strText == strName) {

                    // A synthetic single left click at (1,1) is built so btnTmp_Click gets mouse
                    // event args.
                    MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 1);
                    btnTmp_Click(tmp, e);
                    isfind = true;
                    break;
                }
            }
            // An empty name returns silently, with no "not found" message.
            if (strName != "") {
                if (!isfind) {
                    MessageBox.Show("没有找到名为“" + strName + "”的窗口！");
                }
            }
        }

        #region 主菜单按钮操作
        //主菜单按钮点击动作
        private void btn_四个按钮_Click(object sender, EventArgs e) {
            ButtonX btnTmp = (ButtonX)sender;
            // A menu button without a Tag does nothing.
            if (btnTmp.Tag == null) {
                return;
            }
            open指定窗口(btnTmp.Tag.ToString());
        }

        private void btn_四个按钮_MouseEnter(object sender, EventArgs e) {
            ButtonX btnTmp = (ButtonX)sender;
            // The resource name is Tag, "_", the integer value of the status, then "_背景". The `as`
            // cast yields null if the resource is not an Image.
            btnTmp.Image = Common.ClassRes.GetResource(btnTmp.Tag.ToString() + "_" + ((int)Frame.EnumClass.ButtonImageStatus.Mouse_Move).ToString() + "_背景") as global::System.Drawing.Image;
        }

        private void btn_四个按钮_MouseLeave(object sender, EventArgs e) {
            ButtonX btnTmp = (ButtonX)sender;
            btnTmp.Image = Common.ClassRes.GetResource(btnTmp.Tag.ToString() + "_" + ((int)Frame.EnumClass.ButtonImageStatus.Default).ToString() + "_背景") as global::System.Drawing.Image;
        }
        #endregion


        private void backgroundWorker_宣传_DoWork(object sender, DoWorkEventArgs e) {
            string strTitle = "";
            string strUrl = "";
            // This runs on the worker thread. Results go into fields, and dt_宣传日期 is filled
            // directly by ref, for the completion handler to read afterwards.
            Frame.WebService_API.getXuanChuan(ref strTitle, ref strUrl, ref dt_宣传日期);
            str_标题 = strTitle;
            str_网址 = strUrl;
        }

        private void backgroundWorker_宣传_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // The popup is skipped if either the title or the URL is null or empty.
            if (str_标题 == null || str_标题 == "" || str_网址 == null || str_网址=="") {
                return;
            }
            Frm_宣传 frm = new Frm_宣传();
            frm.str_标题 = str_标题;
            frm.str_网址 = str_网址;
            frm.dt = dt_宣传日期;
            // The offsets use the main form's size, not its position. For example, a 800x600 form
            // with a 300x200 popup gives x=490 and y=359.
            int y = this.Height - frm.Height - 41;
            int x = this.Width - frm.Width - 10;
            frm.Location = new Point(x, y);
            frm.Show();
        }

        protected override void Dispose(bool disposing) {
            // Components are released only on explicit disposal, then the base class finishes
            // cleanup.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
