/*
 * Runs as a tray-resident Windows Forms window that loads local settings and then drives two
 * repeating services: one sends a dynamic IP using an account and password, and the other runs
 * cloud backup. Load either creates or reads the settings file and removes tabs for disabled
 * services. It then starts a short start-up countdown, but only when the required parameters pass
 * their check. When that countdown ends, each enabled service is set to started and its
 * BackgroundWorker is launched. Per-service timers re-launch the workers after a countdown, and a
 * separate timer clears both log boxes at midnight.
 */
#region

using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using MyExtension;

#endregion

namespace service_Manage {
    public partial class Frm_Server : Form {
        /// <summary>
        /// Becomes true only after Load has read the settings and reset both service states; it
        /// stays false when the settings fail to load.
        /// </summary>
        private bool _init_OK;
        private int _int_初始化读秒_总秒数;
        private int _int_初始化读秒_总秒数_debug;
        /// <summary>
        /// Wait between dynamic IP sends, 20*60 = 1200 seconds, copied into the live counter each
        /// time a send completes.
        /// </summary>
        private int _int_倒计时读秒_总秒数;
        private int _int_倒计时读秒_总秒数_debug;
        /// <summary>
        /// Live remaining seconds for the next dynamic IP send; the tick handler decrements it but
        /// never takes it below zero.
        /// </summary>
        private int _int_倒计时读秒_动态IP;
        /// <summary>
        /// Live remaining seconds for the next cloud backup; like the dynamic IP counter, it never
        /// goes below zero.
        /// </summary>
        private int _int_倒计时读秒_云备份;
        private bool _isNeed_检查密码;


        /// <summary>
        /// 窗体关闭
        /// </summary>
        private bool _IsExit;

        private IContainer components = null;
        private Button btn_卡号设置;
        private Button btn_数据库连接;
        private Label lb_标头;
        private CheckBox chk_开机启动;
        private NotifyIcon NotifyIcon_托盘;
        private ContextMenuStrip menu_功能菜单;
        private ToolStripMenuItem mItem_打开窗口;
        private ToolStripMenuItem mItem_退出;
        private BackgroundWorker backgroundWorker_发送动态IP;
        private BackgroundWorker backgroundWorker_执行云备份;
        private Panel panel_Main;
        private TabControl tabControl_Main;
        private TabPage tabPage_动态IP;
        private TextBox txt_日志_动态IP;
        private TabPage tabPage_云备份;
        private TextBox txt_日志_云备份;
        private Label lb_动态IP;
        private Label lb_云备份;
        private Timer timer_初始化读秒;
        private Label lb_倒计时_动态IP;
        private Label lb_倒计时_云备份;
        private MenuStrip menu_菜单;
        private ToolStripMenuItem 启动功能ToolStripMenuItem;
        private ToolStripMenuItem MenuItem_云备份;
        private ToolStripMenuItem MenuItem_动态IP;
        private ToolStripMenuItem 系统ToolStripMenuItem;
        private ToolStripMenuItem MenuItem_修改密码;
        private Label label1;
        private Label lb_启动状态_云备份;
        private Button btn_启动or暂停_云备份;
        private GroupBox groupBox1;
        private Button btn_云备份管理;
        private Label lb_说明_数据库连接;
        private Label lb_说明_卡号;
        private Button btn_启动or暂停_动态IP;
        private GroupBox groupBox3;
        private Button btn_新海账号设置;
        private Label lb_说明_新海账号;
        private Label lb_启动状态_动态IP;
        private Label label6;
        private Button btn_修改设置;
        private Panel panel_读秒窗口;
        private Label lb_读秒窗口;
        private Button btn_用户安全密码;
        private Button btn_清空消息列表_动态IP;
        private Button btn_清空消息列表_云备份;
        private ToolTip toolTip_Main;
        private Timer timer_动态IP倒计时;
        private Timer timer_云备份倒计时;
        private Timer timer_定时清空文本内容;
        private TabPage tab_定时删除文件;
        private CheckBox chk_定时删除;
        private Label label3;
        private TextBox txt_删除路径;
        private TextBox txt_定时删除记录;
        private Button btn_手工删除;
        private Label label5;
        private NumericUpDown num_delDays;
        private Label label4;
        private DateTimePicker dtp_删除时间;
        private Label label2;
        private Timer timer_定时删除文件;
        private Label label7;
        private NumericUpDown num_SaveDays;
        private Label label8;
        private Label label10;
        private NumericUpDown num_SaveSize;
        private Label label9;
        private Button btn_关闭定时删除;

        private enum_State _stateNow_动态IP;
        private enum_State _stateNow_云备份;
        /// <summary>
        /// When true, a completed send while the dynamic IP service is started stops the service
        /// instead of restarting its countdown.
        /// </summary>
        private bool _isNeed_关闭定时检测;

        public Frm_Server() {
            _stateNow_动态IP = enum_State.停止;
            _int_倒计时读秒_总秒数 = 20*60; //20分钟
            _init_OK = false;

            _isNeed_检查密码 = true;
            _stateNow_云备份 = enum_State.停止;
            _int_初始化读秒_总秒数 = 10;

            _int_初始化读秒_总秒数_debug = 3;
            _int_倒计时读秒_总秒数_debug = 30;

            InitializeComponent();
        }

