using System;
using System.ComponentModel;
using System.Windows.Forms;
using MyExtension;

namespace service_Manage
{
    /// <summary>
    /// The handlers InitializeComponent wires and the log helpers the other pieces call, which no
    /// piece of Frm_Server held.
    /// </summary>
    public partial class Frm_Server : Form
    {
        #region 日志

        /// <summary>Starts a new time-stamped line in a log box (safe from the workers).</summary>
        private void AddLog(TextBox txt, string text)
        {
            CommonX.Write_显示信息_换行(txt, text);
        }

        private void AddLog(TextBox txt, string text, string err)
        {
            txt.Add_Log(text, err);
        }

        /// <summary>Appends to the current line of a log box (safe from the workers).</summary>
        private void AppendLog(TextBox txt, string text)
        {
            CommonX.Write_显示信息(txt, text);
        }

        /// <summary>Countdown text, e.g. 1200 seconds gives "20：00" followed by the suffix.</summary>
        private string GetString_分秒(int int_秒数, string str_后缀)
        {
            return string.Format("{0:00}：{1:00}{2}", int_秒数 / 60, int_秒数 % 60, str_后缀);
        }

        #endregion

        #region 后台进程——云备份

        private void backgroundWorker_执行云备份_DoWork(object sender, DoWorkEventArgs e)
        {
            // Same pattern as the IP worker: failures are logged, and the completion handler
            // always rearms the countdown.
            try
            {
                string str_检查配置参数结果 = Class_云备份参数管理.Check_检查必备参数_云备份();
                if (str_检查配置参数结果 != "")
                {
                    txt_日志_云备份.Add_Log("云备份服务未能正常启动。", str_检查配置参数结果);
                    SaveLog.Write_App(str_检查配置参数结果, false);
                    StateNow_云备份 = enum_State.停止;
                    return;
                }

                string str_检测出错 = "";
                // A database already backed up today is not backed up again.
                if (Class_云备份参数管理.Is_当前成功完成了云备份(txt_日志_云备份, ref str_检测出错))
                {
                    return;
                }
                Class_云备份管理.do_云备份(txt_日志_云备份);
            }
            catch (Exception ex)
            {
                SaveLog.Write_App("云备份失败。失败原因：" + ex.Message, false);
                CommonX.Write_出错信息(txt_日志_云备份, "云备份失败", ex.Message);
            }
        }

        private void backgroundWorker_执行云备份_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _int_倒计时读秒_云备份 = _int_倒计时读秒_总秒数;
            timer_云备份倒计时.Start();
        }

        #endregion

        #region 按钮与菜单

        private void btn_启动or暂停_动态IP_Click(object sender, EventArgs e)
        {
            Do_开启or暂停_动态IP服务();
        }

        private void btn_启动or暂停_云备份_Click(object sender, EventArgs e)
        {
            Do_开启or暂停_云备份服务();
        }

        private void btn_新海账号设置_Click(object sender, EventArgs e)
        {
            FrmD_编辑账号 frm = new FrmD_编辑账号();
            frm.txt_新海账号.Text = global_Set.str_新海账号;
            frm.txt_新海密码.Text = global_Set.str_新海密码;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            global_Set.str_新海账号 = frm.txt_新海账号.Text.Trim();
            global_Set.str_新海密码 = frm.txt_新海密码.Text.Trim();
            global_Set.SaveAll_LocalSetting();
            toolTip_Main.SetToolTip(lb_说明_新海账号, global_Set.str_新海账号);
            ChangeState_动态IP();
        }

        private void btn_卡号设置_Click(object sender, EventArgs e)
        {
            FrmD_编辑卡号 frm = new FrmD_编辑卡号();
            frm.txt_新海卡号.Text = global_Set.Cloud_卡号;
            frm.txt_新海密码.Text = global_Set.Cloud_密码;
            frm._str_数据库名称 = global_Set.sIniDataBase;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            global_Set.Cloud_卡号 = frm.txt_新海卡号.Text.Trim();
            global_Set.Cloud_密码 = frm.txt_新海密码.Text.Trim();
            global_Set.sIniDataBase = frm._str_数据库名称;
            global_Set.SaveAll_LocalSetting();
            toolTip_Main.SetToolTip(lb_说明_卡号, global_Set.Cloud_卡号);
            ChangeState_云备份();
        }

