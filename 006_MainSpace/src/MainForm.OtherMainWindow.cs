/*
 * Loads the rights database, answers child windows' table queries, opens child forms and tabs, and
 * drives the clock, a time-jump flag and a system-message tab. Loading fills the header from
 * UserInformation, starts timer1 at 100 ms and initialises messaging. TimerClock1_Tick writes
 * CommonBiz.sysTime and timer1_Tick compares successive values of it, so the two timers share that
 * field. Messages from AimsMSGer become buttons on a message tab that is created on first need,
 * and a message whose text is already present is not added again.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using DevComponents.DotNetBar;
using Frame;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;
using Frame;
using Common;
using Parameters;
using DevComponents.DotNetBar;
using Biz;
using 单位分组;
using DevComponents.DotNetBar.Rendering;
using Frame;

namespace MainSpace
{
    public partial class MainForm : Office2007Form, Frame.IInterAction
    {
        private void LoadRights()
        {
            // The download runs only when the local rights file is missing; otherwise the existing
            // file is read as is.
            if (!File.Exists(db_Right.dbName))
            {
                float progress = 0;
                DownLoadRightData downloadform = new DownLoadRightData();
                // Events carry increments, not totals, so they are summed here; events of 0.25,
                // 0.25 and 0.5 push 0.25, 0.5 and 1.0 to the progress display.
                downloadform.mSetProgress += (object sender, MySetProgressEventArgs e) =>
                {
                    progress += e.progress;
                    downloadform.SetProgress(progress);
                };
                var rslt = downloadform.DownLoad();
            }

            // Runs whether or not a download happened: the rights file is re-read and then
            // compared.
            db_Right dbr = new db_Right();
            dbr.ReadRight_重新读文件();
            dbr.Compare();
        }

        private UserForm m_UserWin = new UserForm();

        // MDI子窗口连接对象
        #region 连接部分

        public void HanderlConnect(int iCore, string sPara)
        {
            System.Net.WebServiceProxy proxy = GetProxy();
            proxy.hanlderConnect(iCore, sPara);
        }

        /// <summary>
        /// Callers must check success; every failure path returns null with success false, after a
        /// message box for a bad table ID or a common message for a thrown exception.
        /// </summary>
        public QueryRsltSet Query(string sTableID, object[] condiValueOrFilter, out bool success)
        {
            if (!MyString.IsLegalTableID(sTableID))
            {
                MessageBox.Show(String.Format("传入的编码的值{0}不合语法！", sTableID));
                success = false;
                return null;
            }

            try
            {
                // Any exception from building the table object or running the query is caught
                // below, so callers never see it thrown.
                db db1 = new db(sTableID);
                QueryRsltSet qrs = db1.Query(condiValueOrFilter);
                success = true;
                return qrs;
            }
            catch (Exception ex)
            {
                Common.CommonBiz.ShowMessage(ex.Message);
                success = false;
                return null;
            }
        }

        public void Execute(string methodName, object[] para, out bool success)
        {
            success = true;

        }

        #endregion

        public bool Window生成子窗口(Form Form, Control control, int x, int y)
        {
            if (Form == null)
            {
                Form = new Form();
            }
            // Makes the form an MDI child of this window before it is positioned and shown; a null
            // Form argument is replaced by a blank Form.
            Form.MdiParent = this;
            // Top is taken from x and Left from y.
            Form.Top = x;
            Form.Left = y;
            Form.Show();
            return true;
        }
        #region 按钮操作部分


        public void DybtnInfo_Click(object sender, System.EventArgs e)
        {
            ItemsSetting.UserSettingForm form = new ItemsSetting.UserSettingForm();
            Window生成子窗口(form, null, form.Location.X, form.Location.X);
        }

        public void btnMainMenu_Click(object sender, System.EventArgs e)
        {
            frm_首页菜单 form = new frm_首页菜单();
            Window生成子窗口(form, null, form.Location.X, form.Location.X);
        }

        public void btnTabChangeForm_Click(object sender, EventArgs e)
        {
            // The sender must be the Frm_AllButtons that raised the event; any other sender type
            // makes this cast throw.
            Frm_AllButtons form = (Frm_AllButtons)sender;
            form.firstBtnClick();

            // The target tab is always tiUserInfo, whichever button panel raised the click.
            ActiveTabChangeForm((TabItem)TabGroup["tiUserInfo"], form);
        }

        public void ActiveTabChangeForm(object tabItem, Frm_AllButtons newForm)
        {
            Control.CheckForIllegalCrossThreadCalls = false;

            Frm_AllButtons oldForm;

            // 如果当前页没有内容，则刷新之
            if (CurrSelectTabItem == TabGroup["tiMainPage"] && TabGroup["tiMainPage"].GetBindingInst() == null)
            {
                TabGroup["tiMainPage"].BindDispControl(TabGroup["fmMainPage"]);
                // The form is made non-top-level so it can be embedded inside the tab instead of
                // opening as its own window.
                TabGroup["tiMainPage"].AttatchedForm.TopLevel = false;
            }


            // Selecting the tab that is already current only re-lays it out; no new settings form
            // is created.
            if (tabItem == CurrSelectTabItem)
            {
                TabControl tabGroup = (TabControl)((TabItem)tabItem).AttachedControl;
                tabGroup.RecalcLayout();
                return;
            }

            oldForm = CurrSelectTabItem.GetBindingInst();


            // 切换Tab后，自动实例化设置项到
            var tabGroup1 = (TabControl)((TabItem)tabItem).AttachedControl;


            Form outrecssform1;
            // The settings form is built from the clicked button panel and made read-only before
            // being shown in a new tab titled with the unit's short name.
            frm_单位权限设置 form1 = new frm_单位权限设置(newForm, out outrecssform1);
            // 设置所有组件的只读属性
            form1.ControlsReadOnly(form1, true);

            tabGroup1.BindFormDispInNewTabItem(form1._BindedFrame as System.Windows.Forms.Form, "机构权限_" + form1.EntryObject.机构简称);


            tabGroup1.RecalcLayout();

        }

        public void 新任务后刷新任务数量()
        {
            // Only direct children of spPanel are checked; button panels nested deeper inside
            // other controls are not refreshed.
            foreach (Control ctl in spPanel.Controls)
            {
                if (ctl is Frm_AllButtons)
                {
                    ((Frm_AllButtons)ctl)._刷新资料数量();

                }
            }
        }
        #endregion




        private Rectangle screenRectangle;
        public bool TimeHasChanged
        {
            get
            {
                return timeHasChanged;
            }

            set
            {
                timeHasChanged = value;
            }
        }

        public static bool checkBUZZ()
        {
            return true;
        }
        // 当登录成功后，激活该功能
        private void MainForm_Load(object sender, EventArgs e)
        {
            checkBUZZ();
            // timer1 ticks every 100 ms, so timer1_Tick checks the shared clock about ten times a
            // second.
            timer1.Interval = 100;
            timer1.Enabled = true;
            statusBarPl.Visible = false;   // 此值用于将状态栏初始状态定义为右下解的窗口，在显示的时候会有一段的搅动.登录后显示一次

            // Starts with tiUserInfo as the selected tab, which ActiveTabChangeForm later compares
            // against.
            CurrSelectTabItem = (TabItem)TabGroup["tiUserInfo"];
            UserInformation.IsSupport = IsSupport = "1";

            CheckForIllegalCrossThreadCalls = false;
            labelCurrUserInfo.Text = UserInformation.CurrUserInfo.用户名;
            labelCurrUserInfo.Tooltip = UserInformation.CurrUserInfo.用户代码;


            groupBranchInfo.Text = UserInformation.CurrUserInfo.机构简称 + "<分割栏>" + UserInformation.CurrUserInfo.机构名称;
            groupBranchInfo.Tooltip = "机构代码：" + UserInformation.CurrUserInfo.机构代码 + " 收费员代码：" + UserInformation.CurrUserInfo.用户代码;
            labelShiftInfo.Tooltip = labelShiftInfo.Text = "未记账";

            Image image = Common.CommonBiz.GetImageResource("员工");
            buttonItem个人设置.Image = image;
            buttonItem刷新界面.Image = Common.CommonBiz.GetImageResource("刷新资料");
            btnLogin.Image = Common.CommonBiz.GetImageResource("重新登录");
            btnSwitchUser.Image = Common.CommonBiz.GetImageResource("锁定");
            btnSwitchUser.Tooltip = "登录收费员代码：" + UserInformation.CurrLoginInfo.用户代码;

            photo.Image = CommonBiz.GetFileBasedImageResource("photo");

            // Message system initialisation happens here, during load, before the message-handling
            // timer code reads AimsMSGer.
            CommonBiz.InitMSGer();   // 消息系统初始化


            TabGroup.RenderWelriTor(spPanel);

            con.InitPageTabs(SpecPanel1);

            CommonBiz.ShowMessage(null);
        }


        public bool timeHasChanged;
        private System.DateTime varTime;
        private void timer1_Tick(object sender, EventArgs e)
        {
            TimeSpan ts;
            // varTime holds sysTime from the previous tick; on the first tick it is the default
            // DateTime, so the gap is huge and the flag becomes true.
            ts = CommonBiz.sysTime.Subtract(varTime);
            // A jump of at least 60 s between ticks sets the flag: 10:00:00 then 10:01:05 is 65 s
            // and gives true, while 10:00:00 then 10:00:00.1 gives false.
            if (ts.TotalSeconds >= 60)
            {
                TimeHasChanged = true;
            }
            else
            {
                TimeHasChanged = false;
            }



            // Stored after the comparison so the next tick measures against this tick's time.
            varTime = CommonBiz.sysTime;

        }

        private void btnSetting_Click(object sender, EventArgs e)
        {

        }

        #region 消息系统相关

        public void TimerClock1_Tick(object sender, System.EventArgs e)
        {
            CommonBiz.sysTime = System.DateTime.Now;
            // DayOfWeek is used as an index with Sunday as 0, so DayOfWeekNames must list names
            // starting from Sunday.
            labelCurrTime.Text = CommonBiz.sysTime.ToString("yyyy-MM-dd HH:mm:ss") + "  " + DayOfWeekNames[(int)CommonBiz.sysTime.DayOfWeek];

            string nextMessage = CommonBiz.AimsMSGer.GetMessage(CommonBiz.sysTime, 20);

            // A blank or whitespace-only message means there is nothing new, and no tab or button
            // is created.
            if (nextMessage.Trim().Length > 0)
            {
                // The message tab is created once, on the first non-blank message, and found by
                // its key tiMessage afterwards.
                if (!TabGroup.IsSuperTabItemExist("tiMessage"))
                {
                    Frm_AllButtons frmMessageButton = new Frm_AllButtons();

                    // Pipe-separated key=value settings for the panel: one row and one column of
                    // buttons, system-message data, single click enabled, double click and
                    // function buttons off.
                    frmMessageButton.ButtonSettingPara = @"|楼层ID=-1|div列宽=100|div行高=55|行个数=1|列个数=1|数据分类=系统消息|启用单击按钮=1|启用双击按钮=0|显示功能按钮=0|";
                    frmMessageButton.AssignExtraParm();

                    // Docking is turned off so the fixed widths and heights below take effect
                    // instead of being overridden by the dock layout.
                    frmMessageButton.pnlTitle.Dock = DockStyle.None;
                    frmMessageButton.pnlTitle.Width = 582;
                    frmMessageButton.pnlTitle.Height = 65;

                    frmMessageButton.pnlButtons.Dock = DockStyle.None;
                    frmMessageButton.pnlButtons.Width = 582;
                    frmMessageButton.pnlButtons.Height = 70;

                    TabGroup.CreateNewTab("消息提示", "tiMessage", frmMessageButton, Common.CommonBiz.GetImageResource("理财_msg"), true);
                }



                TabControl messageTabGroup = CurrMessageTabItem.AttachedControl as TabControl;
                for (int i = 0; i < messageTabGroup.DispControlContainer().Controls.Count; ++i)
                {
                    Frm_AllButtons frmMessageButton = messageTabGroup.DispControlContainer().Controls[i] as Frm_AllButtons;
                    var qrs = frmMessageButton._DataObj.DataQueryRsltSet;
                    // Looks up a row whose ASTEXT already equals the message; finding one skips
                    // this panel, so repeated ticks with the same message add no duplicate
                    // buttons.
                    var row = CommonBiz.SingleInstanceQueryByColValue(qrs, "ASTEXT", nextMessage);

                    if (row != null) continue;

                    // The message is first inserted as a row in the panel's query result, then
                    // read back by its new index to build and render the button.
                    int newIndex = CommonBiz.InsertNBSingle(qrs, "系统消息", nextMessage);
                    var bObj = CommonBiz.SingleInstanceQueryByIdx(qrs, newIndex);
                    var newBtn = frmMessageButton._NewMyParentButton();
                    newBtn.FromBusinessObject_NoBinding(bObj);
                    frmMessageButton.RenderButtonOnOwnPanel(newBtn);



                }
            }


        }

        private void btnWebSettings_Click(object sender, EventArgs e)
        {
            frm_web_setting form = new frm_web_setting();
            form.Show();
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
            OpenFileDialog diag = new OpenFileDialog();
            if (diag.ShowDialog() == DialogResult.OK)
            {
                var fileName = diag.FileName;
            }
        }


        #endregion

        private void barButtonNotice_Click(object sender, EventArgs e)
        {
            frm_char_0 form = new frm_char_0();
            form.Show();
        }

        private void btnSwitchUser_Click(object sender, EventArgs e)
        {
            frm_用户登录 form = new frm_用户登录();
            form.Show();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

    }
}