        #region Load_初始化

        /// <summary>
        /// The order matters: settings must load before any registry, tab or service-state work,
        /// and the parameter check gates the start-up countdown.
        /// </summary>
        private void Frm_云备份管理_Load(object sender, EventArgs e) {
            //--------------------

            if (File.Exists(global_Set.xmlFileName) == false) {
                // Writes a configuration file when none exists, so that LoadAll_LocalSetting always has
                // a file to read.
                global_Set.SaveAll_LocalSetting(); //生成配置文件
            }
            // A non-empty result is an error message; the form is disabled and nothing else is
            // initialised, so no timer or worker ever starts.
            string str_初始化结果 = global_Set.LoadAll_LocalSetting();
            if (str_初始化结果 != "") {
                MessageBox.Show(str_初始化结果);
                this.Enabled = false;
                return;
            }
            //--------------------

            if (global_Set.is_租用服务器模式) {
                // In rental-server mode the title shows the rental ID, and the backup countdown
                // label is pre-filled from the full 1200-second wait.
                this.Text = this.Text + " [租机Server] " + global_Set.int_ServerRentID + " ";
                lb_倒计时_云备份.Text = GetString_分秒(_int_倒计时读秒_总秒数, "后启动备份");
            } else {
                // Outside rental-server mode, the scheduled file deletion tab is not offered.
                tabControl_Main.TabPages.Remove(tab_定时删除文件);
            }
            this.WindowState = FormWindowState.Minimized;

            // When no registry value exists, autorun defaults to "1"; writing it back stores the
            // value, and the setting is then applied to the executable path.
            string str_开机启动 = (string)CommonX.LoadReg("Config", "System", "AutoRun", "1");
            chk_开机启动.Checked = str_开机启动 == "1";
            CommonX.SaveReg("Config", "System", "AutoRun", chk_开机启动.Checked ? "1" : "0");
            CommonX.SetAutoRun(Application.ExecutablePath, chk_开机启动.Checked);

            MenuItem_动态IP.Checked = global_Set.Is_启用服务_动态IP;
            MenuItem_云备份.Checked = global_Set.Is_启用服务_云备份;

            if (global_Set.Is_启用服务_动态IP == false) {
                tabControl_Main.TabPages.Remove(tabPage_动态IP);
            }
            if (global_Set.Is_启用服务_云备份 == false) {
                tabControl_Main.TabPages.Remove(tabPage_云备份);
            }

            NotifyIcon_托盘.Text = "云备份及动态IP服务";

            StateNow_动态IP = enum_State.停止;
            StateNow_云备份 = enum_State.停止;
            _init_OK = true;

            // The midnight log clearing starts even when the parameter check below fails.
            timer_定时清空文本内容.Start();

            // On failure the start-up countdown never starts, so neither worker is launched
            // automatically.
            string str_失败原因 = Check_检查多种必填参数();
            if (str_失败原因 != "") {
                MessageBox.Show("启动失败：" + str_失败原因);
                return;
            }

            panel_读秒窗口.Visible = true;
            timer_初始化读秒.Start();
        }

        #endregion

        #region 窗体动作
        private void Frm_Server_Shown(object sender, EventArgs e) {
            toolTip_Main.SetToolTip(lb_说明_卡号, global_Set.Cloud_卡号);  //鼠标悬停提示
            toolTip_Main.SetToolTip(lb_说明_新海账号, global_Set.str_新海账号);
            // Together with the minimised state set in Load, this keeps the window hidden so the
            // app lives in the tray.
            this.Hide();
        }

        #endregion

        #region 后台倒计时读秒————展示需要读秒的组件

        /// <summary>
        /// 启动读秒
        /// </summary>
        private void timer_初始化读秒_Tick(object sender, EventArgs e) {
            // The label shows the value before the decrement: starting from 10, it shows 10 down
            // to 1, and on the tenth tick the count reaches 0 and the services start.
            lb_读秒窗口.Text = _int_初始化读秒_总秒数 + "秒";

            _int_初始化读秒_总秒数--;

            if (_int_初始化读秒_总秒数 >= 1) {
                return;
            }

            panel_读秒窗口.Visible = false;
            panel_Main.Enabled = true;
            btn_修改设置.Enabled = true;

            // Each enabled service is marked started, and its worker is launched only if it is not
            // already running.
            if (global_Set.Is_启用服务_动态IP) {
                StateNow_动态IP = enum_State.启动;

                if (backgroundWorker_发送动态IP.IsBusy == false) {
                    backgroundWorker_发送动态IP.RunWorkerAsync();
                }
            }

            if (true == global_Set.Is_启用服务_云备份) {
                StateNow_云备份 = enum_State.启动;

                if (backgroundWorker_执行云备份.IsBusy == false) {
                    backgroundWorker_执行云备份.RunWorkerAsync();
                }
            }

            // Stopping here makes the start-up countdown a one-shot.
            timer_初始化读秒.Stop(); //关闭 倒计时
        }