        private void btn_数据库连接_Click(object sender, EventArgs e)
        {
            // Checks the saved SQL Server login against the backup database.
            Database.ConnectMsg connectMsg = new Database.ConnectMsg();
            connectMsg.sServerName = global_Set.sServerName;
            connectMsg.str_数据库实例名 = global_Set.str_实例名或端口号;
            connectMsg.sLoginName = global_Set.sLoginName;
            connectMsg.sPassword = global_Set.sPassword;
            connectMsg.sIniDataBase = global_Set.sIniDataBase;
            if (Database.base_db.dbFunction.IniConnect(connectMsg))
            {
                MessageBox.Show("数据库连接成功！");
            }
            else
            {
                MessageBox.Show("数据库连接失败！请联系管理员！");
            }
            ChangeState_云备份();
        }

        private void btn_用户安全密码_Click(object sender, EventArgs e)
        {
            // The password the backup archives are compressed with.
            FrmD_InputPath frm = new FrmD_InputPath();
            frm._InputType = "密码";
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            global_Set.Cloud_用户安全密码 = frm._retrun_Value;
            global_Set.SaveAll_LocalSetting();
        }

        private void btn_云备份管理_Click(object sender, EventArgs e)
        {
            // Lists, uploads and downloads the backup files on an FTP server.
            Ftp_Test frm = new Ftp_Test();
            frm.ShowDialog();
        }

        private void btn_修改设置_Click(object sender, EventArgs e)
        {
            // The window opens read-only; the settings password unlocks it once.
            if (_isNeed_检查密码)
            {
                FrmD_InputPath frm = new FrmD_InputPath();
                frm._InputType = "密码";
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                if (frm._retrun_Value != global_Set.sDBToolPwd)
                {
                    MessageBox.Show("密码错误！");
                    return;
                }
                _isNeed_检查密码 = false;
            }
            set_窗口只读(false);
        }

        private void MenuItem_修改密码_Click(object sender, EventArgs e)
        {
            FrmD_InputPath frm = new FrmD_InputPath();
            frm._InputType = "密码";
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            global_Set.sDBToolPwd = frm._retrun_Value;
            global_Set.SaveAll_LocalSetting();
        }

        private void MenuItem_动态IP_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already flipped Checked.
            global_Set.Is_启用服务_动态IP = MenuItem_动态IP.Checked;
            global_Set.SaveAll_LocalSetting();
            if (!global_Set.Is_启用服务_动态IP && StateNow_动态IP != enum_State.停止)
            {
                Do_停止动态IP服务();
                return;
            }
            ChangeState_动态IP();
        }

        private void MenuItem_云备份_Click(object sender, EventArgs e)
        {
            global_Set.Is_启用服务_云备份 = MenuItem_云备份.Checked;
            global_Set.SaveAll_LocalSetting();
            if (!global_Set.Is_启用服务_云备份 && StateNow_云备份 != enum_State.停止)
            {
                Do_停止云备份服务();
                return;
            }
            ChangeState_云备份();
        }

        private void chk_开机启动_CheckedChanged(object sender, EventArgs e)
        {
            // Load sets the box and registers the program itself; later clicks do the same.
            if (!_init_OK)
            {
                return;
            }
            CommonX.SaveReg("Config", "System", "AutoRun", chk_开机启动.Checked ? "1" : "0");
            CommonX.SetAutoRun(Application.ExecutablePath, chk_开机启动.Checked);
        }

        #endregion

        #region 窗体关闭

        private void Frm_Server_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the window only hides it to the tray; 退出 in the tray menu ends the program.
            if (!_IsExit && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Show_窗口(false);
                return;
            }
            NotifyIcon_托盘.Visible = false;
        }

        #endregion
    }
}
