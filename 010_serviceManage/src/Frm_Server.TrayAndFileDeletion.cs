/*
 * Handles the form's window behaviour, tray icon, required-setting checks and the removal of old
 * ".config" files from one or more directories. Tray clicks and the open menu item all go through
 * Show_窗口, and the exit menu item sets _IsExit before closing. Both the timer and the manual
 * button read the same numeric controls and call DeleteFiles. The timer deletes directly when the
 * set hour and minute arrive. The manual button first counts in a dry run and deletes only after
 * the user confirms.
 */
using MyExtension;
using System;
using System.IO;
using System.Net.Sockets;
using System.Web.Services.Protocols;
using System.Windows.Forms;

namespace service_Manage
{
    public partial class Frm_Server : Form
    {
        #region 窗口 相关

        private void set_窗口只读(bool is_只读)
        {
            // The inner chain sets every listed control to !is_只读, and the outer "== false"
            // inverts that again. So btn_修改设置 always gets the opposite state, e.g. is_只读 true
            // disables the others and enables btn_修改设置.
            btn_修改设置.Enabled = (chk_开机启动.Enabled =
                menu_菜单.Enabled =
                btn_启动or暂停_动态IP.Enabled =
                btn_启动or暂停_云备份.Enabled =
                btn_数据库连接.Enabled =
                btn_卡号设置.Enabled =
                btn_新海账号设置.Enabled =
                btn_云备份管理.Enabled =
                btn_清空消息列表_动态IP.Enabled =
                btn_清空消息列表_云备份.Enabled =
                btn_用户安全密码.Enabled = is_只读 == false) == false;
        }

        /// <summary>
        ///     重写WndProc函数来拦截windows消息
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // WM_QUERYENDSESSION is the Windows message sent when the session is ending.
            const int WM_QUERYENDSESSION = 0x0011;
            switch (m.Msg)
            {
                //Windows关闭消息
                case WM_QUERYENDSESSION:
                    //当前是Windows关机消息
                    //让windows来关闭整个程序
                    m.Result = (IntPtr)1; //结束消息的处理
                    break;
                default:
                    // All other messages need the default form processing, or the window would
                    // stop working.
                    base.WndProc(ref m);
                    break;
            }
        }

        //清空日志文本框
        private void btn_清空消息列表_云备份_Click(object sender, EventArgs e)
        {
            txt_日志_云备份.Genre_清空文本框();
        }
        private void btn_清空消息列表_动态IP_Click(object sender, EventArgs e)
        {
            txt_日志_动态IP.Genre_清空文本框();
        }

        //双击,单击托盘
        private void NotifyIcon_托盘_MouseClick(object sender, MouseEventArgs e)
        {
            //非左键,直接返回
            if (e.Button != MouseButtons.Left)
            {
                // Only the left button reopens the window; other buttons do nothing here.
                return;
            }
            Show_窗口(true);
        }
        private void NotifyIcon_托盘_DoubleClick(object sender, EventArgs e)
        {
            Show_窗口(true);
        }
        private void mItem_打开窗口_Click(object sender, EventArgs e)
        {
            Show_窗口(true);
        }
        private void mItem_退出_Click(object sender, EventArgs e)
        {
            // The flag is set first so it is already true during the closing that Close starts.
            _IsExit = true;
            Close();
        }
        /// <summary>
        ///     窗口的是否显示
        /// </summary>
        /// <param name="isShow"></param>
        private void Show_窗口(bool isShow)
        {
            // The state is reset to Normal in both branches, so a minimized window comes back
            // restored when shown.
            WindowState = FormWindowState.Normal;
            if (isShow)
            {
                Show();
                this.BringToFront();
            }
            else
            {
                Hide();
            }
        }

        #endregion

        #region 检查必填参数

        /// <summary>
        ///     检查必填参数
        /// </summary>
        /// <returns>错误信息</returns>
        private string Check_检查多种必填参数()
        {
            string mstr_Error;
            //检查动态IP必填参数
            mstr_Error = Check_检查必填参数_动态IP();
            // Only the dynamic IP check runs, so its message, empty when nothing is missing, is
            // returned in both branches.
            if (String.IsNullOrEmpty(mstr_Error) == false)
            {
                return mstr_Error;
            }
            return mstr_Error;
        }
        /// <summary>
        ///     检查必填参数
        /// </summary>
        /// <returns>错误信息</returns>
        private string Check_检查必填参数_动态IP()
        {
            string mstr_Error = "";
            // When the dynamic IP service is off, the account is not checked and an empty string
            // is returned.
            if (global_Set.Is_启用服务_动态IP)
            {
                //检查 新海账号
                mstr_Error = Check_新海账号填写(global_Set.str_新海账号, global_Set.str_新海密码);
                if (String.IsNullOrEmpty(mstr_Error) == false)
                {
                    return mstr_Error;
                }
            }
            return mstr_Error;
        }

