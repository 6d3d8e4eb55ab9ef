/*
 * Backs up and restores Access database files, both locally and through cloud-backup screens, and
 * tracks USB drives as they are plugged in or removed. Each long task runs on a BackgroundWorker.
 * Meanwhile the UI thread stays in a polling loop that advances a progress window and pumps
 * messages until the worker is no longer busy. Workers report back through shared fields such as
 * _is备份还原成功, _isShow and the _str_*Err strings, which the handlers reset before starting and read
 * afterwards. A cloud restore hands an archive path to its worker, unpacks the archive with RAR
 * through the command interpreter, then restores the extracted database over the selected one.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.ComponentModel;
using System.IO;
using System.Diagnostics;

namespace Frame.Database
{
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        /// <summary>
        /// Worker for a local backup: the flag is cleared first, so it ends true only when
        /// BackupAccess returns an empty error string. _isShow is cleared after the call whatever
        /// its outcome.
        /// </summary>
        private void backgroundWorker_备份_DoWork(object sender, DoWorkEventArgs e)
        {
            string err;
            _is备份还原成功 = false;
            err = DBCommonObject.BackupAccess(_SourcePath, _TargetPath);
            if (err == "")
                _is备份还原成功 = true;
            _isShow = false;
        }

        /// <summary>
        /// Same pattern as the backup worker, but it calls RecoverAccess with the same source and
        /// target fields.
        /// </summary>
        private void backgroundWorker_还原_DoWork(object sender, DoWorkEventArgs e)
        {
            string err;
            _is备份还原成功 = false;
            err = DBCommonObject.RecoverAccess(_SourcePath, _TargetPath);
            if (err == "")
                _is备份还原成功 = true;
            _isShow = false;
        }

        /// <summary>
        /// 监视Windows消息
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            try
            {
                // For WM_DEVICECHANGE, WParam carries the event type, which is compared with the
                // arrival and remove-complete codes.
                if (m.Msg == WM_DEVICECHANGE)
                {
                    string strFile = "";
                    int iType;
                    IntPtr ptrFile = m.WParam;
                    iType = ptrFile.ToInt32();

                    if (iType == DBT_DEVICEARRIVAL)
                    {
                        // 获取U盘信息
                        string[] strArr = WX.IOHelper.GetUDiskInfo();
                        // Only the last drive in the list is recorded, on the assumption that the
                        // drive just plugged in comes last. An empty list records nothing.
                        if (strArr.Length > 0)
                        {
                            strFile = strArr[strArr.Length - 1];
                            // 添加U盘列表
                            if (!_list_U盘列表.Contains(strFile))
                                _list_U盘列表.Add(strFile);
                        }
                        // PerformClick runs the refresh button's Click handler synchronously
                        // inside this message handler.
                        btn_刷新U盘列表.PerformClick();
                    }
                    else if (iType == DBT_DEVICEREMOVECOMPLETE)
                    {
                        btn_刷新U盘列表.PerformClick();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            // Default processing runs for every message, but only if the handling above did not
            // throw.
            base.WndProc(ref m);
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            Frm_进度条 Frm;
            // This guard matters because Application.DoEvents in the wait loop below can deliver a
            // second click while a refresh is still running.
            if (backgroundWorker_刷新云备份.IsBusy == true)
                return;

            dgv_备份到云.DataSource = null;

            // 开始刷新
            Frm = new Frm_进度条();
            Frm._str_标题 = global_Def.g_init_开始刷新列表;
            Frm.Show();
            backgroundWorker_刷新云备份.RunWorkerAsync();
            int value = 0;
            // The counter runs 1..79, then 80 wraps it back to 30, so the bar cycles between 30
            // and 79 and never reaches 100. One step every 200 ms means the first wrap comes after
            // about 16 s.
            while (backgroundWorker_刷新云备份.IsBusy == true)
            {
                value++;
                if (value >= 80)
                    value = 30;
                Frm.AddValue(100, value);
                System.Threading.Thread.Sleep(200);
                Application.DoEvents();
            }
            Frm.Close();

            Frm = null;

            // 加载列表
            dgv_备份到云.DataSource = _dt_云备份列表;

            // 提示错误
            if (_str_RefreshErr != "")
            {
                MsgError(_str_RefreshErr);
                return;
            }
        }

        private void backgroundWorker_刷新云备份_DoWork(object sender, DoWorkEventArgs e)
        {
            
        }

        private void btn_备份到云_Click(object sender, EventArgs e)
        {
            if (backgroundWorker_备份到云.IsBusy == true)
                return;

            if (cb_数据库_备份到云.Items.Count < 1)
                return;

            if (cb_数据库_备份到云.SelectedIndex < 0)
                return;

            // No separator is inserted, so _DBPath must already end with one. For example, with
            // _DBPath = "D:\\db\\" and the item "Main", the path is "D:\\db\\Main.mdb".
            string str_数据库FullPath = _DBPath + cb_数据库_备份到云.Text + ".mdb";

            if (File.Exists(str_数据库FullPath) == false)
            {
                MsgError(global_Def.g_init_数据库文件不存在 + str_数据库FullPath);
                return;
            }

            if (DialogResult.Cancel == sMB(global_Def.g_初始_确认, global_Def.g_init_确认要备份到云端, MessageBoxButtons.OKCancel))
                return;

            Frm_进度条 Frm = new Frm_进度条();
            Frm._str_标题 = global_Def.g_init_开始备份;
            Frm.Show();
            // The error is reset before each run so a message from an earlier attempt is not
            // reported again.
            _str_SendErr = "";
            // The path travels as the worker argument and is read back from e.Argument.
            backgroundWorker_备份到云.RunWorkerAsync(str_数据库FullPath);
            int value = 0;
            while (backgroundWorker_备份到云.IsBusy == true)
            {
                value++;
                if (value >= 80)
                    value = 30;
                Frm.AddValue(100, value);
                System.Threading.Thread.Sleep(200);
                Application.DoEvents();
            }
            Frm.Close();

            Frm = null;

            // 提示错误
            if (_str_SendErr != "")
            {
                MsgError(_str_SendErr);
                return;
            }

            MsgError(global_Def.g_弹窗信息_备份系统数据到云端成功审局账号同步);
        }

        private void backgroundWorker_备份到云_DoWork(object sender, DoWorkEventArgs e)
        {
            string str_数据库FullPath = (string)e.Argument;
        }

        private void btn_从云还原_Click(object sender, EventArgs e)
        {
            if (dgv_备份到云.RowCount < 1)
                return;

            if (dgv_备份到云.SelectedRows.Count < 1)
                return;

            // Convert.ToInt32 turns a null cell into 0, which the check below rejects. Non-numeric
            // text throws instead.
            int int_表ID = Convert.ToInt32(dgv_备份到云.CurrentRow.Cells["fldName"].Value);
            if (int_表ID < 1)
            {
                MsgError(global_Def.g_init_请选择有效的云备份);
                return;
            }

            if (DialogResult.Cancel == sMB(global_Def.g_init_确认还原, global_Def.g_init_确定要从云端还原此系统数据, MessageBoxButtons.OKCancel))
                return;

            // The restore target comes from the restore combo box, not from the one used for cloud
            // backup.
            string str_还原数据库完整路径 = _DBPath + cb_数据库_备份还原.Text + ".mdb";
            string str_压缩文件路径 = AppDomain.CurrentDomain.BaseDirectory + global_Def.g_常量_云备份压缩文件;
            string str_解压文件路径 = AppDomain.CurrentDomain.BaseDirectory + global_Def.g_常量_云备份解压数据库;

            // A leftover archive is deleted first so that an archive from an earlier run cannot be
            // unpacked in place of the new one.
            if (File.Exists(str_压缩文件路径) == true)
                File.Delete(str_压缩文件路径);

            // 工作线程
            Frm_进度条 Frm = new Frm_进度条();
            Frm._str_标题 = global_Def.g_init_开始还原;
            Frm.Show();
            _str_ReceiveErr = "";
            backgroundWorker_从云还原.RunWorkerAsync(str_压缩文件路径);
            int value = 0;
            while (backgroundWorker_从云还原.IsBusy == true)
            {
                value++;
                if (value >= 80)
                    value = 30;
                Frm.AddValue(100, value);
                System.Threading.Thread.Sleep(200);
                Application.DoEvents();
            }
            Frm.Close();

            Frm = null;

            // 解压
            RunCmd(global_Def.g_常量_RAR解压命令 + "\"" + str_压缩文件路径 + "\"");

            if (File.Exists(str_解压文件路径) == false)
            {
                MsgError(global_Def.g_init_解压云备份失败);
                return;
            }

            // An empty string means success. On failure the extracted file is left on disk.
            string str_还原错误 = DBCommonObject.RecoverAccess(str_解压文件路径, str_还原数据库完整路径);
            if (str_还原错误 != "")
            {
                MsgError(global_Def.g_init_还原系统数据_错误 + str_还原错误);
                return;
            }

            if (File.Exists(str_解压文件路径) == true)
                File.Delete(str_解压文件路径);

            // Names are compared without extensions. If the restored database is the one the
            // program is configured to use, the process is killed right after the message, so the
            // return is never reached.
            if (Path.GetFileNameWithoutExtension(global_Set.sIniDataBase) == Path.GetFileNameWithoutExtension(cb_数据库_备份还原.Text))
            {
                MsgError(global_Def.g_init_当前系统数据已还原程序将重新启动);
                Process.GetCurrentProcess().Kill();
                return;
            }

            MsgError(global_Def.g_弹窗信息_云端数据已经成功恢复到本地请在历史列表中选择该系统并修改局域网地址);
        }

        /// <summary>
        /// 拷贝RAR程序
        /// </summary>
        private void Copy_RarExe()
        {
            // The RAR64 file is copied under the program name only when that target is missing. An
            // existing target is kept, and if the source is absent nothing happens.
            string SourcePath = AppDomain.CurrentDomain.BaseDirectory + global_Def.g_常量_RAR64;
            string DestPath = AppDomain.CurrentDomain.BaseDirectory + global_Def.g_常量_RAR程序;

            if (File.Exists(DestPath) == true)
                return;

            if (File.Exists(SourcePath) == true)
                // 拷贝文件
                File.Copy(SourcePath, DestPath, true);
        }

        /// <summary>
        /// 执行cmd命令
        /// </summary>
        /// <param name="command"></param>
        private string RunCmd(string command)
        {
            // Copy_RarExe runs first so the RAR program exists before any extraction command is
            // built.
            Process p = new Process();
            Copy_RarExe();

            p.StartInfo.FileName = global_Def.gStr_cmd命令解释器;//设定程序名
            p.StartInfo.Arguments = global_Def.g_init_终端参数_C + command;//设定程式执行参数
            p.StartInfo.UseShellExecute = false;//关闭Shell的使用
            p.StartInfo.RedirectStandardInput = true;//重定向标准输入
            p.StartInfo.RedirectStandardOutput = true;//重定向标准输出
            p.StartInfo.RedirectStandardError = true;//重定向错误输出
            p.StartInfo.CreateNoWindow = true;//设置不显示窗口

            p.Start();//启动程序

            // The exit command lets the interpreter terminate if it waits for input, so ReadToEnd
            // can reach end of stream and return.
            p.StandardInput.WriteLine(global_Def.gStr_cmd退出命令);

            return p.StandardOutput.ReadToEnd();
        }        

        private void backgroundWorker_从云还原_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void btn_删除云备份_Click(object sender, EventArgs e)
        {
            if (dgv_备份到云.RowCount < 1)
                return;

            if (dgv_备份到云.SelectedRows.Count < 1)
                return;

            // Same row validation as the restore handler: a null cell becomes 0 and is rejected,
            // and non-numeric text throws.
            int int_表ID = Convert.ToInt32(dgv_备份到云.CurrentRow.Cells["fldName"].Value);
            if (int_表ID < 1)
            {
                MsgError(global_Def.g_init_请选择有效的云备份);
                return;
            }

            if (DialogResult.Cancel == sMB(global_Def.g_init_确认, global_Def.g_init_确定要删除云端此系统备份数据库, MessageBoxButtons.OKCancel))
                return;

            string str_删除错误 = "";

            if (str_删除错误 != "")
            {
                MsgError(global_Def.g_init_删除系统数据_错误 + str_删除错误);
                return;
            }

            MsgError(global_Def.g_init_删除系统数据成功);
        }
    }
}