        #endregion

        #region 后台定时器——动态IP 倒计时

        private void timer_动态IP倒计时_Tick(object sender, EventArgs e) {
            // Example: at 1 the label shows 1, the counter drops to 0 and the checks below are
            // reached on the same tick.
            lb_倒计时_动态IP.Text = GetString_分秒(_int_倒计时读秒_动态IP, "后发送");

            if (_int_倒计时读秒_动态IP > 0) {
                _int_倒计时读秒_动态IP--;
            }

            if (_int_倒计时读秒_动态IP >= 1 || global_Set.Is_启用服务_动态IP == false) {
                return;
            }

            // When the service is paused, the timer keeps ticking at zero, so setting the state
            // back to started triggers a send on the next tick.
            if (StateNow_动态IP != enum_State.启动) {
                return;
            }

            if (backgroundWorker_发送动态IP.IsBusy == false) {
                backgroundWorker_发送动态IP.RunWorkerAsync();
            }
            // The RunWorkerCompleted handler restarts the timer, so the wait is measured from the
            // end of one send to the start of the next.
            timer_动态IP倒计时.Stop(); //关闭 倒计时
        }

        #endregion

        #region 后台定时器——云备份 倒计时

        private void timer_云备份倒计时_Tick(object sender, EventArgs e) {
            lb_倒计时_云备份.Text = GetString_分秒(_int_倒计时读秒_云备份, "后启动备份");

            if (_int_倒计时读秒_云备份 > 0) {
                _int_倒计时读秒_云备份--;
            }

            // Works like the dynamic IP tick: the label shows the value before the decrement, and
            // at zero the worker runs only if the service is enabled and started.
            if (_int_倒计时读秒_云备份 >= 1 || global_Set.Is_启用服务_云备份 == false) {
                return;
            }

            if (StateNow_云备份 != enum_State.启动) {
                return;
            }

            if (backgroundWorker_执行云备份.IsBusy == false) {
                backgroundWorker_执行云备份.RunWorkerAsync();
            }
            // The timer stays stopped until something restarts it after the backup run.
            timer_云备份倒计时.Stop();
        }

        #endregion


        #region 定时清空消息列表

        private void timer_定时清空文本内容_Tick(object sender, EventArgs e) {
            //0点0分时清空日志
            DateTime dateTimeNow_s = DateTime.Now;
            // The hour and minute are read from two separate DateTime.Now calls; every tick that
            // falls within 00:00 clears both boxes, so the number of clears depends on the timer
            // interval.
            if (dateTimeNow_s.Hour != 0) {
                return;
            }

            DateTime dateTimeNow_e = DateTime.Now;
            if (dateTimeNow_e.Minute != 0) {
                return;
            }

            txt_日志_动态IP.Clear();
            txt_日志_云备份.Clear();
        }

        #endregion
         

#region 后台进程——动态IP
        //后台开始
        private void backgroundWorker_发送动态IP_DoWork(object sender, DoWorkEventArgs e) {
            try {
                string str_检查配置参数结果 = Check_检查必填参数_动态IP();
                // An empty string means every required parameter is present; otherwise the reason
                // is logged, the service is set to stopped and no send happens.
                switch (str_检查配置参数结果) {
                    case "":
                        break;
                    default:
                        {
                            txt_日志_动态IP.Add_Log("动态IP服务未能正常启动。", str_检查配置参数结果);
                            SaveLog.Write_App(str_检查配置参数结果, false);
                            StateNow_动态IP = enum_State.停止;
                        }
                        return;


                }
               
                // Credentials come from the global settings on each run, so settings changes take
                // effect on the next send.
                Do_发送动态IP(global_Set.str_新海账号, global_Set.str_新海密码);
            } catch (Exception ex) {
                // The password is masked in the log; the state is left unchanged, so the next
                // cycle retries.
                string str_Log_生成Text = string.Concat(new [] {"发送失败", global_Set.str_新海账号, " ,密码:", "******", "。失败原因：", ex.Message});
                SaveLog.Write_App(str_Log_生成Text, false);
            }
        }
        //后台完成
        private void backgroundWorker_发送动态IP_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            string strLog;

            // The counter is reset before the branch, so every completion starts a fresh
            // 1200-second wait, including after a failed parameter check.
            _int_倒计时读秒_动态IP = _int_倒计时读秒_总秒数; //规定读秒的时间

            if (_isNeed_关闭定时检测 && StateNow_动态IP == enum_State.启动) {
                Do_停止动态IP服务();

                // Only the account is written to the log; the password is replaced by asterisks.
                string[] list_Log = new string[5];
                list_Log[0] = "新海账号:";
                list_Log[1] = global_Set.str_新海账号;
                list_Log[2] = " ,密码:";
                list_Log[3] = "******";
                list_Log[4] = " ";

                strLog = string.Concat(list_Log);
                SaveLog.Write_App(strLog, false);
                return;
            }

            // If a failed parameter check set the state to stopped, the countdown still runs, but
            // at zero the tick returns without sending.
            timer_动态IP倒计时.Start(); //启动读秒
        }

#endregion
    }
}