        #endregion

        #region 定时删除文件

        private void txt_日志_动态IP_TextChanged(object sender, EventArgs e)
        {
            // On each change the log box is limited by its current line count, then scrolled so
            // the newest line stays visible.
            txt_日志_动态IP.Genre_日志窗口做限制(txt_日志_动态IP.Text.Split_获取字符串行数(), 0);
            txt_日志_动态IP.Genre_滚到最低端();
        }
        private void txt_日志_云备份_TextChanged(object sender, EventArgs e)
        {
            txt_日志_云备份.Genre_日志窗口做限制(txt_日志_云备份.Text.Split_获取字符串行数(), 0);
            txt_日志_云备份.Genre_滚到最低端();
        }

        private void timer_定时删除文件_Tick(object sender, EventArgs e)
        {
            Int32 mInt_当前时;
            Int32 mInt_当前分;
            Int32 mInt_设定时;
            Int32 mInt_设定分;
            DateTime dt_当前时间C1;
            DateTime dt_当前时间C2;
            // The scheduled deletion runs only in rented-server mode and while the checkbox is
            // ticked.
            if (global_Set.is_租用服务器模式 == false)
            {
                return;
            }
            if (chk_定时删除.Is_Checked() == false)
            {
                return;
            }
            dt_当前时间C1 = DateTime.Now;
            mInt_当前时 = Convert.ToInt32(dt_当前时间C1.Hour);
            mInt_设定时 = Convert.ToInt32(dtp_删除时间.Value.Hour);
            // Hour and minute are compared separately with the picker's time, e.g. a setting of
            // 02:30 matches any tick between 02:30:00 and 02:30:59.
            if (mInt_当前时 != mInt_设定时)
            {
                return;
            }
            dt_当前时间C2 = DateTime.Now;
            mInt_当前分 = Convert.ToInt32(dt_当前时间C2.Minute);
            mInt_设定分 = Convert.ToInt32(dtp_删除时间.Value.Minute);
            if (mInt_当前分 != mInt_设定分)
            {
                return;
            }
            int mint_删除间隔;
            int mint_保存天数;
            int mint_保存大小;

            // The record box is cleared so it shows only the latest run.
            txt_定时删除记录.Genre_清空文本框();
            // The timer is stopped while files are deleted, so no further tick starts another run
            // until this one finishes.
            timer_定时删除文件.Stop();

            mint_保存天数 = Convert.ToInt32(num_SaveDays.Val_获取数值());
            mint_删除间隔 = Convert.ToInt32(num_delDays.Val_获取数值());
            mint_保存大小 = Convert.ToInt32(num_SaveSize.Val_获取数值());
            DeleteFiles(txt_删除路径.Text_获取文本(), mint_保存天数, mint_删除间隔, mint_保存大小, txt_定时删除记录, false);
            timer_定时删除文件.Start();
        }

        private void chk_定时删除_CheckedChanged(object sender, EventArgs e)
        {
            // While scheduled deletion is on, manual deletion and path editing are locked.
            btn_手工删除.Enabled = (!chk_定时删除.Is_Checked());
            txt_删除路径.Enabled = (!chk_定时删除.Is_Checked());
            if (chk_定时删除.Is_Checked())
            {
                timer_定时删除文件.Enabled = true;
                timer_定时删除文件.Start();
            }
            else
            {
                timer_定时删除文件.Stop();
                timer_定时删除文件.Enabled = false;
            }
        }

