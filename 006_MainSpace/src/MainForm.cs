/*
 * Builds the main MDI window of an inventory program and rebuilds it from a rights file.
 * MainForm_Load sets the title and icon, then calls Reload_整个界面. That method checks the rights
 * file, reloads the current operator's rights, regenerates the main menu, hooks the MDI client's
 * child add/remove events, shows the borderless button desktop behind other children and adds a
 * home tab once. After that, the load handler fills the status labels with operator, date, version
 * and connection details, and registers this form and its four quick buttons in the static
 * global_Set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Web.Services.Protocols;
using DevComponents.DotNetBar;

using Frame;
using Frame.Database;
using Parameters;
using RightManage;
using Common;

namespace MainSpace
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, IInterAction
    {
        public MainForm()
        {
            InitializeComponent();

            Control.CheckForIllegalCrossThreadCalls = false;
            this.EnableGlass = false;
        }
        /// <summary>
        /// Must be assigned before the form loads, because MainForm_Load reads FrmReg.lb_Version
        /// and FrmReg.lb_Link and would throw NullReferenceException if this is null.
        /// </summary>
        public Frm_UseReg FrmReg;
        private FrmD_SelectGoodsX _frmD_SelectGoodsX;
        /// <summary>
        /// FrmAbout and FrmButtons are created once per MainForm and reused by every reload rather
        /// than recreated.
        /// </summary>
        private Frm_About FrmAbout = new Frm_About();
        private Frm_AllButtons FrmButtons = new Frm_AllButtons();
        private bool _play = false;
        private db_Right dbright = new db_Right();
        private System.Collections.Generic.Dictionary<string, ContextMenuStrip> menuDictionary = new System.Collections.Generic.Dictionary<string, ContextMenuStrip>();
        private bool isRelative = false;
        private bool _is_提示退出=true;
        string str_标题 = "";
        string str_网址 = "";
        DateTime dt_宣传日期 = DateTime.MinValue;


        /// <summary>
        /// Rebuilds menus and the button desktop for the current operator. A missing file only
        /// shows a message and returns, leaving the existing menu in place.
        /// </summary>
        public void Reload_整个界面(string rightFileName)
        {
            if (!File.Exists(rightFileName))
            {
                MessageBox.Show("权限文件不存在！");
                return;
            }

            // The path is stored globally before the check, so it stays recorded even when the
            // check fails and the application exits.
            global_Set.xml_RightFile = rightFileName;

            db_Right dbRight = new db_Right();
            string sError = dbRight.Compare();
            // A non-empty string from Compare is the error text. The return after Application.Exit
            // is needed because Exit does not stop this method from running on.
            if (sError != "")
            {
                MessageBox.Show("权限文件错误：" + sError);
                Application.Exit();
                return;
            }

            //删除原来的菜单
            this.RemoveMenuItems(this.m_MainMenu);
            this.m_MainMenu.Items.Clear();

            //重新生成菜单
            biz_Right.os_NowOperatorRights = biz_Right.QueryAllByOperator(global_Set.sNowOperatorID);
            this.Load_menu(this.m_MainMenu, global_Set.sNowOperatorID, "");

            // Every top-level item is cast to ToolStripMenuItem, so any other item type at the top
            // level would throw InvalidCastException.
            for (int i = 0; i < this.m_MainMenu.Items.Count; i++)
            {
                this.FormatMenu((ToolStripMenuItem)this.m_MainMenu.Items[i]);
            }

            // Walks the form's controls by hand with a finally that disposes the enumerator, and
            // stops at the first MdiClient found.
            IEnumerator controlEnumerator = this.Controls.GetEnumerator();
            try
            {
                while (controlEnumerator.MoveNext())
                {
                    Control c = (Control)controlEnumerator.Current;
                    if (c.GetType() == typeof(MdiClient))
                    {
                        c.ControlAdded += new ControlEventHandler(MDIClient_ControlAdded);
                        c.ControlRemoved += new ControlEventHandler(MDIClient_ControlRemoved);
                        break;
                    }
                }
            }

            finally
            {
                IDisposable disposable = controlEnumerator as System.IDisposable;
                if (disposable != null) disposable.Dispose();
            }

            //重新生成用户权限界面
            FrmButtons.MdiParent = this;
            FrmButtons.FrmMain = this;
            FrmButtons.FormBorderStyle = FormBorderStyle.None;
            FrmButtons.WindowState = FormWindowState.Normal;
            // The size handler is invoked directly with null sender and args to fit FrmButtons
            // before it is shown, so that handler must not rely on either argument.
            MainForm_SizeChanged(null, null);
            FrmButtons.Show();
            // Sending the desktop to the back keeps it under any MDI child opened later.
            FrmButtons.SendToBack();

            // The lookup by name keeps repeated reloads from adding a second home tab. The tab has
            // no close button, so it cannot be removed by the user.
            if (tabStrip_Nav.Tabs["Def"] == null)
            {
                DevComponents.DotNetBar.TabItem tabDef = new DevComponents.DotNetBar.TabItem();
                tabDef.Name = "Def";
                tabDef.Tag = 0;
                tabDef.Text = "首页";
                tabDef.Image = (Image)Properties.Resources.ResourceManager.GetObject("Def");
                tabDef.CloseButtonVisible = false;
                tabDef.Tooltip = "桌面";
                tabDef.MouseDown += new MouseEventHandler(tabItem_MouseDown);
                tabStrip_Nav.Tabs.Add(tabDef);
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // 1200000 ms gives the timer a 20-minute interval.
            tim_TestDog.Interval = 1200000;
            tim_TestDog.Enabled = true;
            m_MainMenu.Visible = false;

            //设置 软件注册
            FrmAbout.lb_regist.Text = FrmReg.lb_Version.Text;
            FrmAbout.lb_ver.Text = global_Set.sSoftVersion;

            this.Text = "进销存管理系统";
            if (global_Set.is_仓库软件)
                this.Text = "仓库管理系统";
            if (global_Set.is_仓库软件)
                this.Icon = new Icon(global_Set.AppStartPath + "Warehouse.ico");

            // Uses the path already held in global_Set; if that file fails the check, the
            // application exits here.
            Reload_整个界面(global_Set.xml_RightFile);

            //显示当前操作员
            labelItem_操作员.Text = "操作员：" + global_Set.sNowOperatorName;

            //获取当前系统日期
            labelItem_日期.Text = DateTime.Now.ToString("yyyy年M月d日 dddd");

            //显示主界面 公司名称及软件版本号
            string sVer = "";

            // sVer stays empty unless the database is Access and the version is JXC2 or JXC3, so a
            // SQL setup shows just "版本：" plus sSoftVersion.
            if (global_Set.isAccessDatabase)
            {
                switch (global_Set.en_版本名称)
                {
                    case Frame.en_软件版本.JXC2:
                        sVer = "{专业版}";
                        break;
                    case Frame.en_软件版本.JXC3:
                        sVer = "{企业专版}";
                        break;
                }
            }

            labelItem_数据库.Text = "版本：" + sVer + global_Set.sSoftVersion;

            if (!global_Set.isAccessDatabase)
            {
                labelItem_数据库.Text += "     本机号：" + global_Set.ComputerNum;

                // Only a positive LimitLibID triggers the lookup, and a null result appends
                // nothing.
                if (global_Set.LimitLibID > 0)
                {
                    o_Lib o = biz_Lib.Query_oByID(global_Set.LimitLibID.ToString());
                    if (o != null)
                        labelItem_数据库.Text += "     当前库房：[ " + o.仓库名称 + " ]";
                }
            }

            //获取当前数据库服务器名称
            string sDbType = string.Format("{0}{1}", "SQL", " Server");
            labelItem_数据库.Text += "     服务器名称（或IP）：";
            // Empty parts are skipped with their separator: server "srv", no instance and database
            // "d" give "srv\d（SQL Server）".
            if (base_db.dbFunction.conMsg.sServerName.Length > 0)
                labelItem_数据库.Text += base_db.dbFunction.conMsg.sServerName + "\\";
            if (base_db.dbFunction.conMsg.str_实例名或端口号.Length > 0)
                labelItem_数据库.Text += base_db.dbFunction.conMsg.str_实例名或端口号 + "\\";
            labelItem_数据库.Text += base_db.dbFunction.conMsg.sIniDataBase + "（" + sDbType + "）";
            // The tooltip repeats the full text, which can be longer than the label shows.
            labelItem_数据库.Tooltip = labelItem_数据库.Text;

            string sCardNumber = Frame.SaveLog.GetUserCardNumber();
            // With no card number, the stored user number is used for logging and the label is
            // left unchanged.
            if (sCardNumber == "")
            {
                Frame.SaveLog._UserCardNumber = global_Set.Used_用户号;
            }
            else
            {
                labelItem_提示信息.Text = "用户号：" + sCardNumber;
                Frame.SaveLog._UserCardNumber = sCardNumber;
            }

            // Exposes this form through IInterAction to code that reaches it via global_Set.
            global_Set.IInteraction = this;

            if (global_Set.is_仓库软件)
                panel_TabBg.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("TabBg_仓库");

            btn_库存.Image = (Image)Properties.Resources.ResourceManager.GetObject("库存");
            // Hover and pressed states share one image per button.
            btn_库存.HoverImage = btn_库存.PressedImage = (Image)Properties.Resources.ResourceManager.GetObject("库存_Hover");
            btn_资金.Image = (Image)Properties.Resources.ResourceManager.GetObject("资金");
            btn_资金.HoverImage = btn_资金.PressedImage = (Image)Properties.Resources.ResourceManager.GetObject("资金_Hover");
            btn_应收.Image = (Image)Properties.Resources.ResourceManager.GetObject("应收");
            btn_应收.HoverImage = btn_应收.PressedImage = (Image)Properties.Resources.ResourceManager.GetObject("应收_Hover");
            btn_应付.Image = (Image)Properties.Resources.ResourceManager.GetObject("应付");
            btn_应付.HoverImage = btn_应付.PressedImage = (Image)Properties.Resources.ResourceManager.GetObject("应付_Hover");

            //设置快捷键使用权
            global_Set.Ctrl_库存=btn_库存;
            global_Set.Ctrl_现金=btn_资金;
            global_Set.Ctrl_应收=btn_应收;
            global_Set.Ctrl_应付=btn_应付;
            FrmButtons.Refresh();

            // When no rights are loaded, IsHave_表格工具使用权 keeps whatever value it already had.
            if (Parameters.biz_Right.os_NowOperatorRights != null)
                global_Set.IsHave_表格工具使用权 = biz_Right.os_NowOperatorRights.HaveRight("表格工具", "使用");

            // Only the presence of OEM.ini matters here; its contents are not read.
            if (File.Exists(global_Set.AppStartPath + "OEM.ini"))
            {
                labelItem_公司.Visible = false;
                FrmReg.lb_Link.Visible = false;
                FrmAbout.lb_网址文字.Visible = false;
                FrmAbout.lb_host.Visible = false;
            }
        }

    }
}
