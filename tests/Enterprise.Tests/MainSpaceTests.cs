using System;
using System.Data;
using System.IO;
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
        /// Program.Main's steps behind the licence checks: local settings (written first when the
        /// file is missing), the database connection, the server settings, the login's own check
        /// for the schema's operator (empty password), and the main window.
        /// </summary>
        [Fact]
        public void Start_BehindTheChecks_LogsInAndCreatesMainForm()
        {
            Directory.CreateDirectory(Path.Combine(dir, "设定信息"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "设定信息", "菜单定义.xsd"), Path.Combine(dir, "设定信息", "菜单定义.xsd"), true);
            new db_Right().ReadRight_重新读文件();
            Assert.False(File.Exists(global_Set.xmlFileName));
            Assert.True(global_Set.SaveAll_LocalSetting(), "save local");
            Assert.Equal("", global_Set.LoadAll_LocalSetting());
            Assert.True(base_db.dbFunction.IniConnect(new ConnectMsg()), "connect " + base_db.dbFunction.sErrMsg);
            Assert.True(global_Set.LoadAll_ServerSetting(), "server");

            Assert.NotEqual("", MainSpace.FrmLogin.Check_登录("admin", "x"));
            Assert.Equal("", MainSpace.FrmLogin.Check_登录("admin", ""));
            Assert.Equal("1", global_Set.sNowOperatorID);

            using (var f = new MainSpace.MainForm())
                Assert.NotNull(f);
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
            t.GetMethod("FrmSystemSet_Load", flags).Invoke(f, new object[] { f, EventArgs.Empty });
            ((System.Windows.Forms.Control)t.GetField("txt_CompanyName", flags).GetValue(f)).Text = "某某商行";
            t.GetMethod("btn_Ok_Click", flags).Invoke(f, new object[] { f, EventArgs.Empty });

            global_Set.printCompanyName = "";
            Assert.True(global_Set.LoadAll_ServerSetting());
            Assert.Equal("某某商行", global_Set.printCompanyName);
        }

        [Fact]
        public void MenuEntry_OpensItsWindowInsideMainForm()
        {
            Directory.CreateDirectory(Path.Combine(dir, "设定信息"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "设定信息", "菜单定义.xsd"), Path.Combine(dir, "设定信息", "菜单定义.xsd"), true);
            new db_Right().ReadRight_重新读文件();
            string img = Path.Combine(dir, "busy.png");
            using (var bmp = new System.Drawing.Bitmap(8, 8)) bmp.Save(img, System.Drawing.Imaging.ImageFormat.Png);
            var o = new o_Right { 权限类别 = "菜单项", 菜单标题 = "忙状态票据", 菜单层次 = 2, DLL名称 = "MainSpace.dll", 程序访问名称 = "MainSpace.Frm_票忙状态列表", 附加信息 = "忙状态", 是否MDI窗口 = 1, 按钮图片 = img, 是否显示菜单 = 1 };
            Assert.True(biz_Right.Add(o));
            new db_Right().ReadRight_重新读文件();
            biz_Right.os_NowOperatorRights = biz_Right.QueryAll();

            global_Set.AppStartPath = AppDomain.CurrentDomain.BaseDirectory;
            global_Set.sNowOperatorID = "1";
            using (var f = new MainSpace.MainForm())
            {
                var mi = new System.Windows.Forms.ToolStripMenuItem("忙状态票据");
                mi.Tag = o.权限ID;
                typeof(MainSpace.MainForm).GetMethod("menuItem_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { mi, EventArgs.Empty });
                Assert.Contains(f.MdiChildren, c => c is MainSpace.Frm_票忙状态列表 && c.Text == "忙状态票据");
            }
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
    }
}
