using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 006_MainSpace's jobs behind the licence checks, on a fresh SQLite database made from the
    /// shipped database/Database.sql.
    /// </summary>
    public class MainSpaceTests : IDisposable
    {
        readonly FreshDatabase db = new FreshDatabase(emptyRights: true);
        string dir => db.Dir;

        public void Dispose() { db.Dispose(); }

        [Fact]
        public void QuickGoodsSearch_FindsGoodsByPartOfName_NotStopped()
        {
            int id = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "红色铅笔", 单位 = "支", 零售价 = 1.5m, 条码 = "690001" }, ref id));
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "蓝色铅笔", 单位 = "支", 已停用 = 1 }, ref id));

            DataTable dt = MainSpace.FrmQ_查询商品信息.Query_商品("铅笔");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("红色铅笔", dt.Rows[0]["品名"].ToString());
            Assert.Equal(1, MainSpace.FrmQ_查询商品信息.Query_商品("6900").Rows.Count);
        }

        /// <summary>
        /// The desktop's goods search box as a user types into it: one lookup window, reused for
        /// each keystroke, lists the goods found.
        /// </summary>
        [Fact]
        public void QuickGoodsSearch_TypingInTheBox_KeepsOneLookupWindow()
        {
            int id = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "红色铅笔", 单位 = "支", 零售价 = 1.5m, 条码 = "690001" }, ref id));
            try
            {
                using (var f = new MainSpace.Frm_AllButtons())
                {
                    f.Show();
                    var box = f.Controls.Find("txt_查询商品信息", true)[0];
                    box.Text = "铅";
                    box.Text = "铅笔";
                    var lookup = Assert.Single(System.Windows.Forms.Application.OpenForms.OfType<MainSpace.FrmQ_查询商品信息>());
                    Assert.Equal(1, ((System.Windows.Forms.DataGridView)lookup.Controls.Find("dgv_Main", true)[0]).Rows.Count);
                }
            }
            finally
            {
                foreach (var o in System.Windows.Forms.Application.OpenForms.OfType<MainSpace.FrmQ_查询商品信息>().ToList())
                    o.Dispose();
            }
        }

        /// <summary>
        /// The start's daily step (Program.do_自动备份数据库) copies the database file into the backup
        /// folder under a dated name, once a day.
        /// </summary>
        [Fact]
        public void DailyBackup_WritesOneDatedBackupADay()
        {
            string bak = Path.Combine(Path.GetTempPath(), "bak" + Guid.NewGuid().ToString("N")) + "/", oldBak = global_Set.DB_备份路径;
            Directory.CreateDirectory(bak);
            global_Set.DB_备份路径 = bak;
            try
            {
                using (FreshDatabase.AnswerMessageBoxes())
                {
                    var step = Type.GetType("MainExe.Program, MainExe").GetMethod("do_自动备份数据库", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                    step.Invoke(null, null);
                    step.Invoke(null, null);
                }
                string file = Path.GetFileName(Assert.Single(Directory.GetFiles(bak)));
                Assert.Matches("^Database_" + DateTime.Now.ToString("yyyyMMdd") + @"\d{6}\.bak$", file);
                Assert.Equal(File.ReadAllBytes(Path.Combine(dir, "Database.mdb")), File.ReadAllBytes(bak + file));
            }
            finally
            {
                global_Set.DB_备份路径 = oldBak;
                Directory.Delete(bak, true);
            }
        }

        [Fact]
        public void GetCommand_OnMainSpaceEntry_CreatesTheNamedWindow()
        {
            global_Set.AppStartPath = AppDomain.CurrentDomain.BaseDirectory;
            ICommand ic = global_Set.GetCommand("MainSpace.dll", "MainSpace.Frm_票忙状态列表");
            Assert.IsType<MainSpace.Frm_票忙状态列表>(ic);
            ((System.Windows.Forms.Form)ic).Dispose();
        }

        /// <summary>
        /// F2's screen lock: it will not close until the current operator's password is given.
        /// </summary>
        [Fact]
        public void ScreenLock_ClosesOnlyWithTheOperatorsPassword()
        {
            global_Set.sNowOperatorID = "1";
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var t = typeof(MainSpace.Frm_屏幕锁定);
            using (var f = new MainSpace.Frm_屏幕锁定())
            {
                f.Show();
                f.Close();
                Assert.True(f.Visible);

                ((System.Windows.Forms.Control)t.GetField("txt_Old", flags).GetValue(f)).Text = "";
                t.GetMethod("btn_解除锁定_Click", flags).Invoke(f, new object[] { f, EventArgs.Empty });
                Assert.False(f.Visible);
            }
        }

        /// <summary>
        /// The login's own check accepts the schema's operator with its empty password, and after a
        /// password change (as Frm_ChangePassword saves it) only the new one.
        /// </summary>
        [Fact]
        public void ChangePassword_ChangesWhatLoginAccepts()
        {
            Assert.Equal("", MainSpace.FrmLogin.Check_登录("admin", ""));
            Assert.Equal("1", global_Set.sNowOperatorID);
            Assert.True(biz_Operator.ChangePassword("1", "abc"));
            Assert.NotEqual("", MainSpace.FrmLogin.Check_登录("admin", ""));
            Assert.Equal("", MainSpace.FrmLogin.Check_登录("admin", "abc"));
        }

        /// <summary>
        /// The change-password window as a user fills it: each box beside its label (旧密码, 新密码,
        /// 确定密码), then OK; the login then takes the new password.
        /// </summary>
        [Fact]
        public void ChangePassword_BoxesBesideTheirLabels_ChangeThePassword()
        {
            Assert.Equal("", MainSpace.FrmLogin.Check_登录("admin", ""));
            using (var f = new MainSpace.Frm_ChangePassword())
            {
                f.Show();
                var controls = f.Controls.Find("panel_Main", true)[0].Controls.Cast<System.Windows.Forms.Control>().ToList();
                Func<string, System.Windows.Forms.Control> beside = text =>
                {
                    var label = controls.Single(c => c is System.Windows.Forms.Label && c.Text == text);
                    return controls.Single(c => c is System.Windows.Forms.TextBox && Math.Abs(c.Top - label.Top) < 10);
                };
                Assert.Equal("admin", beside("操作员名称").Text);
                beside("旧密码").Text = "";
                beside("新密码").Text = beside("确定密码").Text = "abc";
                using (FreshDatabase.AnswerMessageBoxes())
                    typeof(MainSpace.Frm_ChangePassword).GetMethod("btn_Ok_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
            }
            Assert.Equal("", MainSpace.FrmLogin.Check_登录("admin", "abc"));
        }

        /// <summary>
        /// Program.Main's steps behind the licence checks on the shipped rights file: local
        /// settings (written first when the file is missing), the database connection, the server
        /// settings, the login window (the schema's operator picked from its list, empty password,
        /// OK), the main window shown, and an entry of its menu opening its window with its tab.
        /// </summary>
        [Fact]
        public void Start_BehindTheChecks_LogsInAndCreatesMainForm()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory, cwd = Environment.CurrentDirectory;
            Directory.CreateDirectory(Path.Combine(dir, "设定信息"));
            foreach (string n in new[] { "菜单定义.xsd", "Rights.xml" })
                File.Copy(Path.Combine(bin, "设定信息", n), Path.Combine(dir, "设定信息", n), true);
            global_Set.xml_RightFile = Path.Combine(dir, "设定信息", "Rights.xml");
            new db_Right().ReadRight_重新读文件();
            Assert.False(File.Exists(global_Set.xmlFileName));
            Assert.True(global_Set.SaveAll_LocalSetting(), "save local");
            Assert.Equal("", global_Set.LoadAll_LocalSetting());
            Assert.True(base_db.dbFunction.IniConnect(new ConnectMsg()), "connect " + base_db.dbFunction.sErrMsg);
            Assert.True(global_Set.LoadAll_ServerSetting(), "server");

            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var reg = new MainSpace.Frm_UseReg();
            using (var login = new MainSpace.FrmLogin { FrmReg = reg })
            {
                login.Show();
                var cb = (System.Windows.Forms.ComboBox)typeof(MainSpace.FrmLogin).GetField("cb_Operator", flags).GetValue(login);
                Assert.Contains("admin", cb.Items.Cast<object>());
                cb.SelectedItem = "admin";
                typeof(MainSpace.FrmLogin).GetMethod("btn_Ok_Click", flags).Invoke(login, new object[] { login, EventArgs.Empty });
                Assert.Equal(System.Windows.Forms.DialogResult.OK, login.DialogResult);
            }
            Assert.Equal("1", global_Set.sNowOperatorID);

            // The program runs from its folder: the windows' assemblies and the entries' button
            // images are found there.
            // ... with its database there (a copy of this test's, under a set name of its own).
            string set = "t" + Guid.NewGuid().ToString("N");
            File.Copy(Path.Combine(dir, "Database.mdb"), Path.Combine(bin, set + ".mdb"));
            global_Set.sIniDataBase = set;
            global_Set.AppStartPath = bin;
            Environment.CurrentDirectory = bin;
            try
            {
                using (var f = new MainSpace.MainForm { FrmReg = reg })
                {
                    f.Show();
                    var menu = (System.Windows.Forms.MenuStrip)typeof(MainSpace.MainForm).GetField("m_MainMenu", flags).GetValue(f);
                    var mi = menu.Items.Cast<System.Windows.Forms.ToolStripMenuItem>().SelectMany(t => t.DropDownItems.OfType<System.Windows.Forms.ToolStripMenuItem>())
                        .First(i => i.Tag is int && biz_Right.Query_oByID(i.Tag.ToString()).是否MDI窗口 == 1);
                    string caption = biz_Right.Query_oByID(mi.Tag.ToString()).查看名称;
                    typeof(MainSpace.MainForm).GetMethod("menuItem_Click", flags).Invoke(f, new object[] { mi, EventArgs.Empty });
                    var tabs = (DevComponents.DotNetBar.TabStrip)typeof(MainSpace.MainForm).GetField("tabStrip_Nav", flags).GetValue(f);
                    Assert.Contains(f.MdiChildren, c => c.Text == caption);
                    Assert.Contains(tabs.Tabs.Cast<DevComponents.DotNetBar.TabItem>(), t => t.Text == caption);
                }
            }
            finally { Environment.CurrentDirectory = cwd; File.Delete(Path.Combine(bin, set + ".mdb")); }
        }

        /// <summary>
        /// Back on the desktop after a window was opened from the menu, MainForm selects the
        /// desktop's tab (the one Reload_整个界面 adds).
        /// </summary>
        [Fact]
        public void Desktop_Activated_SelectsTheDesktopTab()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory, cwd = Environment.CurrentDirectory, set = "t" + Guid.NewGuid().ToString("N");
            Directory.CreateDirectory(Path.Combine(dir, "设定信息"));
            foreach (string n in new[] { "菜单定义.xsd", "Rights.xml" })
                File.Copy(Path.Combine(bin, "设定信息", n), Path.Combine(dir, "设定信息", n), true);
            global_Set.xml_RightFile = Path.Combine(dir, "设定信息", "Rights.xml");
            new db_Right().ReadRight_重新读文件();
            Assert.Equal("", MainSpace.FrmLogin.Check_登录("admin", ""));
            File.Copy(Path.Combine(dir, "Database.mdb"), Path.Combine(bin, set + ".mdb"));
            global_Set.sIniDataBase = set;
            global_Set.AppStartPath = bin;
            Environment.CurrentDirectory = bin;
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var t = typeof(MainSpace.MainForm);
            try
            {
                using (var f = new MainSpace.MainForm { FrmReg = new MainSpace.Frm_UseReg() })
                {
                    f.Show();
                    var menu = (System.Windows.Forms.MenuStrip)t.GetField("m_MainMenu", flags).GetValue(f);
                    var mi = menu.Items.Cast<System.Windows.Forms.ToolStripMenuItem>().SelectMany(i => i.DropDownItems.OfType<System.Windows.Forms.ToolStripMenuItem>())
                        .First(i => i.Tag is int && biz_Right.Query_oByID(i.Tag.ToString()).是否MDI窗口 == 1);
                    t.GetMethod("menuItem_Click", flags).Invoke(f, new object[] { mi, EventArgs.Empty });
                    var tabs = (DevComponents.DotNetBar.TabStrip)t.GetField("tabStrip_Nav", flags).GetValue(f);
                    Assert.NotEqual("Def", tabs.SelectedTab.Name);

                    ((System.Windows.Forms.Form)t.GetField("FrmButtons", flags).GetValue(f)).Activate();
                    t.GetMethod("MainForm_MdiChildActivate", flags).Invoke(f, new object[] { f, EventArgs.Empty });
                    Assert.Equal("Def", tabs.SelectedTab.Name);
                }
            }
            finally { Environment.CurrentDirectory = cwd; File.Delete(Path.Combine(bin, set + ".mdb")); }
        }

        [Fact]
        public void GetCommand_OnRightsEntry_CreatesTheWindowItNames()
        {
            Directory.CreateDirectory(Path.Combine(dir, "设定信息"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "设定信息", "菜单定义.xsd"), Path.Combine(dir, "设定信息", "菜单定义.xsd"), true);
            new db_Right().ReadRight_重新读文件();
            var o = new o_Right { 权限类别 = "菜单项", 菜单标题 = "忙状态票据", 菜单层次 = 2, DLL名称 = "MainSpace.dll", 程序访问名称 = "MainSpace.Frm_票忙状态列表" };
            Assert.True(biz_Right.Add(o));
            new db_Right().ReadRight_重新读文件();
            o_Right read = biz_Right.Query_oByID(o.权限ID.ToString());
            Assert.True(read != null, "read " + o.权限ID + " " + File.ReadAllText(global_Set.xml_RightFile).Length);

            global_Set.AppStartPath = AppDomain.CurrentDomain.BaseDirectory;
            ICommand ic = global_Set.GetCommand(read.DLL名称, read.程序访问名称);
            Assert.IsType<MainSpace.Frm_票忙状态列表>(ic);
            ((System.Windows.Forms.Form)ic).Dispose();
        }

        [Fact]
        public void SystemSettings_Save_WritesWhatTheNextLoadReads()
        {
            Assert.True(global_Set.SaveAll_LocalSetting());
            Assert.True(global_Set.LoadAll_ServerSetting());
            var f = new MainSpace.FrmSystemSet();
            var t = typeof(MainSpace.FrmSystemSet);
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            Func<string, System.Windows.Forms.Control> box = n => (System.Windows.Forms.Control)t.GetField(n, flags).GetValue(f);
            f.Show();
            box("txt_CompanyName").Text = "某某商行";
            ((System.Windows.Forms.CheckBox)box("cb_商品自动生成条码")).Checked = true;
            ((System.Windows.Forms.CheckBox)box("chk_日期文字")).Checked = false;
            ((System.Windows.Forms.CheckBox)box("chk_固定数字或字母")).Checked = true;
            box("txt_固定文字").Text = "ab";
            ((System.Windows.Forms.ComboBox)box("cb_数字位数")).SelectedIndex = 2;
            t.GetMethod("btn_Ok_Click", flags).Invoke(f, new object[] { f, EventArgs.Empty });

            global_Set.printCompanyName = "";
            global_Set.str_商品条码生成规则 = "";
            Assert.True(global_Set.LoadAll_ServerSetting());
            Assert.Equal("某某商行", global_Set.printCompanyName);
            try
            {
                using (f = new MainSpace.FrmSystemSet())
                {
                    f.Show();
                    Assert.Equal("ab", box("txt_固定文字").Text);
                    Assert.Equal("6", ((System.Collections.DictionaryEntry)((System.Windows.Forms.ComboBox)box("cb_数字位数")).SelectedItem).Value);
                    Assert.True(((System.Windows.Forms.CheckBox)box("chk_固定数字或字母")).Checked);
                }
                using (var editor = new Common.FrmD_InputGoods { _strOperatorType = "新增" })
                {
                    editor.Show();
                    ((System.Windows.Forms.Control)typeof(Common.FrmD_InputGoods).GetField("txt_品名", flags).GetValue(editor)).Text = "可乐";
                    typeof(Common.FrmD_InputGoods).GetMethod("btn_Ok_Click", flags).Invoke(editor, new object[] { null, EventArgs.Empty });
                }
                Assert.Equal("ab000001", biz_Goods.Query_oByCond("where 品名='可乐'").条码);
            }
            finally { global_Set.is_商品条码生成 = false; }
        }

        /// <summary>
        /// The system settings keep the backup folder: the window shows it and its OK saves it back,
        /// so the daily backup goes on writing there.
        /// </summary>
        [Fact]
        public void SystemSettings_Ok_KeepsTheBackupFolder()
        {
            string bak = Path.Combine(dir, "bak") + Path.DirectorySeparatorChar, old = global_Set.DB_备份路径;
            Directory.CreateDirectory(bak);
            global_Set.DB_备份路径 = bak;
            Assert.True(global_Set.SaveAll_LocalSetting());
            Assert.True(global_Set.LoadAll_ServerSetting());
            var t = typeof(MainSpace.FrmSystemSet);
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            try
            {
                using (var f = new MainSpace.FrmSystemSet())
                {
                    f.Show();
                    t.GetMethod("btn_Ok_Click", flags).Invoke(f, new object[] { f, EventArgs.Empty });
                }
                global_Set.DB_备份路径 = "";
                Assert.Equal("", global_Set.LoadAll_LocalSetting());
                Assert.Equal(bak, global_Set.DB_备份路径);
            }
            finally { global_Set.DB_备份路径 = old; }
        }

        /// <summary>
        /// The registration dialog's check never accepts a made-up registration code.
        /// </summary>
        [Fact]
        public void UseReg_RefusesAMadeUpRegistrationCode()
        {
            string old = global_Set.reg_code;
            global_Set.reg_code = "ABCD-1234-EFGH-5678";
            try
            {
                using (var f = new MainSpace.Frm_UseReg())
                    Assert.False(f.testRegCodeOk());
            }
            finally { global_Set.reg_code = old; }
        }

        /// <summary>
        /// Chain mode's warehouse picker saves the chosen warehouse into the local setting the
        /// start reads back.
        /// </summary>
        [Fact]
        public void ChainWarehouse_SavesTheChosenWarehouseForTheStart()
        {
            int id = 0;
            Assert.True(biz_Lib.Add(new o_Lib { 仓库名称 = "一号店" }, ref id));
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var t = typeof(MainSpace.Frm_设置本机仓库_连锁);
            using (var f = new MainSpace.Frm_设置本机仓库_连锁())
            {
                f.Show();
                ((System.Windows.Forms.ComboBox)t.GetField("cb_仓库", flags).GetValue(f)).SelectedValue = id;
                t.GetMethod("btn_确定_Click", flags).Invoke(f, new object[] { f, EventArgs.Empty });
            }
            global_Set.LimitLibID = 0;
            Assert.Equal("", global_Set.LoadAll_LocalSetting());
            Assert.Equal(id, global_Set.LimitLibID);
            global_Set.LimitLibID = 0;
        }

        /// <summary>
        /// Shift+F12 on MainForm, while the online service button shows, opens the test console.
        /// </summary>
        [Fact]
        public void ShiftF12_OpensTheTestConsole()
        {
            global_Set.AppStartPath = AppDomain.CurrentDomain.BaseDirectory;
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            bool opened = false;
            using (var f = new MainSpace.MainForm())
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                var buttons = (MainSpace.Frm_AllButtons)typeof(MainSpace.MainForm).GetField("FrmButtons", flags).GetValue(f);
                buttons.Show();
                buttons.btn_在线客服.Visible = true;
                timer.Tick += (s, e) =>
                {
                    foreach (System.Windows.Forms.Form o in System.Windows.Forms.Application.OpenForms)
                        if (o is ItemsSetting.Frm_TestAction) { opened = true; o.Close(); break; }
                };
                timer.Start();
                typeof(MainSpace.MainForm).GetMethod("MainForm_KeyDown", flags).Invoke(f, new object[] { f, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.F12 | System.Windows.Forms.Keys.Shift) });
                buttons.Close();
            }
            Assert.True(opened);
        }

        /// <summary>
        /// The data self-check runs every phase over a clean database and reports no error.
        /// </summary>
        [Fact]
        public void DataCheck_OnACleanDatabase_FindsNoError()
        {
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var t = typeof(MainSpace.Frm_CheckData);
            bool told = false;
            using (var f = new MainSpace.Frm_CheckData())
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                f.Show();
                timer.Tick += (s, e) =>
                {
                    foreach (System.Windows.Forms.Form o in System.Windows.Forms.Application.OpenForms)
                        if (o != f && o.Modal) { told = true; o.Close(); break; }
                };
                timer.Start();
                t.GetMethod("btn_控制_Click", flags).Invoke(f, new object[] { f, EventArgs.Empty });
                Assert.Equal("完 成", ((System.Windows.Forms.Control)t.GetField("btn_控制", flags).GetValue(f)).Text);
                foreach (string lb in new[] { "lb_票据", "lb_供应商", "lb_顾客", "lb_库存", "lb_序列号" })
                    Assert.Equal("", ((System.Windows.Forms.Control)t.GetField(lb, flags).GetValue(f)).Text);
            }
            Assert.True(told);
        }

        /// <summary>
        /// The about dialog names the edition: single-machine standard on the local database.
        /// </summary>
        [Fact]
        public void About_NamesTheSingleMachineEdition()
        {
            global_Set.AppStartPath = AppDomain.CurrentDomain.BaseDirectory;
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var old = global_Set.en_版本名称;
            global_Set.en_版本名称 = en_软件版本.ver_标准版;
            using (var f = new MainSpace.MainForm())
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                var about = (MainSpace.Frm_About)typeof(MainSpace.MainForm).GetField("FrmAbout", flags).GetValue(f);
                timer.Tick += (s, e) => { if (about.Visible) about.Close(); };
                timer.Start();
                typeof(MainSpace.MainForm).GetMethod("menu_About_Click", flags).Invoke(f, new object[] { f, EventArgs.Empty });
                Assert.Equal("单机标准版（正式版）", about.lbVerType.Text);
            }
            global_Set.en_版本名称 = old;
        }

        /// <summary>
        /// A bill's busy mark (as the bill windows set it through biz_BusyState) shows in the busy
        /// ticket list, and its clear button releases it.
        /// </summary>
        [Fact]
        public void BusyTickets_OpenBillIsListed_ClearReleasesIt()
        {
            Assert.True(biz_BusyState.Add(new o_BusyState { 本机号 = 3, 功能 = "销售出库", 打开票ID = 12 }));
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var t = typeof(MainSpace.Frm_票忙状态列表);
            using (var f = new MainSpace.Frm_票忙状态列表())
            {
                f.Show();
                var grid = (System.Windows.Forms.DataGridView)t.GetField("dgv_Main", flags).GetValue(f);
                Assert.Equal("12", grid.Rows[0].Cells["票号"].FormattedValue);
                using (FreshDatabase.AnswerMessageBoxes())
                    t.GetMethod("btn_清除忙状态_Click", flags).Invoke(f, new object[] { f, EventArgs.Empty });
                Assert.Equal(0, grid.Rows.Count);
            }
            Assert.Null(biz_BusyState.Query_oByID("3", "销售出库"));
        }

        /// <summary>
        /// 移动支付设置's update against a stand-in of the vendor's Get_PaySet on 127.0.0.1 (the program's
        /// MainExe.exe.config points Frame's Service1 there; here its setting is pointed at the stand-in):
        /// the parameters it answers are saved and shown, and its refusal is shown.
        /// </summary>
        [Fact]
        public void MobilePaySettings_Update_SavesTheAnswerAndShowsTheRefusal()
        {
            var l = new TcpListener(IPAddress.Loopback, 0); l.Start(); int port = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop();
            var http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            string[] answers = { "<Get_PaySetResult><oPublic><ali开发者AppID>2021000000000001</ali开发者AppID></oPublic><oPaySet><ali子商户PID>2088000000000001</ali子商户PID>"
                + "<ali已停用>0</ali已停用><wx已停用>1</wx已停用></oPaySet></Get_PaySetResult><str_Err></str_Err>", "<str_Err>卡号或密码错误</str_Err>" };
            new Thread(() =>
            {
                foreach (string a in answers)
                {
                    HttpListenerContext c = http.GetContext();
                    byte[] b = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                        + "<Get_PaySetResponse xmlns=\"http://tempuri.org/\">" + a + "</Get_PaySetResponse></soap:Body></soap:Envelope>");
                    c.Response.ContentType = "text/xml; charset=utf-8";
                    c.Response.OutputStream.Write(b, 0, b.Length);
                    c.Response.Close();
                }
            }) { IsBackground = true }.Start();
            var settings = (System.Configuration.SettingsBase)typeof(global_Set).Assembly.GetType("Frame.Properties.Settings").GetProperty("Default").GetValue(null);
            object url = settings["Frame_MibeRix_Service_Service1_Web1_Service1"];
            settings["Frame_MibeRix_Service_Service1_Web1_Service1"] = "http://127.0.0.1:" + port + "/Service1.asmx";
            MobilePayMent pay = global_Set.payment;
            string card = global_Set.str_用户卡号, password = global_Set.str_用户密码, shown = null;
            global_Set.payment = new MobilePayMent();
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var t = typeof(MainSpace.Frm_移动支付设置);
            var boxes = new System.Windows.Forms.Timer { Interval = 50 };
            boxes.Tick += (s, e) =>
            {
                foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
                    if (f.Modal && f.GetType().Name == "MessageBoxForm") { shown = (string)f.GetType().GetField("msgbox_text", flags).GetValue(f); f.DialogResult = System.Windows.Forms.DialogResult.OK; break; }
            };
            boxes.Start();
            try
            {
                using (var f = new MainSpace.Frm_移动支付设置())
                {
                    f.Show();
                    ((System.Windows.Forms.Control)t.GetField("txt_卡号", flags).GetValue(f)).Text = "10001";
                    ((System.Windows.Forms.Control)t.GetField("txt_密码", flags).GetValue(f)).Text = "pw";
                    t.GetMethod("btn_更新支付设置_Click", flags).Invoke(f, new object[] { f, EventArgs.Empty });
                    Assert.Equal("移动支付参数更新成功！", shown);
                    Assert.Equal("2088000000000001", ((System.Windows.Forms.Control)t.GetField("txt_ali子商户PID", flags).GetValue(f)).Text);
                    global_Set.payment = new MobilePayMent();
                    Assert.True(global_Set.LoadAll_PayMent(null));
                    Assert.Equal("2021000000000001", global_Set.payment.ali_开发者AppID);
                    Assert.True(global_Set.payment.ali_启用支付宝支付);
                    Assert.False(global_Set.payment.wx_启用微信支付);

                    t.GetMethod("btn_更新支付设置_Click", flags).Invoke(f, new object[] { f, EventArgs.Empty });
                    Assert.Equal("卡号或密码错误", shown);
                }
            }
            finally
            {
                boxes.Dispose();
                http.Close();
                settings["Frame_MibeRix_Service_Service1_Web1_Service1"] = url;
                global_Set.payment = pay; global_Set.str_用户卡号 = card; global_Set.str_用户密码 = password;
            }
        }

        /// <summary>
        /// The mobile-payment settings' two test payment dialogs as a user fills them: the amount
        /// box beside its label (付款金额), the payment code given, the amount left empty; OK asks
        /// for the amount and keeps the dialog open.
        /// </summary>
        [Fact]
        public void PayTestDialogs_EmptyAmount_AskForTheAmount()
        {
            foreach (Frame.FrmBaseDialog f in new Frame.FrmBaseDialog[] { new MainSpace.FrmD_测试微信支付(), new MainSpace.FrmD_测试支付宝支付() })
                using (f)
                {
                    f.Show();
                    var controls = f.Controls.Find("panel_Main", true)[0].Controls.Cast<System.Windows.Forms.Control>().ToList();
                    var amount = f.Controls.Find("txt_付款金额", true)[0];
                    Assert.StartsWith("付款金额", controls.Single(c => c is System.Windows.Forms.Label && Math.Abs(c.Top - amount.Top) < 10).Text);
                    amount.Text = "";
                    foreach (var code in f.Controls.Find("txt_支付码", true).Concat(f.Controls.Find("txt_手机支付授权码", true)))
                        code.Text = "134567890123456789";
                    using (FreshDatabase.AnswerMessageBoxes())
                        ((DevComponents.DotNetBar.ButtonX)typeof(Frame.FrmBaseDialog).GetField("btn_Ok", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f)).PerformClick();
                    Assert.Equal(System.Windows.Forms.DialogResult.None, f.DialogResult);
                }
        }
    }
}
