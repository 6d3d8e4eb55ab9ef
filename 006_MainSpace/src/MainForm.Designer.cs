namespace MainSpace
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tabStrip_Nav = new DevComponents.DotNetBar.TabStrip();
            this.balloonTip1 = new DevComponents.DotNetBar.BalloonTip();
            this.tim_Action = new System.Windows.Forms.Timer(this.components);
            this.btn_资金 = new DevComponents.DotNetBar.ButtonX();
            this.styleManagerMain = new DevComponents.DotNetBar.StyleManager();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.tim_TestDog = new System.Windows.Forms.Timer(this.components);
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btn_资金开户 = new DevComponents.DotNetBar.ButtonX();
            this.btn_应收 = new DevComponents.DotNetBar.ButtonX();
            this.btn_库存 = new DevComponents.DotNetBar.ButtonX();
            this.btn_应付 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lb_About = new DevComponents.DotNetBar.LabelX();
            this.panel_TabBg = new DevComponents.DotNetBar.PanelEx();
            this.m_MainMenu = new System.Windows.Forms.MenuStrip();
            this.timer_定时执行云备份 = new System.Windows.Forms.Timer(this.components);
            this.menu_Windows = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Windows1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Windows2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Windows3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Calculator = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Register = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.tabPanel_ToolBar = new DevComponents.DotNetBar.PanelEx();
            this.menu_About = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker_宣传 = new System.ComponentModel.BackgroundWorker();
            this.menu_导航 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.bar_Status = new DevComponents.DotNetBar.Bar();
            this.labelItem_日期 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem_操作员 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem_数据库 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem_公司 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem_提示信息 = new DevComponents.DotNetBar.LabelItem();
            this.backgroundWorker_备份到云 = new System.ComponentModel.BackgroundWorker();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panel_TabBg.SuspendLayout();
            this.m_MainMenu.SuspendLayout();
            this.menu_导航.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar_Status)).BeginInit();
            this.SuspendLayout();
            // 
            // tabStrip_Nav
            // 
            // 
            // 
            // 
            this.tabStrip_Nav.BackgroundStyle.Class = "TabStrip";
            this.tabStrip_Nav.BackgroundStyle.BackgroundImage = global::MainSpace.Properties.Resources.SoftTab;
            this.tabStrip_Nav.BackgroundStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.tabStrip_Nav.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.tabStrip_Nav.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.tabStrip_Nav.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tabStrip_Nav.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabStrip_Nav.ImageList = null;
            this.tabStrip_Nav.Location = new System.Drawing.Point(0, 0);
            this.tabStrip_Nav.Name = "tabStrip_Nav";
            this.tabStrip_Nav.Padding = new System.Windows.Forms.Padding(0);
            this.tabStrip_Nav.ReorderTabsEnabled = false;
            this.tabStrip_Nav.SelectedTab = null;
            this.tabStrip_Nav.Size = new System.Drawing.Size(456, 84);
            this.tabStrip_Nav.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            // 
            // 
            // 
            this.tabStrip_Nav.TabContentPanel.BackColor = System.Drawing.Color.White;
            this.tabStrip_Nav.TabContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabStrip_Nav.TabContentPanel.Location = new System.Drawing.Point(0, 28);
            this.tabStrip_Nav.TabContentPanel.Size = new System.Drawing.Size(456, 56);
            this.tabStrip_Nav.TabIndex = 0;
            this.tabStrip_Nav.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabStrip_Nav.Text = "tabStrip1";
            this.tabStrip_Nav.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            // 
            // balloonTip1
            // 
            this.balloonTip1.CloseButtonVisible = false;
            this.balloonTip1.DisplayOnMouseOver = false;
            // 
            // tim_Action
            // 
            this.tim_Action.Interval = 2000;
            this.tim_Action.Tick += new System.EventHandler(this.tim_Action_Tick);
            // 
            // btn_资金
            // 
            this.btn_资金.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.btn_资金.BackgroundStyle.Class = "";
            this.btn_资金.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_资金.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_资金.Image = ((System.Drawing.Image)(resources.GetObject("btn_资金.Image")));
            this.btn_资金.ImageAlignment = DevComponents.DotNetBar.eButtonImageAlignment.Left;
            this.btn_资金.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_资金.Location = new System.Drawing.Point(83, 0);
            this.btn_资金.Name = "btn_资金";
            this.btn_资金.Size = new System.Drawing.Size(76, 60);
            this.btn_资金.Style = DevComponents.DotNetBar.eDotNetBarStyle.Custom;
            this.btn_资金.TabIndex = 1;
            this.btn_资金.Text = "统计";
            this.btn_资金.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Bottom;
            this.btn_资金.MouseEnter += new System.EventHandler(this.btn_四个按钮_MouseEnter);
            this.btn_资金.MouseLeave += new System.EventHandler(this.btn_四个按钮_MouseLeave);
            this.btn_资金.Click += new System.EventHandler(this.btn_四个按钮_Click);
            // 
            // styleManagerMain
            // 
            this.styleManagerMain.ManagerColorTint = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(78)))), ((int)(((byte)(208)))));
            this.styleManagerMain.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007Blue;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.tabStrip_Nav);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(456, 84);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 6;
            // 
            // tim_TestDog
            // 
            this.tim_TestDog.Interval = 500;
            this.tim_TestDog.Tick += new System.EventHandler(this.tim_TestDog_Tick);
            // 
            // panelEx2
            // 
            this.panelEx2.BackColor = System.Drawing.Color.Transparent;
            this.panelEx2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247)))));
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.tabPanel_ToolBar);
            this.panelEx2.Controls.Add(this.btn_资金开户);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx2.Location = new System.Drawing.Point(573, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(319, 84);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(230)))), ((int)(((byte)(249)))));
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // btn_资金开户
            // 
            this.btn_资金开户.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.btn_资金开户.BackgroundStyle.Class = "";
            this.btn_资金开户.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_资金开户.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_资金开户.Image = ((System.Drawing.Image)(resources.GetObject("btn_资金开户.Image")));
            this.btn_资金开户.ImageAlignment = DevComponents.DotNetBar.eButtonImageAlignment.Left;
            this.btn_资金开户.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_资金开户.Location = new System.Drawing.Point(6, 0);
            this.btn_资金开户.Name = "btn_资金开户";
            this.btn_资金开户.Size = new System.Drawing.Size(76, 60);
            this.btn_资金开户.Style = DevComponents.DotNetBar.eDotNetBarStyle.Custom;
            this.btn_资金开户.TabIndex = 1;
            this.btn_资金开户.Text = "分支机构";
            this.btn_资金开户.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Bottom;
            this.btn_资金开户.Click += new System.EventHandler(this.btn_四个按钮_Click);
            // 
            // btn_应收
            // 
            this.btn_应收.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.btn_应收.BackgroundStyle.Class = "";
            this.btn_应收.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_应收.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_应收.Image = ((System.Drawing.Image)(resources.GetObject("btn_应收.Image")));
            this.btn_应收.ImageAlignment = DevComponents.DotNetBar.eButtonImageAlignment.Left;
            this.btn_应收.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_应收.Location = new System.Drawing.Point(161, 0);
            this.btn_应收.Name = "btn_应收";
            this.btn_应收.Size = new System.Drawing.Size(76, 60);
            this.btn_应收.Style = DevComponents.DotNetBar.eDotNetBarStyle.Custom;
            this.btn_应收.TabIndex = 1;
            this.btn_应收.Text = "分成";
            this.btn_应收.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Bottom;
            this.btn_应收.MouseEnter += new System.EventHandler(this.btn_四个按钮_MouseEnter);
            this.btn_应收.MouseLeave += new System.EventHandler(this.btn_四个按钮_MouseLeave);
            this.btn_应收.Click += new System.EventHandler(this.btn_四个按钮_Click);
            // 
            // btn_库存
            // 
            this.btn_库存.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.btn_库存.BackgroundStyle.Class = "";
            this.btn_库存.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_库存.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_库存.Image = ((System.Drawing.Image)(resources.GetObject("btn_库存.Image")));
            this.btn_库存.ImageAlignment = DevComponents.DotNetBar.eButtonImageAlignment.Left;
            this.btn_库存.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_库存.Location = new System.Drawing.Point(5, 0);
            this.btn_库存.Name = "btn_库存";
            this.btn_库存.Size = new System.Drawing.Size(76, 60);
            this.btn_库存.Style = DevComponents.DotNetBar.eDotNetBarStyle.Custom;
            this.btn_库存.TabIndex = 1;
            this.btn_库存.Text = "商户";
            this.btn_库存.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Bottom;
            this.btn_库存.MouseEnter += new System.EventHandler(this.btn_四个按钮_MouseEnter);
            this.btn_库存.MouseLeave += new System.EventHandler(this.btn_四个按钮_MouseLeave);
            this.btn_库存.Click += new System.EventHandler(this.btn_四个按钮_Click);
            // 
            // btn_应付
            // 
            this.btn_应付.BackColor = System.Drawing.Color.Transparent;
            this.btn_应付.Cursor = System.Windows.Forms.Cursors.Default;
            // 
            // 
            // 
            this.btn_应付.BackgroundStyle.Class = "";
            this.btn_应付.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_应付.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_应付.Image = ((System.Drawing.Image)(resources.GetObject("btn_应付.Image")));
            this.btn_应付.ImageAlignment = DevComponents.DotNetBar.eButtonImageAlignment.Left;
            this.btn_应付.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_应付.Location = new System.Drawing.Point(238, 0);
            this.btn_应付.Name = "btn_应付";
            this.btn_应付.Size = new System.Drawing.Size(76, 60);
            this.btn_应付.Style = DevComponents.DotNetBar.eDotNetBarStyle.Custom;
            this.btn_应付.TabIndex = 6;
            this.btn_应付.Text = "其它";
            this.btn_应付.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Bottom;
            this.btn_应付.MouseEnter += new System.EventHandler(this.btn_四个按钮_MouseEnter);
            this.btn_应付.MouseLeave += new System.EventHandler(this.btn_四个按钮_MouseLeave);
            this.btn_应付.Click += new System.EventHandler(this.btn_四个按钮_Click);
            // 
            // labelX1
            // 
            this.labelX1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.GradientAngle = 0;
            this.labelX1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labelX1.ForeColor = System.Drawing.Color.White;
            this.labelX1.Location = new System.Drawing.Point(3, 3);
            this.labelX1.Margin = new System.Windows.Forms.Padding(0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(2, 60);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 7;
            this.labelX1.Text = "";
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lb_About
            // 
            this.lb_About.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lb_About.BackgroundStyle.Class = "";
            this.lb_About.BackgroundStyle.GradientAngle = 0;
            this.lb_About.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_About.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lb_About.Location = new System.Drawing.Point(4, 4);
            this.lb_About.Name = "lb_About";
            this.lb_About.Size = new System.Drawing.Size(124, 53);
            this.lb_About.TabIndex = 8;
            this.lb_About.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lb_About.Click += new System.EventHandler(this.menu_About_Click);
            // 
            // panel_TabBg
            // 
            this.panel_TabBg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_TabBg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel_TabBg.Controls.Add(this.m_MainMenu);
            this.panel_TabBg.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_TabBg.Location = new System.Drawing.Point(445, 0);
            this.panel_TabBg.Name = "panel_TabBg";
            this.panel_TabBg.Size = new System.Drawing.Size(128, 84);
            this.panel_TabBg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_TabBg.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.panel_TabBg.Style.BackgroundImage = global::MainSpace.Properties.Resources.TabBg;
            this.panel_TabBg.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.panel_TabBg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_TabBg.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panel_TabBg.Style.GradientAngle = 90;
            this.panel_TabBg.TabIndex = 8;
            // 
            // m_MainMenu
            // 
            this.m_MainMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.m_MainMenu.BackColor = System.Drawing.SystemColors.Control;
            this.m_MainMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.m_MainMenu.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_MainMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.m_MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Windows,
            this.menu_Help});
            this.m_MainMenu.Location = new System.Drawing.Point(0, 0);
            this.m_MainMenu.Name = "m_MainMenu";
            this.m_MainMenu.Size = new System.Drawing.Size(128, 25);
            this.m_MainMenu.TabIndex = 4;
            this.m_MainMenu.Text = "Main Menu";
            this.m_MainMenu.Visible = false;
            // 
            // timer_定时执行云备份
            // 
            this.timer_定时执行云备份.Enabled = true;
            this.timer_定时执行云备份.Interval = 300000;
            // 
            // menu_Windows
            // 
            this.menu_Windows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Windows1,
            this.toolStripSeparator3,
            this.menu_Windows2,
            this.menu_Windows3});
            this.menu_Windows.Name = "menu_Windows";
            this.menu_Windows.Size = new System.Drawing.Size(64, 21);
            this.menu_Windows.Text = "窗口(&W)";
            // 
            // menu_Windows1
            // 
            this.menu_Windows1.Name = "menu_Windows1";
            this.menu_Windows1.Size = new System.Drawing.Size(144, 22);
            this.menu_Windows1.Text = "水平平铺(&T)";
            this.menu_Windows1.Click += new System.EventHandler(this.menu_Windows1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(122, 22);
            this.toolStripMenuItem2.Text = "水平";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.menu_Windows1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(141, 6);
            // 
            // menu_Windows2
            // 
            this.menu_Windows2.Name = "menu_Windows2";
            this.menu_Windows2.Size = new System.Drawing.Size(144, 22);
            this.menu_Windows2.Text = "层叠平铺(&C)";
            this.menu_Windows2.Click += new System.EventHandler(this.menu_Windows2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(122, 22);
            this.toolStripMenuItem3.Text = "垂直";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.menu_Windows2_Click);
            // 
            // menu_Windows3
            // 
            this.menu_Windows3.Name = "menu_Windows3";
            this.menu_Windows3.Size = new System.Drawing.Size(144, 22);
            this.menu_Windows3.Text = "垂直平铺(&V)";
            this.menu_Windows3.Click += new System.EventHandler(this.menu_Windows3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(122, 22);
            this.toolStripMenuItem4.Text = "自动平铺";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.menu_Windows3_Click);
            // 
            // menu_Calculator
            // 
            this.menu_Calculator.Name = "menu_Calculator";
            this.menu_Calculator.Size = new System.Drawing.Size(133, 22);
            this.menu_Calculator.Text = "计算器(&C)";
            this.menu_Calculator.Click += new System.EventHandler(this.menu_Calculator_Click);
            // 
            // menu_Help
            // 
            this.menu_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Calculator,
            this.menu_Register,
            this.toolStripSeparator1,
            this.menu_About});
            this.menu_Help.Name = "menu_Help";
            this.menu_Help.Size = new System.Drawing.Size(61, 21);
            this.menu_Help.Text = "帮助(&H)";
            // 
            // menu_Register
            // 
            this.menu_Register.Name = "menu_Register";
            this.menu_Register.Size = new System.Drawing.Size(133, 22);
            this.menu_Register.Text = "注册(&R)";
            this.menu_Register.Click += new System.EventHandler(this.menu_Register_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(130, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(119, 6);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(214, 84);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 8;
            // 
            // tabPanel_ToolBar
            // 
            this.tabPanel_ToolBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.tabPanel_ToolBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.tabPanel_ToolBar.Controls.Add(this.btn_库存);
            this.tabPanel_ToolBar.Controls.Add(this.btn_资金);
            this.tabPanel_ToolBar.Controls.Add(this.btn_应收);
            this.tabPanel_ToolBar.Controls.Add(this.btn_应付);
            this.tabPanel_ToolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabPanel_ToolBar.Location = new System.Drawing.Point(0, 0);
            this.tabPanel_ToolBar.Name = "tabPanel_ToolBar";
            this.tabPanel_ToolBar.Size = new System.Drawing.Size(319, 60);
            this.tabPanel_ToolBar.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.tabPanel_ToolBar.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(230)))), ((int)(((byte)(249)))));
            this.tabPanel_ToolBar.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabPanel_ToolBar.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabPanel_ToolBar.Style.GradientAngle = 90;
            this.tabPanel_ToolBar.TabIndex = 0;
            // 
            // menu_About
            // 
            this.menu_About.Name = "menu_About";
            this.menu_About.Size = new System.Drawing.Size(133, 22);
            this.menu_About.Text = "关于(&A)";
            this.menu_About.Click += new System.EventHandler(this.menu_About_Click);
            // 
            // backgroundWorker_宣传
            // 
            this.backgroundWorker_宣传.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_宣传_DoWork);
            this.backgroundWorker_宣传.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_宣传_RunWorkerCompleted);
            // 
            // menu_导航
            // 
            this.menu_导航.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_Close,
            this.toolStripSeparator2,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.menu_导航.Name = "menu_导航";
            this.menu_导航.Size = new System.Drawing.Size(123, 98);
            // 
            // MenuItem_Close
            // 
            this.MenuItem_Close.Name = "MenuItem_Close";
            this.MenuItem_Close.Size = new System.Drawing.Size(122, 22);
            this.MenuItem_Close.Text = "关闭";
            this.MenuItem_Close.Click += new System.EventHandler(this.MenuItem_Close_Click);
            // 
            // bar_Status
            // 
            this.bar_Status.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
            this.bar_Status.AntiAlias = true;
            this.bar_Status.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar_Status.DockSide = DevComponents.DotNetBar.eDockSide.Bottom;
            this.bar_Status.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
            this.bar_Status.GrabImage = ((System.Drawing.Image)(resources.GetObject("bar_Status.GrabImage")));
            this.bar_Status.GrabImageSize = 16;
            this.bar_Status.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem_日期,
            this.labelItem_操作员,
            this.labelItem_数据库,
            this.labelItem_提示信息,
            this.labelItem_公司});
            this.bar_Status.ItemSpacing = 2;
            this.bar_Status.Location = new System.Drawing.Point(0, 448);
            this.bar_Status.MinimumSize = new System.Drawing.Size(114, 23);
            this.bar_Status.Name = "bar_Status";
            this.bar_Status.PaddingBottom = 3;
            this.bar_Status.PaddingLeft = 3;
            this.bar_Status.PaddingRight = 3;
            this.bar_Status.PaddingTop = 5;
            this.bar_Status.SelectedDockTab = -1;
            this.bar_Status.Size = new System.Drawing.Size(892, 25);
            this.bar_Status.Stretch = true;
            this.bar_Status.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar_Status.TabIndex = 13;
            this.bar_Status.TabStop = false;
            this.bar_Status.Text = "数据层状态栏";
            this.bar_Status.Visible = false;
            // 
            // labelItem_日期
            // 
            this.labelItem_日期.MinSize = new System.Drawing.Size(100, 4);
            this.labelItem_日期.Name = "labelItem_日期";
            this.labelItem_日期.PaddingHorizontal = 8;
            this.labelItem_日期.Width = 120;
            // 
            // labelItem_操作员
            // 
            this.labelItem_操作员.BackStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(70)))), ((int)(((byte)(71)))));
            this.labelItem_操作员.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.labelItem_操作员.MinSize = new System.Drawing.Size(100, 4);
            this.labelItem_操作员.Name = "labelItem_操作员";
            this.labelItem_操作员.PaddingHorizontal = 8;
            this.labelItem_操作员.Width = 120;
            // 
            // labelItem_数据库
            // 
            this.labelItem_数据库.BackStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(70)))), ((int)(((byte)(71)))));
            this.labelItem_数据库.FixedSize = new System.Drawing.Size(500, 21);
            this.labelItem_数据库.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.labelItem_数据库.MinScaleSize = 60;
            this.labelItem_数据库.MinSize = new System.Drawing.Size(100, 4);
            this.labelItem_数据库.Name = "labelItem_数据库";
            this.labelItem_数据库.PaddingHorizontal = 8;
            this.labelItem_数据库.Width = 500;
            // 
            // labelItem_公司
            // 
            this.labelItem_公司.BackStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(70)))), ((int)(((byte)(71)))));
            this.labelItem_公司.FixedSize = new System.Drawing.Size(200, 21);
            this.labelItem_公司.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.labelItem_公司.MinSize = new System.Drawing.Size(100, 4);
            this.labelItem_公司.Name = "labelItem_公司";
            this.labelItem_公司.PaddingHorizontal = 8;
            this.labelItem_公司.Width = 200;
            this.labelItem_公司.Click += new System.EventHandler(this.labelItem_公司_Click);
            // 
            // labelItem_提示信息
            // 
            this.labelItem_提示信息.BackStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(70)))), ((int)(((byte)(71)))));
            this.labelItem_提示信息.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.labelItem_提示信息.MinSize = new System.Drawing.Size(100, 4);
            this.labelItem_提示信息.Name = "labelItem_提示信息";
            this.labelItem_提示信息.PaddingHorizontal = 8;
            this.labelItem_提示信息.Width = 120;
            // 
            // MainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(892, 473);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panel_TabBg);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.bar_Status);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.m_MainMenu;
            this.Name = "MainForm";
            this.Text = "主界面";
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.LocationChanged += new System.EventHandler(this.MainForm_LocationChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.MdiChildActivate += new System.EventHandler(this.MainForm_MdiChildActivate);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panel_TabBg.ResumeLayout(false);
            this.m_MainMenu.ResumeLayout(false);
            this.menu_导航.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar_Status)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.TabStrip tabStrip_Nav;
        private DevComponents.DotNetBar.BalloonTip balloonTip1;
        private System.Windows.Forms.Timer tim_Action;
        private DevComponents.DotNetBar.ButtonX btn_资金;
        private DevComponents.DotNetBar.StyleManager styleManagerMain;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Timer tim_TestDog;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btn_资金开户;
        private DevComponents.DotNetBar.ButtonX btn_应收;
        private DevComponents.DotNetBar.ButtonX btn_库存;
        private DevComponents.DotNetBar.ButtonX btn_应付;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lb_About;
        private DevComponents.DotNetBar.PanelEx panel_TabBg;
        private System.Windows.Forms.MenuStrip m_MainMenu;
        private System.Windows.Forms.Timer timer_定时执行云备份;
        private System.Windows.Forms.ToolStripMenuItem menu_Windows;
        private System.Windows.Forms.ToolStripMenuItem menu_Windows1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menu_Windows2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem menu_Windows3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem menu_Calculator;
        private System.Windows.Forms.ToolStripMenuItem menu_Help;
        private System.Windows.Forms.ToolStripMenuItem menu_Register;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx tabPanel_ToolBar;
        private System.Windows.Forms.ToolStripMenuItem menu_About;
        private System.ComponentModel.BackgroundWorker backgroundWorker_宣传;
        private System.Windows.Forms.ContextMenuStrip menu_导航;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Close;
        private DevComponents.DotNetBar.Bar bar_Status;
        private DevComponents.DotNetBar.LabelItem labelItem_日期;
        private DevComponents.DotNetBar.LabelItem labelItem_操作员;
        private DevComponents.DotNetBar.LabelItem labelItem_数据库;
        private DevComponents.DotNetBar.LabelItem labelItem_公司;
        private DevComponents.DotNetBar.LabelItem labelItem_提示信息;
        private System.ComponentModel.BackgroundWorker backgroundWorker_备份到云;


    }
}