        private void btn_手工删除_Click(object sender, EventArgs e)
        {
            try
            {
                string path_workDirectory = txt_删除路径.Text_获取文本();
                int mint_保存天数 = Convert.ToInt32(num_SaveDays.Val_获取数值());
                int mint_删除间隔 = Convert.ToInt32(num_delDays.Val_获取数值());
                int mint_保存大小 = Convert.ToInt32(num_SaveSize.Val_获取数值());
                int mint_文件个数 = DeleteFiles(path_workDirectory, mint_保存天数, mint_删除间隔, mint_保存大小, txt_定时删除记录, true);
                // The dry-run count is put into the warning. Choosing OK repeats the call with the
                // same values in deleting mode.
                if (MessageBox.Show("警告：未处理日志数量已超过了上限(" + mint_文件个数.ToString() + "MB)", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    DeleteFiles(path_workDirectory, mint_保存天数, mint_删除间隔, mint_保存大小, txt_定时删除记录, false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("手工删除的 " + ex.Message);
            }
        }

        private int DeleteFiles(string path, int saveDays, int delDays, int saveSize, TextBox txt_显示, bool isCount)
        {
            string str_path;
            //指定目录得到其文件名集合，以便后面的操作
            string[] files;
            DateTime mDT_当前时间 = DateTime.Now;
            // Today's midnight is the reference point, so every file's age is measured from the
            // same instant.
            DateTime mDT_删除参考 = new DateTime(mDT_当前时间.Year, mDT_当前时间.Month, mDT_当前时间.Day, 0, 0, 0);
            // Day index counts whole days since DateTime.MinValue. Its remainder mod 3 picks which
            // large files survive.
            var mInt_当前索引 = Convert.ToInt32((mDT_删除参考.Ticks / TimeSpan.TicksPerDay));
            var mInt_当前余数 = mInt_当前索引 % 3;
            int mInt_当前删除个数 = 0;
            try
            {
                // The path text may list several directories separated by commas.
                files = path.Split(',');
                foreach (string file in files)
                {
                    str_path = file;
                    DirectoryInfo di = new DirectoryInfo(str_path);
                    FileInfo[] fileList = di.GetFiles("*.config", SearchOption.AllDirectories);

                    foreach (FileInfo fls in fileList)
                    {
                        TimeSpan mTS = (mDT_删除参考 - fls.CreationTime);
                        // Age in whole days, floored. E.g. a file created yesterday at 15:00 is 9
                        // hours before midnight, so its age is 0.
                        int mInt_天数 = (int)Math.Floor(mTS.TotalDays);
                        //表示日志大于指定天数 或 日志大小大于指定值时，删除之
                        if (mInt_天数 <= saveDays)
                        {
                            continue;
                        }
                        if (mInt_天数 <= delDays)
                        {
                            if ((fls.Length) <= (saveSize * 1024 * 1024))
                            {
                                continue;
                            }
                            // Between the two limits, a large file is kept when its age leaves
                            // today's remainder mod 3, so roughly one age in three survives.
                            if (mInt_天数 % 3 == mInt_当前余数)
                            {
                                continue;
                            }
                        }
                        // The count grows in both modes, but only deleting mode logs and removes
                        // the file.
                        mInt_当前删除个数++;
                        if (isCount == false)
                        {
                            txt_显示.Text_添加文本_换行(DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss] ") + fls.FullName + fls.CreationTime.ToString(" (yyyy-MM-dd)"));
                            fls.Delete();
                        }
                    }
                    // Counting mode leaves directories untouched.
                    if (isCount)
                    {
                        continue;
                    }
                    // Only subdirectories named like "*.config" are searched. A directory counts
                    // as empty when it holds no files directly.
                    DirectoryInfo[] ls = di.GetDirectories("*.config", SearchOption.AllDirectories);
                    foreach (DirectoryInfo fold in ls)
                    {
                        if (fold.GetFiles().Length < 1)
                        {
                            fold.Delete();
                            txt_显示.Text_添加文本_换行(DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss] ") + fold.FullName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                txt_显示.Text_添加文本_换行("删除文件出错：" + ex.Message);
            }
            if (isCount == false)
            {
                txt_显示.Text_添加文本_换行(mInt_当前删除个数.ToString() + " *移动的文件共计： ");
            }
            return mInt_当前删除个数;
        }

        private void btn_关闭定时删除_Click(object sender, EventArgs e)
        {
            // The tab can be closed only after the checkbox is cleared and a path is set.
            if (chk_定时删除.Is_Checked())
            {
                MessageBox.Show("定时删除文件功能正在运行,请先取消勾选.");
                return;
            }
            if (txt_删除路径.Text_获取文本() == "")
            {
                MessageBox.Show("定时文件文件功能未开启,原因：服务器末开或者删除路径为空.");
                return;
            }
            if (MessageBox.Show("是否要启动定时删除文件功能", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // Removing the tab hides the deletion settings; the timer is stopped as well.
            tabControl_Main.TabPages.Remove(tab_定时删除文件);
            timer_定时删除文件.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion

    }
}
