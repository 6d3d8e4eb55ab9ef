/*
 * Keeps the form's display in step with the running state of two services, dynamic IP and cloud
 * backup. Assigning either StateNow property stores the value and at once repaints that service's
 * status labels, button text, countdown visibility, tab page and the tray icon, so state changes
 * go through those setters. The start-or-pause handlers either confirm and hand off to a stop
 * routine, or validate the accounts held in global_Set, set the state to 启动 and launch the
 * matching BackgroundWorker. Each service has its own state field, refresh method and worker,
 * while the tray icon combines both states.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace service_Manage
{
    public partial class Frm_Server : Form
    {
        /// <summary>
        /// 动态IP，当前状态
        /// </summary>
        private enum_State StateNow_动态IP
        {
            get { return _stateNow_动态IP; }
            set 
            {
                // The field is stored before the refresh because ChangeState_动态IP reads the state
                // back through the getter; every assignment, even of an unchanged value, repaints
                // the UI.
                _stateNow_动态IP = value;
                ChangeState_动态IP();
            }
        }

        /// <summary>
        /// 云备份，当前状态
        /// </summary>
        private enum_State StateNow_云备份
        {
            get { return _stateNow_云备份; }
            set 
            {
                // Stored first for the same reason: ChangeState_云备份 switches on the getter.
                _stateNow_云备份 = value;
                ChangeState_云备份();
            }
        }

        #region 各种界面样式变化

        /// <summary>
        /// 改变状态_动态IP
        /// </summary>
        private void ChangeState_动态IP()
        {
            // An empty string means the check passed; any other text is the error message.
            string IsError = "";
            if (global_Set.is_租用服务器模式)
            {
                string[] ArrAccount, ArrPWD;
                ArrAccount = global_Set.str_新海账号.Split(',');
                ArrPWD = global_Set.str_新海密码.Split(',');
                // In rental-server mode the account and password strings are comma lists whose
                // element 0 is skipped: for "a,b,c" the loop runs j = 0 and 1 and checks "b" and
                // "c". A missing password at the same position is passed as empty. With a single
                // element the loop never runs and the label keeps its previous text.
                for (int j = 0; j < ArrAccount.Length - 1; j++)
                {
                    IsError = Check_新海账号填写(ArrAccount[j + 1], j + 1 < ArrPWD.Length ? ArrPWD[j + 1] : "");
                    if (IsError != "")
                    {
                        lb_说明_新海账号.ForeColor = Color.Red;
                        lb_说明_新海账号.Text = "验证失败！";
                        break;
                    }
                    // Success rewrites the label on each passing element and shows the whole raw
                    // account string, not the single element.
                    lb_说明_新海账号.ForeColor = Color.Green;
                    lb_说明_新海账号.Text = global_Set.str_新海账号;
                }
            }
            else
            {
                IsError = Check_新海账号填写(global_Set.str_新海账号, global_Set.str_新海密码);
                if (IsError != "")
                {
                    lb_说明_新海账号.ForeColor = Color.Red;
                    lb_说明_新海账号.Text = "验证失败！";
                }
                else
                {
                    lb_说明_新海账号.ForeColor = Color.Green;
                    lb_说明_新海账号.Text = global_Set.str_新海账号;
                }
            }

            // Any state other than 停止 is shown as running.
            switch (StateNow_动态IP)
            {
                case enum_State.停止:
                    //动态IP服务，未开启
                    lb_启动状态_动态IP.ForeColor = Color.Red;
                    lb_启动状态_动态IP.Text = "暂停";
                    btn_启动or暂停_动态IP.Text = "开启服务";
                    lb_动态IP.Visible = false;
                    lb_倒计时_动态IP.Visible = false;
                    // The countdown seconds are reset so a later start begins from zero.
                    _int_倒计时读秒_动态IP = 0;
                    break;
                default:
                    //动态IP服务，已开启
                    lb_启动状态_动态IP.ForeColor = Color.Green;
                    lb_启动状态_动态IP.Text = "开启";
                    btn_启动or暂停_动态IP.Text = "暂停";
                    lb_动态IP.Visible = true;
                    lb_倒计时_动态IP.Visible = true;
                    break;
            }
            Change_托盘图标();
            // The tab follows the enabled setting, not the running state, so a stopped but enabled
            // service keeps its tab.
            Refresh_服务分页显示(tabPage_动态IP, global_Set.Is_启用服务_动态IP);
        }
        /// <summary>
        /// 改变状态_云备份
        /// </summary>
        private void ChangeState_云备份()
        {
            if (global_Set.is_租用服务器模式)
            {
                // In rental mode the card is judged only by the rent ID being at least 1, without
                // checking the card number.
                if (global_Set.int_ServerRentID >= 1)
                {
                    lb_说明_卡号.ForeColor = Color.Green;
                    lb_说明_卡号.Text = "";
                }
                else
                {
                    lb_说明_卡号.ForeColor = Color.Red;
                    lb_说明_卡号.Text = "验证失败！";
                }
                // In rental mode the database label is always green and shows login name plus
                // instance or port.
                lb_说明_数据库连接.ForeColor = Color.Green;
                lb_说明_数据库连接.Text = global_Set.sLoginName + global_Set.str_实例名或端口号;
            }
            else
            {
                string IsError = Check_卡号填写(global_Set.Cloud_卡号, global_Set.Cloud_密码);
                if (IsError != "")
                {
                    lb_说明_卡号.ForeColor = Color.Red;
                    lb_说明_卡号.Text = "验证失败！";
                }
                else
                {
                    lb_说明_卡号.ForeColor = Color.Green;
                    lb_说明_卡号.Text = global_Set.Cloud_卡号;
                }

                //数据库连接校验
                if (string.Equals(global_Set.sIniDataBase, "\rroa(ip\n"))
                {
                    // Turns red only when sIniDataBase equals the fixed sentinel string exactly; a
                    // blank value still shows green here, while the start check below also rejects
                    // blank.
                    lb_说明_数据库连接.ForeColor = Color.Red;
                    lb_说明_数据库连接.Text = "验证失败！";
                }
                else
                {
                    lb_说明_数据库连接.ForeColor = Color.Green;
                    lb_说明_数据库连接.Text = global_Set.sLoginName + global_Set.str_实例名或端口号 + " - " + global_Set.sIniDataBase;
                }
            }

            switch (StateNow_云备份)
            {
                case enum_State.停止:
                    //云备份服务，未开启
                    lb_启动状态_云备份.ForeColor = Color.Red;
                    lb_启动状态_云备份.Text = "暂停";
                    btn_启动or暂停_云备份.Text = "开启服务";
                    lb_倒计时_云备份.Visible = false;
                    lb_云备份.Visible = false;
                    _int_倒计时读秒_云备份 = 0;
                    break;
                default:
                    //云备份服务，已开启
                    lb_启动状态_云备份.ForeColor = Color.Green;
                    lb_启动状态_云备份.Text = "开启";
                    btn_启动or暂停_云备份.Text = "暂停";
                    lb_倒计时_云备份.Visible = true;
                    lb_云备份.Visible = true;
                    break;
            }
            Change_托盘图标();
            Refresh_服务分页显示(tabPage_云备份, global_Set.Is_启用服务_云备份);
        }
        /// <summary>
        /// 托盘图标状态变化
        /// </summary>
        private void Change_托盘图标()
        {
            #region 主有效状态

            // Valid only when at least one service is enabled and no enabled service is stopped.
            // Example: cloud backup enabled and running with dynamic IP disabled gives valid; both
            // enabled with dynamic IP stopped gives not valid.
            bool Flag_IsValid = true;

            if (!global_Set.Is_启用服务_云备份 && !global_Set.Is_启用服务_动态IP)
            {
                Flag_IsValid = false;
            }
            if (global_Set.Is_启用服务_云备份 && StateNow_云备份 == enum_State.停止)
            {
                Flag_IsValid = false;
            }
            if (global_Set.Is_启用服务_动态IP && StateNow_动态IP == enum_State.停止)
            {
                Flag_IsValid = false;
            }

            #endregion

            if (Flag_IsValid)
            {
                // Icon files are opened by relative name, so they resolve against the current
                // working directory, and a new Icon is created on each call.
                NotifyIcon_托盘.Icon = new System.Drawing.Icon("logo_ico_valid.ico");//托盘图标
                
            }
            else
            {

                NotifyIcon_托盘.Icon = new System.Drawing.Icon("logo_ico.ico");//托盘图标
            }
        }
        /// <summary>
        /// 显示或隐藏服务分页
        /// </summary>
        /// <param name="tp"></param>
        /// <param name="isShow"></param>
        private void Refresh_服务分页显示(TabPage tp, bool isShow)
        {
            // Add and remove are skipped when the page is already in the wanted state; a re-added
            // page is appended at the end of the tab list.
            if (isShow)
            {
                if (tabControl_Main.Contains(tp))
                {
                    return;
                }
                tabControl_Main.TabPages.Add(tp);
            }
            else
            {
                if (!tabControl_Main.Contains(tp))
                {
                    return;
                }
                tabControl_Main.TabPages.Remove(tp);
            }
        }

        #endregion

        #region 内部显示的事件

        /// <summary>
        /// 暂停or开启 动态IP
        /// </summary>
        private void Do_开启or暂停_动态IP服务()
        {
            // When running, OK stops the service; Cancel leaves the state unchanged.
            if (StateNow_动态IP != enum_State.停止)
            {
                if (MessageBox.Show("动态IP服务已开启，是否关闭服务？", "提示！", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Do_停止动态IP服务();
                }
                else
                {
                    return;
                }
            }
            else
            {
                // Cleared before validation, so the flag stays false even if the checks below
                // fail.
                _isNeed_关闭定时检测 = false; //禁止进行主动关闭--是实际意义的服务开启
                string IsError = "";

                #region 验证服务可否启动
                if (global_Set.is_租用服务器模式)
                {
                    string[] ArrAccount, ArrPWD;
                    ArrAccount = global_Set.str_新海账号.Split(',');
                    ArrPWD = global_Set.str_新海密码.Split(',');
                    // Same rule as the display: element 0 is skipped and the first failing element
                    // stops the loop, its message being the one shown.
                    for (int i = 0; i < ArrAccount.Length - 1; i++)
                    {
                        IsError = Check_新海账号填写(ArrAccount[i + 1], i + 1 < ArrPWD.Length ? ArrPWD[i + 1] : "");
                        if (IsError != "")
                        {
                            break;
                        }
                    }
                }
                else
                {
                    IsError = Check_新海账号填写(global_Set.str_新海账号, global_Set.str_新海密码);
                }
                if (IsError != "")
                {
                    // Repaints the labels so the red status matches the message shown next.
                    ChangeState_动态IP();
                    MessageBox.Show(IsError);
                    return;
                }
                #endregion

                #region 启动动态IP服务

                // A disabled service returns silently after passing validation, leaving the state
                // at 停止.
                if (!global_Set.Is_启用服务_动态IP)
                {
                    return;
                }
                // The state is set before the busy check, so a worker still running shows as
                // started without a second RunWorkerAsync call, which would throw on a busy
                // worker.
                StateNow_动态IP = enum_State.启动;//状态改变

                if (backgroundWorker_发送动态IP.IsBusy)
                {
                    return;
                }
               
                SaveLog.Write_App("动态IP服务启动", false);
                backgroundWorker_发送动态IP.RunWorkerAsync();
                #endregion
            }

        }   
        /// <summary>
        /// 暂停or开启 云备份
        /// </summary>
        private void Do_开启or暂停_云备份服务()
        {
            if (StateNow_云备份 != enum_State.停止)
            {

                if (MessageBox.Show("云备份服务已开启，是否关闭服务？", "提示！", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Do_停止云备份服务();   
                }
                else
                {
                    return;
                }
            }
            else
            {
                string IsError = "";

                #region 验证服务可否启动

                if (global_Set.is_租用服务器模式)
                {
                    string[] ArrAccount, ArrPWD;
                    ArrAccount = global_Set.Cloud_卡号.Split(',');
                    ArrPWD = global_Set.Cloud_密码.Split(',');
                    // Card numbers and passwords follow the same comma-list rule, skipping element
                    // 0 and pairing by position.
                    for (int x = 0; x < ArrAccount.Length - 1; x++)
                    {
                        IsError = Check_卡号填写(ArrAccount[x + 1], x + 1 < ArrPWD.Length ? ArrPWD[x + 1] : "");
                        if (IsError != "")
                        {
                            break;
                        }
                    }
                }
                else
                {
                    IsError = Check_卡号填写(global_Set.Cloud_卡号, global_Set.Cloud_密码);
                }
                if (IsError != "")
                {
                    // Refreshes the labels before showing the card error.
                    ChangeState_云备份();
                    MessageBox.Show(IsError);
                    return;
                }

                //数据库连接校验
                if (global_Set.is_租用服务器模式)
                {
                    // A blank or whitespace-only value or the sentinel string blocks the start;
                    // only the message differs between rental and normal mode.
                    if (global_Set.sIniDataBase.Trim() == "" || string.Equals(global_Set.sIniDataBase, "\rroa(ip\n"))
                    {
                        ChangeState_云备份();
                        MessageBox.Show("请联系服务器管理更新服务器Ini的UID！");
                        return;
                    }
                }
                else
                {
                    if (global_Set.sIniDataBase.Trim() == "" || string.Equals(global_Set.sIniDataBase, "\rroa(ip\n"))
                    {
                        ChangeState_云备份();
                        MessageBox.Show("数据库连接失败！请联系管理员！");
                        return;
                    }
                }
                #endregion

                #region 启动云备份服务

                // Disabled cloud backup returns after all checks pass, leaving the state at 停止.
                if (!global_Set.Is_启用服务_云备份)
                {
                    return;
                }
                StateNow_云备份 = enum_State.启动;

                // As with dynamic IP, the state is already 启动 when a busy worker causes the
                // return.
                if (backgroundWorker_执行云备份.IsBusy)
                {
                    return;
                }

                // The log entry is written only when a new worker run actually starts.
                SaveLog.Write_App("云备份服务启动", false);
                backgroundWorker_执行云备份.RunWorkerAsync();

                #endregion
            }

        }
        #endregion
    }
}
