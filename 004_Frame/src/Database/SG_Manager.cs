/*
 * A Windows Forms dialog, derived from FrmBaseFrame, where the user picks how the database server
 * is located (host name, account lookup or rented server), enters the database login, instance or
 * port and timeout, and tests the connection. On Shown it fills its fields from global_Set. A
 * successful test against master saves the fields back into global_Set, keeps the ConnectMsg in
 * _conMsg and enables the account-set button, which hands that same ConnectMsg to a modal
 * FrmD_帐套管理. _isConnectOk blocks that button until a test succeeds. Closing the form rereads
 * settings from XML, reconnects and then ends the process on every path.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Win32;
using DevComponents.DotNetBar;
using Frame;


namespace Frame.Database
{
    public class SG_Manager : FrmBaseFrame
    {

        #region 变量定义

        /// <summary>
        /// Assigned only by the connection test, so it holds the values from the last test, not
        /// later edits, when passed to the account-set form.
        /// </summary>
        private ConnectMsg _conMsg; //连接数据库及表格的几个变量
        /// <summary>
        /// Defaults to false and is copied onto FrmD_帐套管理 just before that form is shown.
        /// </summary>
        public bool is允许数据库管理 = false;

        /// <summary>
        /// Windows message asking whether the session may end; handled in WndProc.
        /// </summary>
        private const int WM_QUERYENDSESSION = 0x0011;

        #endregion

        public SG_Manager()
        {
            InitializeComponent();
        }

        #region 业务逻辑代码

        private void SG_Manager_Load(object sender, EventArgs e)
        {
            // The host-name box and the account box are shown alternately by
            // rb_IP获取方式_CheckedChanged, so they share one position.
            this.txt_主机名称.Location = this.txt_客户端_输入账号.Location;
            return;
        }

        private void SG_Manage_Shown(object sender, EventArgs e)
        {
            // If the stored mode matches none of the three strings, the designer default (host
            // name checked) stays. Focus comes before Checked because rb_IP获取方式_CheckedChanged
            // acts only on the focused button, so this order makes the field visibility update.
            if (global_Set.str_IP获取方式 == Type_IP获取方式.通过主机名称.ToString())
            {
                this.rb_使用主机名称.Focus();
                this.rb_使用主机名称.Checked = true;
            }
            if (global_Set.str_IP获取方式 == Type_IP获取方式.通过新海账号.ToString())
            {
                this.rb_使用新海账号.Focus();
                this.rb_使用新海账号.Checked = true;
            }
            if (global_Set.str_IP获取方式 == Type_IP获取方式.租用服务器.ToString())
            {
                this.rb_租用服务器.Focus();
                this.rb_租用服务器.Checked = true;
            }

            this.txt_主机名称.Text = global_Set.sServerName;
            this.txt_客户端_输入账号.Text = global_Set.str_新海账号;
            this.txt_客户端_输入密码.Text = global_Set.str_新海密码;
            this.txt_数据库密码.Text = global_Set.sPassword;
            this.txt_数据库用户名.Text = global_Set.sLoginName;
            // ToString turns the stored setting into the text shown in the box.
            this.txt_实例名或端口号.Text = global_Set.str_实例名或端口号.ToString();
        }

        /// <summary>
        /// The close is never cancelled: each branch shows a message from SGstring and then calls
        /// Environment.Exit with the current ExitCode, so the process ends.
        /// </summary>
        private void SG_Manage_FormClosing(object sender, FormClosingEventArgs e)
        {
            ConnectMsg conMsg;

            conMsg = new ConnectMsg();
            // Settings are reloaded from the XML file, so any unsaved edits on this form are not
            // used for the reconnect.
            conMsg.Read_XML_File();
            if (base_db.dbFunction.DbConnect1 == null)
            {
                MessageBox.Show(SGstring.STR_连接数据库不能正常工作);
                System.Environment.Exit(System.Environment.ExitCode);
                return;
            }
            if (base_db.dbFunction.IniConnect(conMsg))
            {
                MessageBox.Show(SGstring.STR_断开客户端数据库连接出错);
            }
            else
            {
                MessageBox.Show(SGstring.STR_连接数据库不能正常工作);
            }
            System.Environment.Exit(System.Environment.ExitCode);
        }

        /// <summary>
        /// True only after the most recent test succeeded; a failed test sets it back to false.
        /// </summary>
        private bool _isConnectOk;

        #region 设置连接数据库所需的IP或机器名称

        /// <summary>
        /// Wired to both CheckedChanged and Click of all three radio buttons. Only the focused
        /// button's block runs, which skips the unchecked event of the previously selected button.
        /// Host-name mode shows the host box and hides the account, password and IP controls; the
        /// other two modes reverse that.
        /// </summary>
        private void rb_IP获取方式_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_使用主机名称.Focused)
            {
                this.txt_主机名称.Visible = rb_使用主机名称.Checked;
                this.txt_客户端_输入密码.Visible =
                    this.txt_客户端_输入账号.Visible =
                    this.btn_客户端_获取服务器外网IP.Visible =
                    this.lb_客户端_输入密码.Visible =
                    this.lb_客户端_输入账号.Visible = !rb_使用主机名称.Checked;
            }
            if (rb_使用新海账号.Focused)
            {
                this.txt_主机名称.Visible = !rb_使用新海账号.Checked;
                this.txt_客户端_输入密码.Visible =
                    this.txt_客户端_输入账号.Visible =
                    this.btn_客户端_获取服务器外网IP.Visible =
                    this.lb_客户端_输入密码.Visible =
                    this.lb_客户端_输入账号.Visible = rb_使用新海账号.Checked;
                // The same account box is relabelled per mode: login account here, product code
                // for the rented-server mode.
                if (rb_使用新海账号.Checked) this.lb_客户端_输入账号.Text = "登录账号:";
            }
            if (rb_租用服务器.Focused)
            {
                this.txt_主机名称.Visible = !rb_租用服务器.Checked;
                this.txt_客户端_输入密码.Visible =
                    this.txt_客户端_输入账号.Visible =
                    this.btn_客户端_获取服务器外网IP.Visible =
                    this.lb_客户端_输入密码.Visible =
                    this.lb_客户端_输入账号.Visible = rb_租用服务器.Checked;
                if (rb_租用服务器.Checked) this.lb_客户端_输入账号.Text = "产品代号:";
            }
        }

        /// <summary>
        /// The mode string is chosen by priority: host name, then account, else rented server.
        /// Returns false after a message when SaveAll_LocalSetting fails.
        /// </summary>
        private bool Save_客户端()
        {
            if (rb_使用主机名称.Checked) global_Set.str_IP获取方式 = Type_IP获取方式.通过主机名称.ToString();
            else if (this.rb_使用新海账号.Checked) global_Set.str_IP获取方式 = Type_IP获取方式.通过新海账号.ToString();
            else global_Set.str_IP获取方式 = Type_IP获取方式.租用服务器.ToString();

            global_Set.sLoginName = this.txt_数据库用户名.Text;
            global_Set.sPassword = this.txt_数据库密码.Text;
            global_Set.sServerName = this.txt_主机名称.Text;

            global_Set.str_新海账号 = this.txt_客户端_输入账号.Text;
            global_Set.str_新海密码 = this.txt_客户端_输入密码.Text;

            global_Set.str_实例名或端口号 = this.txt_实例名或端口号.Text;

            if (global_Set.SaveAll_LocalSetting() == false)
            {
                MessageBox.Show(SGstring.STR_保存客户端数据出错);
                return false;
            }
            return true;
        }

        private void btn_连接测试_数据库_Click(object sender, EventArgs e)
        {
            // A fresh ConnectMsg is built from the current fields on every test.
            _conMsg = new ConnectMsg();
            if (this.rb_使用主机名称.Checked) _conMsg.type_IP获取方式 = Type_IP获取方式.通过主机名称;
            else if (this.rb_使用新海账号.Checked) _conMsg.type_IP获取方式 = Type_IP获取方式.通过新海账号;
            else _conMsg.type_IP获取方式 = Type_IP获取方式.租用服务器;

            _conMsg.sLoginName = this.txt_数据库用户名.Text;
            _conMsg.sPassword = this.txt_数据库密码.Text;
            _conMsg.str_实例名或端口号 = this.txt_实例名或端口号.Text;
            // The test connects to the master database rather than to any account-set database.
            _conMsg.sIniDataBase = "master";
            _conMsg.sServerName = this.txt_主机名称.Text;
            _conMsg.str_新海账号 = this.txt_客户端_输入账号.Text;
            _conMsg.str_新海密码 = this.txt_客户端_输入密码.Text;
            // The timeout text is converted with DataType.strToInt; the designer default "5" gives
            // 5 seconds.
            _conMsg.int_连接数据库超时_秒 = DataType.strToInt(this.txt_连接超时_秒.Text);

            if (base_db.dbFunction.IniConnect(_conMsg,true) == false)
            {
                // On failure the account-set button is disabled again and the error from sErrMsg
                // is shown after a carriage return.
                _isConnectOk = false;
                this.btn_帐套管理.Enabled = false;
                MessageBox.Show(SGstring.STR_错误信息 + "\r" + base_db.dbFunction.sErrMsg);
                return;
            }

            _isConnectOk = true;

            // Settings are persisted only after a successful test.
            Save_客户端();
            MessageBox.Show(SGstring.STR_服务器已经连接正常);
            this.btn_帐套管理.Enabled = true;
            this.btn_帐套管理.Focus();
        }

        #region 帐套管理

        private void btn_帐套管理_Click(object sender, EventArgs e)
        {
            if (_isConnectOk == false)
            {
                MessageBox.Show(SGstring.STR_请先测试连机成功后再管理帐套);
                return;
            }

            // The current window name is set while the modal dialog is open and restored to
            // "SG_Manager" once it closes.
            global_Set.sCurrentWindowName = "FrmD_帐套管理";
            FrmD_帐套管理 frmD = new FrmD_帐套管理();
            frmD.is允许数据库管理 = this.is允许数据库管理;
            frmD._conMsg = _conMsg;
            frmD.ShowDialog();
            global_Set.sCurrentWindowName = "SG_Manager";
            return;
        }

        #endregion

        /// <summary>
        /// The web service fills ip by reference; an empty ip means failure, and str then holds the
        /// message shown. Host-name mode gets a message instead, and the button is hidden in that
        /// mode anyway.
        /// </summary>
        private void btn_获取服务器外网IP_Click(object sender, EventArgs e)
        {
            string str, ip = "";

            if (this.rb_使用新海账号.Checked)
            {
                str = WebService_API.MibeRix_GetIP(this.txt_客户端_输入账号.Text, this.txt_客户端_输入密码.Text, ref ip);
            }
            else if (this.rb_租用服务器.Checked)
            {
                str = WebService_API.ServerRent_GetIP(this.txt_客户端_输入账号.Text, this.txt_客户端_输入密码.Text, ref ip);
            }
            else
            {
                MessageBox.Show("产品代号只支持新海账号或租用服务器。");
                return;
            }
            if (ip != "")
            {
                MessageBox.Show("您公司的服务器的外网IP是：" + ip, "提示");
            }
            else
            {
                MessageBox.Show("错误信息：" + str);
            }
        }

        #endregion

        /// <summary>
        /// Two confirmations are needed: the password dialog must return OK, and the OK/Cancel
        /// prompt must not be cancelled. Only then is frm._strName1 stored in sDBToolPwd and saved.
        /// </summary>
        private void btn_修改密码_Click(object sender, EventArgs e)
        {
            FrmD_修改密码 frm = new FrmD_修改密码();
            if (frm.ShowDialog() != DialogResult.OK) return;

            if (MessageBox.Show(SGstring.STR_确认修改所有帐套数据库密码, SGstring.STR_修改确认, MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            global_Set.sDBToolPwd = frm._strName1;
            global_Set.SaveAll_LocalSetting();
            MessageBox.Show("数据库管理密码已经修改成功");
            return;
        }

        #region 响应系统关机消息

        /// <summary>
        /// Sets Result to 1 (allow the session to end) and returns without base handling, so the
        /// query does not go through the form's own close processing.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            int iMsg;

            iMsg = m.Msg;
            if (iMsg == WM_QUERYENDSESSION)
            {
                m.Result = new IntPtr(1);
                return;
            }
            base.WndProc(ref m);
        }

        #endregion

        private void txt_客户端_输入账号_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text raises TextChanged again, but that second pass finds no commas, so
            // the recursion ends there.
            this.txt_客户端_输入账号.Text = this.txt_客户端_输入账号.Text.Replace(",", "");
        }

        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// Container for designer components such as the tab items; disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.ButtonX btn_互联网服务器_发送IP;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel9;
        private DevComponents.DotNetBar.TabItem tabItem_客户端;
        private System.Windows.Forms.RadioButton rb_使用主机名称;
        private TextNumBox txt_主机名称;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.RadioButton rb_使用新海账号;
        private System.Windows.Forms.Label lb_客户端_输入账号;
        private System.Windows.Forms.Label lb_客户端_输入密码;
        private TextNumBox txt_客户端_输入账号;
        private TextNumBox txt_客户端_输入密码;
        private System.Windows.Forms.Label lb_客户端_数据库密码;
        private System.Windows.Forms.Label lb_客户端_数据库用户名;
        private TextNumBox txt_数据库用户名;
        private TextNumBox txt_数据库密码;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btn_连接测试_数据库;
        private System.Windows.Forms.Label lb_客户端_数据库端口号;
        private TextNumBox txt_实例名或端口号;
        private DevComponents.DotNetBar.ButtonX btn_客户端_获取服务器外网IP;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private DevComponents.DotNetBar.ButtonX btn_帐套管理;
        private DevComponents.DotNetBar.ButtonX btn_修改密码;
        private System.Windows.Forms.Label lb_实例名或端口号_提示1;
        private System.Windows.Forms.Label lb_连接超时_提示1;
        private System.Windows.Forms.Label lb_连接超时_提示2;
        private TextNumBox txt_连接超时_秒;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private System.Windows.Forms.Label lb_实例名或端口号_提示2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private System.Windows.Forms.RadioButton rb_租用服务器;

        /// <summary>
        /// Disposes the components container only when called with disposing true, then defers to
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The account-set button starts disabled, the account, password and IP
        /// controls start hidden, the host-name radio starts checked, and the timeout box starts at
        /// "5".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SG_Manager));
            this.tabControlPanel8 = new DevComponents.DotNetBar.TabControlPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_互联网服务器_发送IP = new DevComponents.DotNetBar.ButtonX();
            this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel9 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txt_连接超时_秒 = new TextNumBox();
            this.lb_连接超时_提示2 = new System.Windows.Forms.Label();
            this.lb_连接超时_提示1 = new System.Windows.Forms.Label();
            this.lb_客户端_数据库用户名 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btn_帐套管理 = new DevComponents.DotNetBar.ButtonX();
            this.btn_连接测试_数据库 = new DevComponents.DotNetBar.ButtonX();
            this.lb_客户端_数据库密码 = new System.Windows.Forms.Label();
            this.txt_实例名或端口号 = new TextNumBox();
            this.txt_数据库用户名 = new TextNumBox();
            this.txt_数据库密码 = new TextNumBox();
            this.lb_实例名或端口号_提示2 = new System.Windows.Forms.Label();
            this.lb_实例名或端口号_提示1 = new System.Windows.Forms.Label();
            this.lb_客户端_数据库端口号 = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.label13 = new System.Windows.Forms.Label();
            this.rb_使用主机名称 = new System.Windows.Forms.RadioButton();
            this.btn_客户端_获取服务器外网IP = new DevComponents.DotNetBar.ButtonX();
            this.rb_租用服务器 = new System.Windows.Forms.RadioButton();
            this.rb_使用新海账号 = new System.Windows.Forms.RadioButton();
            this.txt_主机名称 = new TextNumBox();
            this.txt_客户端_输入密码 = new TextNumBox();
            this.lb_客户端_输入密码 = new System.Windows.Forms.Label();
            this.txt_客户端_输入账号 = new TextNumBox();
            this.lb_客户端_输入账号 = new System.Windows.Forms.Label();
            this.tabItem_客户端 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.btn_修改密码 = new DevComponents.DotNetBar.ButtonX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.tabControlPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).BeginInit();
            this.tabControl_Main.SuspendLayout();
            this.tabControlPanel9.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(570, 37);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(446, 0);
            this.panel_Close.Size = new System.Drawing.Size(124, 37);
            // 
            // btn_导航
            // 
            this.btn_导航.Size = new System.Drawing.Size(34, 23);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(116, 23);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(570, 37);
            this.lb_Caption.Text = "数据库设置";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl_Main);
            this.panel_Main.Location = new System.Drawing.Point(0, 37);
            this.panel_Main.Size = new System.Drawing.Size(570, 326);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // tabControlPanel8
            // 
            this.tabControlPanel8.Controls.Add(this.label2);
            this.tabControlPanel8.Controls.Add(this.label6);
            this.tabControlPanel8.Controls.Add(this.btn_互联网服务器_发送IP);
            this.tabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel8.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel8.Name = "tabControlPanel8";
            this.tabControlPanel8.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel8.Size = new System.Drawing.Size(615, 187);
            this.tabControlPanel8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel8.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel8.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel8.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel8.Style.GradientAngle = 90;
            this.tabControlPanel8.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(122, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 12);
            this.label2.TabIndex = 19;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(150, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 12);
            this.label6.TabIndex = 20;
            // 
            // btn_互联网服务器_发送IP
            // 
            this.btn_互联网服务器_发送IP.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_互联网服务器_发送IP.Location = new System.Drawing.Point(71, 85);
            this.btn_互联网服务器_发送IP.Name = "btn_互联网服务器_发送IP";
            this.btn_互联网服务器_发送IP.Size = new System.Drawing.Size(110, 27);
            this.btn_互联网服务器_发送IP.TabIndex = 18;
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.BackColor = System.Drawing.Color.Transparent;
            this.tabControl_Main.CanReorderTabs = true;
            this.tabControl_Main.Controls.Add(this.tabControlPanel9);
            this.tabControl_Main.Controls.Add(this.tabControlPanel1);
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl_Main.SelectedTabIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(570, 326);
            this.tabControl_Main.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl_Main.TabIndex = 3;
            this.tabControl_Main.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl_Main.Tabs.Add(this.tabItem_客户端);
            this.tabControl_Main.Tabs.Add(this.tabItem1);
            this.tabControl_Main.Text = "tabControl1";
            // 
            // tabControlPanel9
            // 
            this.tabControlPanel9.Controls.Add(this.panelEx2);
            this.tabControlPanel9.Controls.Add(this.panelEx1);
            this.tabControlPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel9.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel9.Name = "tabControlPanel9";
            this.tabControlPanel9.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel9.Size = new System.Drawing.Size(570, 299);
            this.tabControlPanel9.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel9.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel9.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel9.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel9.Style.GradientAngle = 90;
            this.tabControlPanel9.TabIndex = 1;
            this.tabControlPanel9.TabItem = this.tabItem_客户端;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.txt_连接超时_秒);
            this.panelEx2.Controls.Add(this.lb_连接超时_提示2);
            this.panelEx2.Controls.Add(this.lb_连接超时_提示1);
            this.panelEx2.Controls.Add(this.lb_客户端_数据库用户名);
            this.panelEx2.Controls.Add(this.label14);
            this.panelEx2.Controls.Add(this.btn_帐套管理);
            this.panelEx2.Controls.Add(this.btn_连接测试_数据库);
            this.panelEx2.Controls.Add(this.lb_客户端_数据库密码);
            this.panelEx2.Controls.Add(this.txt_实例名或端口号);
            this.panelEx2.Controls.Add(this.txt_数据库用户名);
            this.panelEx2.Controls.Add(this.txt_数据库密码);
            this.panelEx2.Controls.Add(this.lb_实例名或端口号_提示2);
            this.panelEx2.Controls.Add(this.lb_实例名或端口号_提示1);
            this.panelEx2.Controls.Add(this.lb_客户端_数据库端口号);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(1, 125);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(568, 173);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.DoubleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 22;
            // 
            // txt_连接超时_秒
            // 
            this.txt_连接超时_秒.allowDown = true;
            this.txt_连接超时_秒.allowEnter = true;
            this.txt_连接超时_秒.AllowNegative = false;
            this.txt_连接超时_秒.allowUp = true;
            this.txt_连接超时_秒.Border.Class = "TextBoxBorder";
            this.txt_连接超时_秒.DecimalPlaces = 0;
            this.txt_连接超时_秒.FocusHighlightEnabled = true;
            this.txt_连接超时_秒.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_连接超时_秒.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_连接超时_秒.InputType = TextNumBox.enumInputType.整数;
            this.txt_连接超时_秒.Location = new System.Drawing.Point(457, 44);
            this.txt_连接超时_秒.Name = "txt_连接超时_秒";
            this.txt_连接超时_秒.Size = new System.Drawing.Size(32, 23);
            this.txt_连接超时_秒.TabIndex = 2;
            this.txt_连接超时_秒.Text = "5";
            // 
            // lb_连接超时_提示2
            // 
            this.lb_连接超时_提示2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_连接超时_提示2.AutoSize = true;
            this.lb_连接超时_提示2.BackColor = System.Drawing.Color.Transparent;
            this.lb_连接超时_提示2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_连接超时_提示2.Location = new System.Drawing.Point(490, 49);
            this.lb_连接超时_提示2.Name = "lb_连接超时_提示2";
            this.lb_连接超时_提示2.Size = new System.Drawing.Size(53, 12);
            this.lb_连接超时_提示2.TabIndex = 111;
            this.lb_连接超时_提示2.Text = "秒";
            // 
            // lb_连接超时_提示1
            // 
            this.lb_连接超时_提示1.AutoSize = true;
            this.lb_连接超时_提示1.BackColor = System.Drawing.Color.Transparent;
            this.lb_连接超时_提示1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_连接超时_提示1.Location = new System.Drawing.Point(393, 49);
            this.lb_连接超时_提示1.Name = "lb_连接超时_提示1";
            this.lb_连接超时_提示1.Size = new System.Drawing.Size(65, 12);
            this.lb_连接超时_提示1.TabIndex = 19;
            this.lb_连接超时_提示1.Text = "连接超时:";
            // 
            // lb_客户端_数据库用户名
            // 
            this.lb_客户端_数据库用户名.AutoSize = true;
            this.lb_客户端_数据库用户名.BackColor = System.Drawing.Color.Transparent;
            this.lb_客户端_数据库用户名.Location = new System.Drawing.Point(164, 48);
            this.lb_客户端_数据库用户名.Name = "lb_客户端_数据库用户名";
            this.lb_客户端_数据库用户名.Size = new System.Drawing.Size(91, 14);
            this.lb_客户端_数据库用户名.TabIndex = 19;
            this.lb_客户端_数据库用户名.Text = "数据库用户名:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(3, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 14);
            this.label14.TabIndex = 22;
            this.label14.Text = "数据库连接";
            // 
            // btn_帐套管理
            // 
            this.btn_帐套管理.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_帐套管理.Enabled = false;
            this.btn_帐套管理.Location = new System.Drawing.Point(472, 102);
            this.btn_帐套管理.Name = "btn_帐套管理";
            this.btn_帐套管理.Size = new System.Drawing.Size(93, 23);
            this.btn_帐套管理.TabIndex = 21;
            this.btn_帐套管理.Text = "帐套管理";
            this.btn_帐套管理.Click += new System.EventHandler(this.btn_帐套管理_Click);
            // 
            // btn_连接测试_数据库
            // 
            this.btn_连接测试_数据库.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_连接测试_数据库.Location = new System.Drawing.Point(392, 102);
            this.btn_连接测试_数据库.Name = "btn_连接测试_数据库";
            this.btn_连接测试_数据库.Size = new System.Drawing.Size(74, 23);
            this.btn_连接测试_数据库.TabIndex = 21;
            this.btn_连接测试_数据库.Text = "连接测试";
            this.btn_连接测试_数据库.Click += new System.EventHandler(this.btn_连接测试_数据库_Click);
            // 
            // lb_客户端_数据库密码
            // 
            this.lb_客户端_数据库密码.AutoSize = true;
            this.lb_客户端_数据库密码.BackColor = System.Drawing.Color.Transparent;
            this.lb_客户端_数据库密码.Location = new System.Drawing.Point(220, 77);
            this.lb_客户端_数据库密码.Name = "lb_客户端_数据库密码";
            this.lb_客户端_数据库密码.Size = new System.Drawing.Size(35, 14);
            this.lb_客户端_数据库密码.TabIndex = 20;
            this.lb_客户端_数据库密码.Text = "密码:";
            // 
            // txt_实例名或端口号
            // 
            this.txt_实例名或端口号.allowDown = true;
            this.txt_实例名或端口号.allowEnter = true;
            this.txt_实例名或端口号.AllowNegative = true;
            this.txt_实例名或端口号.allowUp = true;
            this.txt_实例名或端口号.Border.Class = "TextBoxBorder";
            this.txt_实例名或端口号.DecimalPlaces = 0;
            this.txt_实例名或端口号.FocusHighlightEnabled = true;
            this.txt_实例名或端口号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_实例名或端口号.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_实例名或端口号.InputType = TextNumBox.enumInputType.不限制;
            this.txt_实例名或端口号.Location = new System.Drawing.Point(257, 102);
            this.txt_实例名或端口号.Name = "txt_实例名或端口号";
            this.txt_实例名或端口号.Size = new System.Drawing.Size(130, 23);
            this.txt_实例名或端口号.TabIndex = 2;
            // 
            // txt_数据库用户名
            // 
            this.txt_数据库用户名.allowDown = true;
            this.txt_数据库用户名.allowEnter = true;
            this.txt_数据库用户名.AllowNegative = true;
            this.txt_数据库用户名.allowUp = true;
            this.txt_数据库用户名.Border.Class = "TextBoxBorder";
            this.txt_数据库用户名.DecimalPlaces = 0;
            this.txt_数据库用户名.FocusHighlightEnabled = true;
            this.txt_数据库用户名.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_数据库用户名.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_数据库用户名.InputType = TextNumBox.enumInputType.不限制;
            this.txt_数据库用户名.Location = new System.Drawing.Point(256, 44);
            this.txt_数据库用户名.Name = "txt_数据库用户名";
            this.txt_数据库用户名.Size = new System.Drawing.Size(130, 23);
            this.txt_数据库用户名.TabIndex = 0;
            // 
            // txt_数据库密码
            // 
            this.txt_数据库密码.allowDown = true;
            this.txt_数据库密码.allowEnter = true;
            this.txt_数据库密码.AllowNegative = true;
            this.txt_数据库密码.allowUp = true;
            this.txt_数据库密码.Border.Class = "TextBoxBorder";
            this.txt_数据库密码.DecimalPlaces = 0;
            this.txt_数据库密码.FocusHighlightEnabled = true;
            this.txt_数据库密码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_数据库密码.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_数据库密码.InputType = TextNumBox.enumInputType.不限制;
            this.txt_数据库密码.Location = new System.Drawing.Point(256, 73);
            this.txt_数据库密码.Name = "txt_数据库密码";
            this.txt_数据库密码.PasswordChar = '*';
            this.txt_数据库密码.Size = new System.Drawing.Size(130, 23);
            this.txt_数据库密码.TabIndex = 1;
            // 
            // lb_实例名或端口号_提示2
            // 
            this.lb_实例名或端口号_提示2.AutoSize = true;
            this.lb_实例名或端口号_提示2.BackColor = System.Drawing.Color.Transparent;
            this.lb_实例名或端口号_提示2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_实例名或端口号_提示2.Location = new System.Drawing.Point(134, 149);
            this.lb_实例名或端口号_提示2.Name = "lb_实例名或端口号_提示2";
            this.lb_实例名或端口号_提示2.Size = new System.Drawing.Size(257, 12);
            this.lb_实例名或端口号_提示2.TabIndex = 20;
            this.lb_实例名或端口号_提示2.Text = "使用非默认端口时请填写端口号";
            // 
            // lb_实例名或端口号_提示1
            // 
            this.lb_实例名或端口号_提示1.AutoSize = true;
            this.lb_实例名或端口号_提示1.BackColor = System.Drawing.Color.Transparent;
            this.lb_实例名或端口号_提示1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_实例名或端口号_提示1.Location = new System.Drawing.Point(134, 131);
            this.lb_实例名或端口号_提示1.Name = "lb_实例名或端口号_提示1";
            this.lb_实例名或端口号_提示1.Size = new System.Drawing.Size(305, 12);
            this.lb_实例名或端口号_提示1.TabIndex = 20;
            this.lb_实例名或端口号_提示1.Text = "默认实例可不填写，命名实例请填写实例名";
            // 
            // lb_客户端_数据库端口号
            // 
            this.lb_客户端_数据库端口号.AutoSize = true;
            this.lb_客户端_数据库端口号.BackColor = System.Drawing.Color.Transparent;
            this.lb_客户端_数据库端口号.Location = new System.Drawing.Point(150, 106);
            this.lb_客户端_数据库端口号.Name = "lb_客户端_数据库端口号";
            this.lb_客户端_数据库端口号.Size = new System.Drawing.Size(105, 14);
            this.lb_客户端_数据库端口号.TabIndex = 20;
            this.lb_客户端_数据库端口号.Text = "实例名或端口号:";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.label13);
            this.panelEx1.Controls.Add(this.rb_使用主机名称);
            this.panelEx1.Controls.Add(this.btn_客户端_获取服务器外网IP);
            this.panelEx1.Controls.Add(this.rb_租用服务器);
            this.panelEx1.Controls.Add(this.rb_使用新海账号);
            this.panelEx1.Controls.Add(this.txt_主机名称);
            this.panelEx1.Controls.Add(this.txt_客户端_输入密码);
            this.panelEx1.Controls.Add(this.lb_客户端_输入密码);
            this.panelEx1.Controls.Add(this.txt_客户端_输入账号);
            this.panelEx1.Controls.Add(this.lb_客户端_输入账号);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(1, 1);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(568, 124);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.panelEx1.TabIndex = 20;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(3, 5);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(142, 14);
            this.label13.TabIndex = 22;
            this.label13.Text = "服务器IP获取方式";
            // 
            // rb_使用主机名称
            // 
            this.rb_使用主机名称.AutoSize = true;
            this.rb_使用主机名称.BackColor = System.Drawing.Color.Transparent;
            this.rb_使用主机名称.Checked = true;
            this.rb_使用主机名称.Location = new System.Drawing.Point(112, 39);
            this.rb_使用主机名称.Name = "rb_使用主机名称";
            this.rb_使用主机名称.Size = new System.Drawing.Size(131, 16);
            this.rb_使用主机名称.TabIndex = 19;
            this.rb_使用主机名称.TabStop = true;
            this.rb_使用主机名称.Text = "使用主机名称";
            this.rb_使用主机名称.UseVisualStyleBackColor = false;
            this.rb_使用主机名称.CheckedChanged += new System.EventHandler(this.rb_IP获取方式_CheckedChanged);
            this.rb_使用主机名称.Click += new System.EventHandler(this.rb_IP获取方式_CheckedChanged);
            // 
            // btn_客户端_获取服务器外网IP
            // 
            this.btn_客户端_获取服务器外网IP.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_客户端_获取服务器外网IP.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_客户端_获取服务器外网IP.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_客户端_获取服务器外网IP.Location = new System.Drawing.Point(392, 92);
            this.btn_客户端_获取服务器外网IP.Name = "btn_客户端_获取服务器外网IP";
            this.btn_客户端_获取服务器外网IP.Size = new System.Drawing.Size(124, 23);
            this.btn_客户端_获取服务器外网IP.TabIndex = 21;
            this.btn_客户端_获取服务器外网IP.Text = "获取服务器外网IP";
            this.btn_客户端_获取服务器外网IP.Visible = false;
            this.btn_客户端_获取服务器外网IP.Click += new System.EventHandler(this.btn_获取服务器外网IP_Click);
            // 
            // rb_租用服务器
            // 
            this.rb_租用服务器.AutoSize = true;
            this.rb_租用服务器.BackColor = System.Drawing.Color.Transparent;
            this.rb_租用服务器.Location = new System.Drawing.Point(384, 39);
            this.rb_租用服务器.Name = "rb_租用服务器";
            this.rb_租用服务器.Size = new System.Drawing.Size(83, 16);
            this.rb_租用服务器.TabIndex = 19;
            this.rb_租用服务器.Text = "租用服务器";
            this.rb_租用服务器.UseVisualStyleBackColor = false;
            this.rb_租用服务器.CheckedChanged += new System.EventHandler(this.rb_IP获取方式_CheckedChanged);
            this.rb_租用服务器.Click += new System.EventHandler(this.rb_IP获取方式_CheckedChanged);
            // 
            // rb_使用新海账号
            // 
            this.rb_使用新海账号.AutoSize = true;
            this.rb_使用新海账号.BackColor = System.Drawing.Color.Transparent;
            this.rb_使用新海账号.Location = new System.Drawing.Point(269, 39);
            this.rb_使用新海账号.Name = "rb_使用新海账号";
            this.rb_使用新海账号.Size = new System.Drawing.Size(95, 16);
            this.rb_使用新海账号.TabIndex = 19;
            this.rb_使用新海账号.Text = "使用新海账号";
            this.rb_使用新海账号.UseVisualStyleBackColor = false;
            this.rb_使用新海账号.CheckedChanged += new System.EventHandler(this.rb_IP获取方式_CheckedChanged);
            this.rb_使用新海账号.Click += new System.EventHandler(this.rb_IP获取方式_CheckedChanged);
            // 
            // txt_主机名称
            // 
            this.txt_主机名称.allowDown = true;
            this.txt_主机名称.allowEnter = true;
            this.txt_主机名称.AllowNegative = true;
            this.txt_主机名称.allowUp = true;
            this.txt_主机名称.Border.Class = "TextBoxBorder";
            this.txt_主机名称.DecimalPlaces = 0;
            this.txt_主机名称.FocusHighlightEnabled = true;
            this.txt_主机名称.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_主机名称.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_主机名称.InputType = TextNumBox.enumInputType.不限制;
            this.txt_主机名称.Location = new System.Drawing.Point(269, 58);
            this.txt_主机名称.Name = "txt_主机名称";
            this.txt_主机名称.Size = new System.Drawing.Size(130, 23);
            this.txt_主机名称.TabIndex = 0;
            // 
            // txt_客户端_输入密码
            // 
            this.txt_客户端_输入密码.allowDown = true;
            this.txt_客户端_输入密码.allowEnter = true;
            this.txt_客户端_输入密码.AllowNegative = true;
            this.txt_客户端_输入密码.allowUp = true;
            this.txt_客户端_输入密码.Border.Class = "TextBoxBorder";
            this.txt_客户端_输入密码.DecimalPlaces = 0;
            this.txt_客户端_输入密码.FocusHighlightEnabled = true;
            this.txt_客户端_输入密码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_客户端_输入密码.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_客户端_输入密码.InputType = TextNumBox.enumInputType.不限制;
            this.txt_客户端_输入密码.Location = new System.Drawing.Point(256, 90);
            this.txt_客户端_输入密码.Name = "txt_客户端_输入密码";
            this.txt_客户端_输入密码.PasswordChar = '*';
            this.txt_客户端_输入密码.Size = new System.Drawing.Size(130, 23);
            this.txt_客户端_输入密码.TabIndex = 2;
            this.txt_客户端_输入密码.Visible = false;
            // 
            // lb_客户端_输入密码
            // 
            this.lb_客户端_输入密码.AutoSize = true;
            this.lb_客户端_输入密码.BackColor = System.Drawing.Color.Transparent;
            this.lb_客户端_输入密码.Location = new System.Drawing.Point(220, 94);
            this.lb_客户端_输入密码.Name = "lb_客户端_输入密码";
            this.lb_客户端_输入密码.Size = new System.Drawing.Size(35, 14);
            this.lb_客户端_输入密码.TabIndex = 15;
            this.lb_客户端_输入密码.Text = "密码:";
            this.lb_客户端_输入密码.Visible = false;
            // 
            // txt_客户端_输入账号
            // 
            this.txt_客户端_输入账号.allowDown = true;
            this.txt_客户端_输入账号.allowEnter = true;
            this.txt_客户端_输入账号.AllowNegative = true;
            this.txt_客户端_输入账号.allowUp = true;
            this.txt_客户端_输入账号.Border.Class = "TextBoxBorder";
            this.txt_客户端_输入账号.DecimalPlaces = 0;
            this.txt_客户端_输入账号.FocusHighlightEnabled = true;
            this.txt_客户端_输入账号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_客户端_输入账号.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_客户端_输入账号.InputType = TextNumBox.enumInputType.不限制;
            this.txt_客户端_输入账号.Location = new System.Drawing.Point(256, 63);
            this.txt_客户端_输入账号.Name = "txt_客户端_输入账号";
            this.txt_客户端_输入账号.Size = new System.Drawing.Size(130, 23);
            this.txt_客户端_输入账号.TabIndex = 1;
            this.txt_客户端_输入账号.Visible = false;
            this.txt_客户端_输入账号.TextChanged += new System.EventHandler(this.txt_客户端_输入账号_TextChanged);
            // 
            // lb_客户端_输入账号
            // 
            this.lb_客户端_输入账号.BackColor = System.Drawing.Color.Transparent;
            this.lb_客户端_输入账号.Location = new System.Drawing.Point(192, 67);
            this.lb_客户端_输入账号.Name = "lb_客户端_输入账号";
            this.lb_客户端_输入账号.Size = new System.Drawing.Size(63, 14);
            this.lb_客户端_输入账号.TabIndex = 15;
            this.lb_客户端_输入账号.Text = "登录账号:";
            this.lb_客户端_输入账号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_客户端_输入账号.Visible = false;
            // 
            // tabItem_客户端
            // 
            this.tabItem_客户端.AttachedControl = this.tabControlPanel9;
            this.tabItem_客户端.Name = "tabItem_客户端";
            this.tabItem_客户端.Text = "客户端设置";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.btn_修改密码);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(570, 299);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 2;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // btn_修改密码
            // 
            this.btn_修改密码.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改密码.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改密码.Location = new System.Drawing.Point(218, 19);
            this.btn_修改密码.Name = "btn_修改密码";
            this.btn_修改密码.Size = new System.Drawing.Size(118, 34);
            this.btn_修改密码.TabIndex = 23;
            this.btn_修改密码.Text = "修改数据库管理密码";
            this.btn_修改密码.Click += new System.EventHandler(this.btn_修改密码_Click);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "管理密码";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "5";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "10";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "15";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "30";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "120";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "300";
            // 
            // SG_Manager
            // 
            this.ClientSize = new System.Drawing.Size(570, 363);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SG_Manager";
            this.Text = "数据库设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SG_Manage_FormClosing);
            this.Load += new System.EventHandler(this.SG_Manager_Load);
            this.Shown += new System.EventHandler(this.SG_Manage_Shown);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.tabControlPanel8.ResumeLayout(false);
            this.tabControlPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).EndInit();
            this.tabControl_Main.ResumeLayout(false);
            this.tabControlPanel9.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.tabControlPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
