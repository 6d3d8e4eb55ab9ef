using System;
using System.Drawing;
using System.Windows.Forms;

namespace service_Manage
{
    public partial class Frm_Server : Form
    {
        /// <summary>
        /// Builds every control and wires its events; panel_读秒窗口 starts hidden until shown by code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Server));
            this.backgroundWorker_执行云备份 = new System.ComponentModel.BackgroundWorker();
            this.timer_初始化读秒 = new System.Windows.Forms.Timer(this.components);
            this.panel_Main = new System.Windows.Forms.Panel();
            this.tabControl_Main = new System.Windows.Forms.TabControl();
            this.tabPage_云备份 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lb_说明_卡号 = new System.Windows.Forms.Label();
            this.btn_卡号设置 = new System.Windows.Forms.Button();
            this.btn_用户安全密码 = new System.Windows.Forms.Button();
            this.lb_说明_数据库连接 = new System.Windows.Forms.Label();
            this.btn_数据库连接 = new System.Windows.Forms.Button();
            this.tabPage_动态IP = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lb_说明_新海账号 = new System.Windows.Forms.Label();
            this.btn_新海账号设置 = new System.Windows.Forms.Button();
            this.btn_修改设置 = new System.Windows.Forms.Button();
            this.chk_开机启动 = new System.Windows.Forms.CheckBox();
            this.panel_读秒窗口 = new System.Windows.Forms.Panel();
            this.lb_读秒窗口 = new System.Windows.Forms.Label();
            this.menu_菜单 = new System.Windows.Forms.MenuStrip();
            this.启动功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_云备份 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_动态IP = new System.Windows.Forms.ToolStripMenuItem();
            this.系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_修改密码 = new System.Windows.Forms.ToolStripMenuItem();
            this.lb_标头 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.NotifyIcon_托盘 = new System.Windows.Forms.NotifyIcon(this.components);
            this.menu_功能菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mItem_打开窗口 = new System.Windows.Forms.ToolStripMenuItem();
            this.mItem_退出 = new System.Windows.Forms.ToolStripMenuItem();
            this.lb_动态IP = new System.Windows.Forms.Label();
            this.lb_云备份 = new System.Windows.Forms.Label();
            this.lb_启动状态_动态IP = new System.Windows.Forms.Label();
            this.lb_启动状态_云备份 = new System.Windows.Forms.Label();
            this.btn_启动or暂停_动态IP = new System.Windows.Forms.Button();
            this.lb_倒计时_动态IP = new System.Windows.Forms.Label();
            this.lb_倒计时_云备份 = new System.Windows.Forms.Label();
            this.txt_日志_云备份 = new System.Windows.Forms.TextBox();
            this.backgroundWorker_发送动态IP = new System.ComponentModel.BackgroundWorker();
            this.timer_动态IP倒计时 = new System.Windows.Forms.Timer(this.components);
            this.toolTip_Main = new System.Windows.Forms.ToolTip(this.components);
            this.txt_日志_动态IP = new System.Windows.Forms.TextBox();
            this.btn_清空消息列表_动态IP = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.num_delDays = new System.Windows.Forms.NumericUpDown();
            this.num_SaveSize = new System.Windows.Forms.NumericUpDown();
            this.num_SaveDays = new System.Windows.Forms.NumericUpDown();
            this.dtp_删除时间 = new System.Windows.Forms.DateTimePicker();
            this.txt_删除路径 = new System.Windows.Forms.TextBox();
            this.btn_关闭定时删除 = new System.Windows.Forms.Button();
            this.btn_清空消息列表_云备份 = new System.Windows.Forms.Button();
            this.btn_启动or暂停_云备份 = new System.Windows.Forms.Button();
            this.btn_云备份管理 = new System.Windows.Forms.Button();
            this.btn_手工删除 = new System.Windows.Forms.Button();
            this.timer_云备份倒计时 = new System.Windows.Forms.Timer(this.components);
            this.timer_定时删除文件 = new System.Windows.Forms.Timer(this.components);
            this.timer_定时清空文本内容 = new System.Windows.Forms.Timer(this.components);
            this.tab_定时删除文件 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.chk_定时删除 = new System.Windows.Forms.CheckBox();
            this.txt_定时删除记录 = new System.Windows.Forms.TextBox();
            this.panel_Main.SuspendLayout();
            this.tabControl_Main.SuspendLayout();
            this.tabPage_云备份.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage_动态IP.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel_读秒窗口.SuspendLayout();
            this.menu_菜单.SuspendLayout();
            this.menu_功能菜单.SuspendLayout();
            this.tab_定时删除文件.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_SaveSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_SaveDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_delDays)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorker_执行云备份
            // 
            this.backgroundWorker_执行云备份.WorkerSupportsCancellation = true;
            this.backgroundWorker_执行云备份.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_执行云备份_DoWork);
            this.backgroundWorker_执行云备份.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_执行云备份_RunWorkerCompleted);
            // 
            // backgroundWorker_发送动态IP
            // 
            this.backgroundWorker_发送动态IP.WorkerSupportsCancellation = true;
            this.backgroundWorker_发送动态IP.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_发送动态IP_DoWork);
            this.backgroundWorker_发送动态IP.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_发送动态IP_RunWorkerCompleted);
            // 
            // timer_初始化读秒
            // 
            this.timer_初始化读秒.Interval = 1000;
            this.timer_初始化读秒.Tick += new System.EventHandler(this.timer_初始化读秒_Tick);
            // 
            // panel_Main
            // 
            this.panel_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Main.Controls.Add(this.panel_读秒窗口);
            this.panel_Main.Controls.Add(this.btn_修改设置);
            this.panel_Main.Controls.Add(this.tabControl_Main);
            this.panel_Main.Controls.Add(this.chk_开机启动);
            this.panel_Main.Location = new System.Drawing.Point(0, 53);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(629, 345);
            this.panel_Main.TabIndex = 69;
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_Main.Controls.Add(this.tabPage_动态IP);
            this.tabControl_Main.Controls.Add(this.tabPage_云备份);
            this.tabControl_Main.Controls.Add(this.tab_定时删除文件);
            this.tabControl_Main.Location = new System.Drawing.Point(3, 16);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(623, 286);
            this.tabControl_Main.TabIndex = 68;
            // 
            // tabPage_云备份
            // 
            this.tabPage_云备份.Controls.Add(this.btn_清空消息列表_云备份);
            this.tabPage_云备份.Controls.Add(this.btn_启动or暂停_云备份);
            this.tabPage_云备份.Controls.Add(this.btn_云备份管理);
            this.tabPage_云备份.Controls.Add(this.groupBox1);
            this.tabPage_云备份.Controls.Add(this.lb_倒计时_云备份);
            this.tabPage_云备份.Controls.Add(this.lb_启动状态_云备份);
            this.tabPage_云备份.Controls.Add(this.label1);
            this.tabPage_云备份.Controls.Add(this.lb_云备份);
            this.tabPage_云备份.Controls.Add(this.txt_日志_云备份);
            this.tabPage_云备份.Location = new System.Drawing.Point(4, 22);
            this.tabPage_云备份.Name = "tabPage_云备份";
            this.tabPage_云备份.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_云备份.Size = new System.Drawing.Size(615, 260);
            this.tabPage_云备份.TabIndex = 1;
            this.tabPage_云备份.Text = "云备份";
            this.tabPage_云备份.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btn_卡号设置);
            this.groupBox1.Controls.Add(this.btn_用户安全密码);
            this.groupBox1.Controls.Add(this.btn_数据库连接);
            this.groupBox1.Controls.Add(this.lb_说明_卡号);
            this.groupBox1.Controls.Add(this.lb_说明_数据库连接);
            this.groupBox1.Location = new System.Drawing.Point(325, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(287, 108);
            this.groupBox1.TabIndex = 69;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "云备份配置";
            // 
            // lb_说明_卡号
            // 
            this.lb_说明_卡号.AutoSize = true;
            this.lb_说明_卡号.ForeColor = System.Drawing.Color.Red;
            this.lb_说明_卡号.Location = new System.Drawing.Point(133, 55);
            this.lb_说明_卡号.Name = "lb_说明_卡号";
            this.lb_说明_卡号.Size = new System.Drawing.Size(65, 12);
            this.lb_说明_卡号.TabIndex = 66;
            this.lb_说明_卡号.Text = "未配置...";
            // 
            // btn_卡号设置
            // 
            this.btn_卡号设置.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_卡号设置.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_卡号设置.Location = new System.Drawing.Point(19, 49);
            this.btn_卡号设置.Name = "btn_卡号设置";
            this.btn_卡号设置.Size = new System.Drawing.Size(111, 23);
            this.btn_卡号设置.TabIndex = 3;
            this.btn_卡号设置.Text = "卡号设置";
            this.btn_卡号设置.UseVisualStyleBackColor = true;
            this.btn_卡号设置.Click += new System.EventHandler(this.btn_卡号设置_Click);
            // 
            // btn_用户安全密码
            // 
            this.btn_用户安全密码.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_用户安全密码.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_用户安全密码.Location = new System.Drawing.Point(19, 78);
            this.btn_用户安全密码.Name = "btn_用户安全密码";
            this.btn_用户安全密码.Size = new System.Drawing.Size(111, 23);
            this.btn_用户安全密码.TabIndex = 3;
            this.btn_用户安全密码.Text = "用户安全密码";
            this.btn_用户安全密码.UseVisualStyleBackColor = true;
            this.btn_用户安全密码.Click += new System.EventHandler(this.btn_用户安全密码_Click);
            // 
            // lb_说明_数据库连接
            // 
            this.lb_说明_数据库连接.AutoSize = true;
            this.lb_说明_数据库连接.ForeColor = System.Drawing.Color.Red;
            this.lb_说明_数据库连接.Location = new System.Drawing.Point(133, 26);
            this.lb_说明_数据库连接.Name = "lb_说明_数据库连接";
            this.lb_说明_数据库连接.Size = new System.Drawing.Size(65, 12);
            this.lb_说明_数据库连接.TabIndex = 66;
            this.lb_说明_数据库连接.Text = "未配置...";
            // 
            // btn_数据库连接
            // 
            this.btn_数据库连接.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_数据库连接.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_数据库连接.Location = new System.Drawing.Point(19, 20);
            this.btn_数据库连接.Name = "btn_数据库连接";
            this.btn_数据库连接.Size = new System.Drawing.Size(111, 23);
            this.btn_数据库连接.TabIndex = 3;
            this.btn_数据库连接.Text = "数据库连接";
            this.btn_数据库连接.UseVisualStyleBackColor = true;
            this.btn_数据库连接.Click += new System.EventHandler(this.btn_数据库连接_Click);
            // 
            // tabPage_动态IP
            // 
            this.tabPage_动态IP.Controls.Add(this.btn_清空消息列表_动态IP);
            this.tabPage_动态IP.Controls.Add(this.btn_启动or暂停_动态IP);
            this.tabPage_动态IP.Controls.Add(this.lb_倒计时_动态IP);
            this.tabPage_动态IP.Controls.Add(this.txt_日志_动态IP);
            this.tabPage_动态IP.Controls.Add(this.groupBox3);
            this.tabPage_动态IP.Controls.Add(this.lb_动态IP);
            this.tabPage_动态IP.Controls.Add(this.lb_启动状态_动态IP);
            this.tabPage_动态IP.Controls.Add(this.label6);
            this.tabPage_动态IP.Location = new System.Drawing.Point(4, 22);
            this.tabPage_动态IP.Name = "tabPage_动态IP";
            this.tabPage_动态IP.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_动态IP.Size = new System.Drawing.Size(615, 260);
            this.tabPage_动态IP.TabIndex = 0;
            this.tabPage_动态IP.Text = "动态IP";
            this.tabPage_动态IP.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.btn_新海账号设置);
            this.groupBox3.Controls.Add(this.lb_说明_新海账号);
            this.groupBox3.Location = new System.Drawing.Point(269, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(343, 84);
            this.groupBox3.TabIndex = 69;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "动态IP配置";
            // 
            // lb_说明_新海账号
            // 
            this.lb_说明_新海账号.AutoSize = true;
            this.lb_说明_新海账号.ForeColor = System.Drawing.Color.Red;
            this.lb_说明_新海账号.Location = new System.Drawing.Point(136, 26);
            this.lb_说明_新海账号.Name = "lb_说明_新海账号";
            this.lb_说明_新海账号.Size = new System.Drawing.Size(65, 12);
            this.lb_说明_新海账号.TabIndex = 66;
            this.lb_说明_新海账号.Text = "未配置...";
            // 
            // btn_新海账号设置
            // 
            this.btn_新海账号设置.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_新海账号设置.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_新海账号设置.Location = new System.Drawing.Point(19, 20);
            this.btn_新海账号设置.Name = "btn_新海账号设置";
            this.btn_新海账号设置.Size = new System.Drawing.Size(111, 23);
            this.btn_新海账号设置.TabIndex = 3;
            this.btn_新海账号设置.Text = "新海账号设置";
            this.btn_新海账号设置.UseVisualStyleBackColor = true;
            this.btn_新海账号设置.Click += new System.EventHandler(this.btn_新海账号设置_Click);
            // 
            // btn_修改设置
            // 
            this.btn_修改设置.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_修改设置.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_修改设置.Location = new System.Drawing.Point(154, 308);
            this.btn_修改设置.Name = "btn_修改设置";
            this.btn_修改设置.Size = new System.Drawing.Size(97, 34);
            this.btn_修改设置.TabIndex = 3;
            this.btn_修改设置.Text = "修改设置";
            this.btn_修改设置.UseVisualStyleBackColor = true;
            this.btn_修改设置.Click += new System.EventHandler(this.btn_修改设置_Click);
            // 
            // chk_开机启动
            // 
            this.chk_开机启动.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chk_开机启动.AutoSize = true;
            this.chk_开机启动.BackColor = System.Drawing.Color.Transparent;
            this.chk_开机启动.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_开机启动.Location = new System.Drawing.Point(14, 317);
            this.chk_开机启动.Name = "chk_开机启动";
            this.chk_开机启动.Size = new System.Drawing.Size(132, 16);
            this.chk_开机启动.TabIndex = 67;
            this.chk_开机启动.Text = "同步开机启动项设置";
            this.chk_开机启动.UseVisualStyleBackColor = false;
            this.chk_开机启动.CheckedChanged += new System.EventHandler(this.chk_开机启动_CheckedChanged);
            // 
            // panel_读秒窗口
            // 
            this.panel_读秒窗口.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel_读秒窗口.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_读秒窗口.Controls.Add(this.lb_读秒窗口);
            this.panel_读秒窗口.Location = new System.Drawing.Point(148, 72);
            this.panel_读秒窗口.Name = "panel_读秒窗口";
            this.panel_读秒窗口.Size = new System.Drawing.Size(239, 124);
            this.panel_读秒窗口.TabIndex = 69;
            this.panel_读秒窗口.Visible = false;
            // 
            // lb_读秒窗口
            // 
            this.lb_读秒窗口.AutoSize = true;
            this.lb_读秒窗口.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_读秒窗口.Location = new System.Drawing.Point(62, 53);
            this.lb_读秒窗口.Name = "lb_读秒窗口";
            this.lb_读秒窗口.Size = new System.Drawing.Size(128, 16);
            this.lb_读秒窗口.TabIndex = 0;
            this.lb_读秒窗口.Text = "程序已启动...";
            // 
            // menu_菜单
            // 
            this.menu_菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.启动功能ToolStripMenuItem,
            this.系统ToolStripMenuItem});
            this.menu_菜单.Location = new System.Drawing.Point(0, 0);
            this.menu_菜单.Name = "menu_菜单";
            this.menu_菜单.Size = new System.Drawing.Size(629, 25);
            this.menu_菜单.TabIndex = 70;
            this.menu_菜单.Text = "menuStrip1";
            // 
            // 启动功能ToolStripMenuItem
            // 
            this.启动功能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_云备份,
            this.MenuItem_动态IP});
            this.启动功能ToolStripMenuItem.Name = "启动功能ToolStripMenuItem";
            this.启动功能ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.启动功能ToolStripMenuItem.Text = "启动功能";
            // 
            // MenuItem_云备份
            // 
            this.MenuItem_云备份.CheckOnClick = true;
            this.MenuItem_云备份.Name = "MenuItem_云备份";
            this.MenuItem_云备份.Size = new System.Drawing.Size(152, 22);
            this.MenuItem_云备份.Text = "云备份";
            this.MenuItem_云备份.Click += new System.EventHandler(this.MenuItem_云备份_Click);
            // 
            // MenuItem_动态IP
            // 
            this.MenuItem_动态IP.CheckOnClick = true;
            this.MenuItem_动态IP.Name = "MenuItem_动态IP";
            this.MenuItem_动态IP.Size = new System.Drawing.Size(152, 22);
            this.MenuItem_动态IP.Text = "动态IP";
            this.MenuItem_动态IP.Click += new System.EventHandler(this.MenuItem_动态IP_Click);
            // 
            // 系统ToolStripMenuItem
            // 
            this.系统ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_修改密码});
            this.系统ToolStripMenuItem.Name = "系统ToolStripMenuItem";
            this.系统ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.系统ToolStripMenuItem.Text = "系统";
            // 
            // MenuItem_修改密码
            // 
            this.MenuItem_修改密码.Name = "MenuItem_修改密码";
            this.MenuItem_修改密码.Size = new System.Drawing.Size(124, 22);
            this.MenuItem_修改密码.Text = "修改密码";
            this.MenuItem_修改密码.Click += new System.EventHandler(this.MenuItem_修改密码_Click);
            // 
            // lb_标头
            // 
            this.lb_标头.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb_标头.AutoSize = true;
            this.lb_标头.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_标头.Location = new System.Drawing.Point(221, 29);
            this.lb_标头.Name = "lb_标头";
            this.lb_标头.Size = new System.Drawing.Size(164, 21);
            this.lb_标头.TabIndex = 65;
            this.lb_标头.Text = "东方邦卞服务端监控";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 69;
            this.label4.Text = "倒计时启动";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(172, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 72;
            this.label5.Text = "秒后重启...";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 66;
            this.label6.Text = "重启天数";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(506, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 12);
            this.label7.TabIndex = 69;
            this.label7.Text = "";
            // 
            // NotifyIcon_托盘
            // 
            this.NotifyIcon_托盘.BalloonTipText = "东方邦卞服务端监控";
            this.NotifyIcon_托盘.BalloonTipTitle = "东方邦卞服务端监控";
            this.NotifyIcon_托盘.ContextMenuStrip = this.menu_功能菜单;
            this.NotifyIcon_托盘.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyIcon_托盘.Icon")));
            this.NotifyIcon_托盘.Text = "东方邦卞服务端监控";
            this.NotifyIcon_托盘.Visible = true;
            this.NotifyIcon_托盘.DoubleClick += new System.EventHandler(this.NotifyIcon_托盘_DoubleClick);
            this.NotifyIcon_托盘.MouseClick += new System.Windows.Forms.MouseEventHandler(this.NotifyIcon_托盘_MouseClick);
            // 
            // menu_功能菜单
            // 
            this.menu_功能菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mItem_打开窗口,
            this.mItem_退出});
            this.menu_功能菜单.Name = "menu_功能菜单";
            this.menu_功能菜单.Size = new System.Drawing.Size(139, 48);
            // 
            // mItem_打开窗口
            // 
            this.mItem_打开窗口.Name = "mItem_打开窗口";
            this.mItem_打开窗口.Size = new System.Drawing.Size(138, 22);
            this.mItem_打开窗口.Text = "打开窗口";
            this.mItem_打开窗口.Click += new System.EventHandler(this.mItem_打开窗口_Click);
            // 
            // mItem_退出
            // 
            this.mItem_退出.Name = "mItem_退出";
            this.mItem_退出.Size = new System.Drawing.Size(138, 22);
            this.mItem_退出.Text = "退出";
            this.mItem_退出.Click += new System.EventHandler(this.mItem_退出_Click);
            // 
            // lb_动态IP
            // 
            this.lb_动态IP.AutoSize = true;
            this.lb_动态IP.BackColor = System.Drawing.Color.Transparent;
            this.lb_动态IP.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_动态IP.Location = new System.Drawing.Point(6, 119);
            this.lb_动态IP.Name = "lb_动态IP";
            this.lb_动态IP.Size = new System.Drawing.Size(49, 14);
            this.lb_动态IP.TabIndex = 50;
            this.lb_动态IP.Text = "动态IP";
            // 
            // lb_云备份
            // 
            this.lb_云备份.AutoSize = true;
            this.lb_云备份.BackColor = System.Drawing.Color.Transparent;
            this.lb_云备份.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_云备份.Location = new System.Drawing.Point(6, 119);
            this.lb_云备份.Name = "lb_云备份";
            this.lb_云备份.Size = new System.Drawing.Size(49, 14);
            this.lb_云备份.TabIndex = 67;
            this.lb_云备份.Text = "云备份";
            // 
            // lb_启动状态_动态IP
            // 
            this.lb_启动状态_动态IP.AutoSize = true;
            this.lb_启动状态_动态IP.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_启动状态_动态IP.Location = new System.Drawing.Point(67, 61);
            this.lb_启动状态_动态IP.Name = "lb_启动状态_动态IP";
            this.lb_启动状态_动态IP.Size = new System.Drawing.Size(56, 16);
            this.lb_启动状态_动态IP.TabIndex = 66;
            this.lb_启动状态_动态IP.Text = "未启动";
            // 
            // lb_启动状态_云备份
            // 
            this.lb_启动状态_云备份.AutoSize = true;
            this.lb_启动状态_云备份.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_启动状态_云备份.Location = new System.Drawing.Point(67, 61);
            this.lb_启动状态_云备份.Name = "lb_启动状态_云备份";
            this.lb_启动状态_云备份.Size = new System.Drawing.Size(56, 16);
            this.lb_启动状态_云备份.TabIndex = 66;
            this.lb_启动状态_云备份.Text = "未启动";
            // 
            // btn_启动or暂停_动态IP
            // 
            this.btn_启动or暂停_动态IP.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_启动or暂停_动态IP.Location = new System.Drawing.Point(129, 57);
            this.btn_启动or暂停_动态IP.Name = "btn_启动or暂停_动态IP";
            this.btn_启动or暂停_动态IP.Size = new System.Drawing.Size(63, 23);
            this.btn_启动or暂停_动态IP.TabIndex = 3;
            this.btn_启动or暂停_动态IP.Text = "启动";
            this.btn_启动or暂停_动态IP.UseVisualStyleBackColor = true;
            this.btn_启动or暂停_动态IP.Click += new System.EventHandler(this.btn_启动or暂停_动态IP_Click);
            // 
            // lb_倒计时_动态IP
            // 
            this.lb_倒计时_动态IP.AutoSize = true;
            this.lb_倒计时_动态IP.BackColor = System.Drawing.Color.Transparent;
            this.lb_倒计时_动态IP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_倒计时_动态IP.Location = new System.Drawing.Point(59, 121);
            this.lb_倒计时_动态IP.Name = "lb_倒计时_动态IP";
            this.lb_倒计时_动态IP.Size = new System.Drawing.Size(47, 12);
            this.lb_倒计时_动态IP.TabIndex = 66;
            this.lb_倒计时_动态IP.Text = "00：00";
            // 
            // lb_倒计时_云备份
            // 
            this.lb_倒计时_云备份.AutoSize = true;
            this.lb_倒计时_云备份.BackColor = System.Drawing.Color.Transparent;
            this.lb_倒计时_云备份.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_倒计时_云备份.Location = new System.Drawing.Point(59, 121);
            this.lb_倒计时_云备份.Name = "lb_倒计时_云备份";
            this.lb_倒计时_云备份.Size = new System.Drawing.Size(47, 12);
            this.lb_倒计时_云备份.TabIndex = 68;
            this.lb_倒计时_云备份.Text = "00：00";
            // 
            // txt_日志_云备份
            // 
            this.txt_日志_云备份.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_日志_云备份.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt_日志_云备份.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_日志_云备份.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_日志_云备份.Location = new System.Drawing.Point(3, 140);
            this.txt_日志_云备份.Multiline = true;
            this.txt_日志_云备份.Name = "txt_日志_云备份";
            this.txt_日志_云备份.ReadOnly = true;
            this.txt_日志_云备份.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_日志_云备份.Size = new System.Drawing.Size(609, 118);
            this.txt_日志_云备份.TabIndex = 66;
            this.txt_日志_云备份.TextChanged += new System.EventHandler(this.txt_日志_云备份_TextChanged);
            // 
            // timer_动态IP倒计时
            // 
            this.timer_动态IP倒计时.Interval = 1000;
            this.timer_动态IP倒计时.Tick += new System.EventHandler(this.timer_动态IP倒计时_Tick);
            // 
            // toolTip_Main
            // 
            this.toolTip_Main.ShowAlways = true;
            // 
            // txt_日志_动态IP
            // 
            this.txt_日志_动态IP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_日志_动态IP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt_日志_动态IP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_日志_动态IP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_日志_动态IP.Location = new System.Drawing.Point(3, 140);
            this.txt_日志_动态IP.Multiline = true;
            this.txt_日志_动态IP.Name = "txt_日志_动态IP";
            this.txt_日志_动态IP.ReadOnly = true;
            this.txt_日志_动态IP.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_日志_动态IP.Size = new System.Drawing.Size(609, 118);
            this.txt_日志_动态IP.TabIndex = 65;
            this.txt_日志_动态IP.TextChanged += new System.EventHandler(this.txt_日志_动态IP_TextChanged);
            // 
            // btn_清空消息列表_动态IP
            // 
            this.btn_清空消息列表_动态IP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_清空消息列表_动态IP.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_清空消息列表_动态IP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_清空消息列表_动态IP.Location = new System.Drawing.Point(508, 116);
            this.btn_清空消息列表_动态IP.Name = "btn_清空消息列表_动态IP";
            this.btn_清空消息列表_动态IP.Size = new System.Drawing.Size(104, 23);
            this.btn_清空消息列表_动态IP.TabIndex = 3;
            this.btn_清空消息列表_动态IP.Text = "清空消息列表";
            this.btn_清空消息列表_动态IP.UseVisualStyleBackColor = true;
            this.btn_清空消息列表_动态IP.Click += new System.EventHandler(this.btn_清空消息列表_动态IP_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(335, 42);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(173, 12);
            this.label8.TabIndex = 72;
            this.label8.Text = "MB体积或暂存文件满X则清理";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(184, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 72;
            this.label9.Text = "超出X天";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(335, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 75;
            this.label10.Text = "天暂存文件满则清理";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 66;
            this.label1.Text = "重启天数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 69;
            this.label2.Text = "";
            // 
            // num_delDays
            // 
            this.num_delDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.num_delDays.Location = new System.Drawing.Point(80, 38);
            this.num_delDays.Name = "num_delDays";
            this.num_delDays.Size = new System.Drawing.Size(86, 21);
            this.num_delDays.TabIndex = 71;
            this.num_delDays.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // num_SaveSize
            // 
            this.num_SaveSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.num_SaveSize.Location = new System.Drawing.Point(243, 11);
            this.num_SaveSize.Name = "num_SaveSize";
            this.num_SaveSize.Size = new System.Drawing.Size(86, 21);
            this.num_SaveSize.TabIndex = 74;
            this.num_SaveSize.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // num_SaveDays
            // 
            this.num_SaveDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.num_SaveDays.Location = new System.Drawing.Point(243, 38);
            this.num_SaveDays.Name = "num_SaveDays";
            this.num_SaveDays.Size = new System.Drawing.Size(86, 21);
            this.num_SaveDays.TabIndex = 74;
            this.num_SaveDays.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // dtp_删除时间
            // 
            this.dtp_删除时间.CustomFormat = "HH:mm:ss";
            this.dtp_删除时间.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_删除时间.Location = new System.Drawing.Point(80, 10);
            this.dtp_删除时间.Name = "dtp_删除时间";
            this.dtp_删除时间.ShowUpDown = true;
            this.dtp_删除时间.Size = new System.Drawing.Size(86, 21);
            this.dtp_删除时间.TabIndex = 73;
            this.dtp_删除时间.Value = new System.DateTime(2018, 4, 25, 0, 1, 0, 0);
            // 
            // txt_删除路径
            // 
            this.txt_删除路径.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_删除路径.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_删除路径.Location = new System.Drawing.Point(80, 63);
            this.txt_删除路径.Name = "txt_删除路径";
            this.txt_删除路径.Size = new System.Drawing.Size(420, 21);
            this.txt_删除路径.TabIndex = 68;
            this.txt_删除路径.Text = "";
            // 
            // btn_关闭定时删除
            // 
            this.btn_关闭定时删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_关闭定时删除.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_关闭定时删除.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_关闭定时删除.Location = new System.Drawing.Point(446, 6);
            this.btn_关闭定时删除.Name = "btn_关闭定时删除";
            this.btn_关闭定时删除.Size = new System.Drawing.Size(44, 23);
            this.btn_关闭定时删除.TabIndex = 76;
            this.btn_关闭定时删除.Text = "关闭";
            this.btn_关闭定时删除.UseVisualStyleBackColor = true;
            this.btn_关闭定时删除.Click += new System.EventHandler(this.btn_关闭定时删除_Click);
            // 
            // btn_清空消息列表_云备份
            // 
            this.btn_清空消息列表_云备份.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_清空消息列表_云备份.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_清空消息列表_云备份.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_清空消息列表_云备份.Location = new System.Drawing.Point(508, 115);
            this.btn_清空消息列表_云备份.Name = "btn_清空消息列表_云备份";
            this.btn_清空消息列表_云备份.Size = new System.Drawing.Size(104, 23);
            this.btn_清空消息列表_云备份.TabIndex = 70;
            this.btn_清空消息列表_云备份.Text = "清空消息列表";
            this.btn_清空消息列表_云备份.UseVisualStyleBackColor = true;
            this.btn_清空消息列表_云备份.Click += new System.EventHandler(this.btn_清空消息列表_云备份_Click);
            // 
            // btn_启动or暂停_云备份
            // 
            this.btn_启动or暂停_云备份.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_启动or暂停_云备份.Location = new System.Drawing.Point(129, 57);
            this.btn_启动or暂停_云备份.Name = "btn_启动or暂停_云备份";
            this.btn_启动or暂停_云备份.Size = new System.Drawing.Size(63, 23);
            this.btn_启动or暂停_云备份.TabIndex = 3;
            this.btn_启动or暂停_云备份.Text = "启动";
            this.btn_启动or暂停_云备份.UseVisualStyleBackColor = true;
            this.btn_启动or暂停_云备份.Click += new System.EventHandler(this.btn_启动or暂停_云备份_Click);
            // 
            // btn_云备份管理
            // 
            this.btn_云备份管理.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_云备份管理.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_云备份管理.Location = new System.Drawing.Point(344, 113);
            this.btn_云备份管理.Name = "btn_云备份管理";
            this.btn_云备份管理.Size = new System.Drawing.Size(111, 23);
            this.btn_云备份管理.TabIndex = 3;
            this.btn_云备份管理.Text = "云备份管理";
            this.btn_云备份管理.UseVisualStyleBackColor = true;
            this.btn_云备份管理.Click += new System.EventHandler(this.btn_云备份管理_Click);
            // 
            // btn_手工删除
            // 
            this.btn_手工删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_手工删除.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_手工删除.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_手工删除.Location = new System.Drawing.Point(496, 6);
            this.btn_手工删除.Name = "btn_手工删除";
            this.btn_手工删除.Size = new System.Drawing.Size(111, 23);
            this.btn_手工删除.TabIndex = 4;
            this.btn_手工删除.Text = "删除";
            this.btn_手工删除.UseVisualStyleBackColor = true;
            this.btn_手工删除.Click += new System.EventHandler(this.btn_手工删除_Click);
            // 
            // timer_云备份倒计时
            // 
            this.timer_云备份倒计时.Interval = 1000;
            this.timer_云备份倒计时.Tick += new System.EventHandler(this.timer_云备份倒计时_Tick);
            // 
            // timer_定时删除文件
            // 
            this.timer_定时删除文件.Interval = 55000;
            this.timer_定时删除文件.Tick += new System.EventHandler(this.timer_定时删除文件_Tick);
            // 
            // timer_定时清空文本内容
            // 
            this.timer_定时清空文本内容.Interval = 50000;
            this.timer_定时清空文本内容.Tick += new System.EventHandler(this.timer_定时清空文本内容_Tick);
            // 
            // tab_定时删除文件
            // 
            this.tab_定时删除文件.Controls.Add(this.btn_关闭定时删除);
            this.tab_定时删除文件.Controls.Add(this.label10);
            this.tab_定时删除文件.Controls.Add(this.num_SaveSize);
            this.tab_定时删除文件.Controls.Add(this.num_SaveDays);
            this.tab_定时删除文件.Controls.Add(this.dtp_删除时间);
            this.tab_定时删除文件.Controls.Add(this.label8);
            this.tab_定时删除文件.Controls.Add(this.label9);
            this.tab_定时删除文件.Controls.Add(this.label5);
            this.tab_定时删除文件.Controls.Add(this.num_delDays);
            this.tab_定时删除文件.Controls.Add(this.chk_定时删除);
            this.tab_定时删除文件.Controls.Add(this.label3);
            this.tab_定时删除文件.Controls.Add(this.label2);
            this.tab_定时删除文件.Controls.Add(this.label7);
            this.tab_定时删除文件.Controls.Add(this.label4);
            this.tab_定时删除文件.Controls.Add(this.txt_删除路径);
            this.tab_定时删除文件.Controls.Add(this.txt_定时删除记录);
            this.tab_定时删除文件.Controls.Add(this.btn_手工删除);
            this.tab_定时删除文件.Location = new System.Drawing.Point(4, 22);
            this.tab_定时删除文件.Name = "tab_定时删除文件";
            this.tab_定时删除文件.Padding = new System.Windows.Forms.Padding(3);
            this.tab_定时删除文件.Size = new System.Drawing.Size(615, 260);
            this.tab_定时删除文件.TabIndex = 2;
            this.tab_定时删除文件.Text = "延时清理";
            this.tab_定时删除文件.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 69;
            this.label3.Text = "删除路径";
            // 
            // chk_定时删除
            // 
            this.chk_定时删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_定时删除.AutoSize = true;
            this.chk_定时删除.BackColor = System.Drawing.Color.Transparent;
            this.chk_定时删除.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_定时删除.Location = new System.Drawing.Point(535, 39);
            this.chk_定时删除.Name = "chk_定时删除";
            this.chk_定时删除.Size = new System.Drawing.Size(72, 16);
            this.chk_定时删除.TabIndex = 70;
            this.chk_定时删除.Text = "定时删除";
            this.chk_定时删除.UseVisualStyleBackColor = false;
            this.chk_定时删除.CheckedChanged += new System.EventHandler(this.chk_定时删除_CheckedChanged);
            // 
            // txt_定时删除记录
            // 
            this.txt_定时删除记录.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_定时删除记录.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt_定时删除记录.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_定时删除记录.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_定时删除记录.Location = new System.Drawing.Point(3, 88);
            this.txt_定时删除记录.Multiline = true;
            this.txt_定时删除记录.Name = "txt_定时删除记录";
            this.txt_定时删除记录.ReadOnly = true;
            this.txt_定时删除记录.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_定时删除记录.Size = new System.Drawing.Size(609, 169);
            this.txt_定时删除记录.TabIndex = 67;
            // 
            // Frm_Server
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 398);
            this.Controls.Add(this.menu_菜单);
            this.Controls.Add(this.lb_标头);
            this.Controls.Add(this.panel_Main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menu_菜单;
            this.Name = "Frm_Server";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新海服务端综合优化器";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Server_FormClosing);
            this.Load += new System.EventHandler(this.Frm_云备份管理_Load);
            this.Shown += new System.EventHandler(this.Frm_Server_Shown);
            this.menu_功能菜单.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_读秒窗口.ResumeLayout(false);
            this.panel_读秒窗口.PerformLayout();
            this.tabControl_Main.ResumeLayout(false);
            this.tabPage_动态IP.ResumeLayout(false);
            this.tabPage_动态IP.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage_云备份.ResumeLayout(false);
            this.tabPage_云备份.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tab_定时删除文件.ResumeLayout(false);
            this.tab_定时删除文件.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_SaveSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_SaveDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_delDays)).EndInit();
            this.menu_菜单.ResumeLayout(false);
            this.menu_菜单.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
