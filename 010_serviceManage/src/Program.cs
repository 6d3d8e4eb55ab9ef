/*
 * Starts the Windows Forms app: it stops if the process check reports a running instance, sets the
 * rented-server flag from whether a marker file exists, makes sure the log folder exists, and runs
 * the working-directory step. Any non-empty error text from that step ends startup. Otherwise it
 * shows Frm_Server, and a startup exception is logged and shown.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace service_Manage
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, or WinForms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                string err;
                if (CommonX.Is_软件进程已启动())
                {
                    MessageBox.Show("软件已被启动，不能重复开启。");
                    return;
                }

                // The relative name is resolved against the current working directory at this
                // point.
                if (System.IO.File.Exists("melmevex_server"))
                {
                    global_Set.is_租用服务器模式 = true;
                }
                else
                {
                    global_Set.is_租用服务器模式 = false;
                    // In rented mode the rent ID is left unchanged; only non-rented mode resets
                    // it.
                    global_Set.int_ServerRentID = 0;
                }

                if (Directory.Exists(global_Set.save_log_Path) == false)
                {
                    Directory.CreateDirectory(global_Set.save_log_Path);
                }

                err = CommonX.Do_检测并设置应用程序工作目录();
                if (err != "")
                {
                    MessageBox.Show(err);
                    return;
                }

                Frm_Server frm = new Frm_Server();
                // This call blocks until the main form closes.
                Application.Run(frm);
            }
            catch (Exception err)
            {
                SaveLog.Write_App("程序启动失败：" + err.Message, false);
                MessageBox.Show("程序启动失败：" + err.Message);
                return;
            }
        }
    }
}
