/*
 * Wraps every derived window in a shared frame: a caption bar with a close button and a navigation
 * button, a main panel, DPI font scaling and an optional business-navigation layer driven by
 * NativeConfig and the Native singleton. When NativeConfig.is_启用 is set, the constructor registers
 * Ctrl+O and Ctrl+E as hotkeys, WndProc routes them to the navigation editor or the
 * current-control picker, and Shown and FormClosed report the window to Native. Picking a
 * navigation menu item starts a Native run, and the navigation button's text holds the run state
 * until finishCallBack resets it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame
{
    public class FrmBaseFrame : Form, ICommand
    {
        /// <summary>
        /// Copied from the parameters in Execute; stays empty for a form opened any other way.
        /// </summary>
        protected string FunctionName = "";
        public ControlParameters InParameters;
        /// <summary>
        /// Screen DPI divided by 96, shared by all forms; -1 means not yet measured, so ZoomInit
        /// reads the DPI only once per process.
        /// </summary>
        private static float zoomProportion = -1;
        /// <summary>
        /// Set by ZoomInit so a form's font is never scaled twice.
        /// </summary>
        public bool hasZoom;
        private System.Reflection.PropertyInfo _PropertyInfo;

        #region 初始化

        /// <summary>
        /// Holds the Native singleton fetched when a navigation menu item is clicked.
        /// </summary>
        private Native native;

        /// <summary>
        /// In design mode the navigation setup is skipped. Otherwise load_配置文件 reads this.Handle,
        /// which creates the window handle here in the constructor.
        /// </summary>
        public FrmBaseFrame()
        { 
            InitializeComponent();
            if (DesignMode)
            {
                return;
            }

            load_配置文件();

        }

        /// <summary>
        /// Scaling runs before base.OnLoad, so Load handlers in derived forms already see the
        /// adjusted font.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            ZoomInit(this); 
            base.OnLoad(e);
        }

        public static void ZoomInit(Form frm)
        {
            if (zoomProportion < 0)
            {
                // Graphics from a zero handle measures the desktop's DPI, not this form's.
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    zoomProportion = g.DpiX/96;
                }
            }

            if (frm is FrmBaseFrame)
            {
                var frmBase = (FrmBaseFrame) frm;
                // The guard applies only to FrmBaseFrame forms; any other Form passed in is scaled
                // again on each call.
                if (frmBase.hasZoom)
                {
                    return;
                }

                frmBase.hasZoom = true;
            }

            // Turns off WinForms automatic scaling, leaving the font change below as the only DPI
            // adjustment.
            frm.AutoScaleMode = AutoScaleMode.None;

            // Example: at 144 DPI the proportion is 1.5, so the 10.5pt base font becomes 7pt; at
            // 96 DPI it is unchanged.
            frm.Font = new Font(frm.Font.FontFamily, frm.Font.SizeInPoints/zoomProportion);
        }
        #endregion

        #region 打开窗体 Execute(object obj_MainForm, ControlParameters Parameters)

        public void Execute(object obj_MainForm, ControlParameters Parameters)
        {
            this.InParameters = Parameters;
            // The caller must pass the main form as obj_MainForm for MDI windows, because it is
            // cast to Form.
            if (Parameters.isMdiWindow)
            {
                MdiParent = (Form)obj_MainForm;
            }
            // An empty caption keeps the designer or derived-class title.
            if (Parameters.Caption != "")
            {
                this.Text = Parameters.Caption;
            }
            this.FunctionName = Parameters.FunctionName;
            if (Parameters.isModalWindow)
            {
                // ShowDialog blocks until the dialog closes, and the return skips the
                // maximize-and-Show path.
                this.ShowDialog();
                return;
            }
            this.WindowState = FormWindowState.Maximized;
            this.Show();
        }

        #endregion

        #region 关闭窗体按钮

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 界面切换效果SetAll_双缓存

        /// <summary>
        /// 窗体的所有控件设置为双缓存(否则切换表时会闪动)
        /// ======调用:窗体Load中调用此方法
        /// </summary>
        protected void SetAll_双缓存()
        {
            // SetStyle only affects this form, so child controls get their DoubleBuffered flag set
            // through reflection below.
            this.DoubleBuffered = true;
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint |
                          System.Windows.Forms.ControlStyles.AllPaintingInWmPaint |
                          System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            // DoubleBuffered is not public on Control, so the non-public instance property is
            // fetched once and reused for every child.
            _PropertyInfo = this.GetType().GetProperty("DoubleBuffered",
                System.Reflection.BindingFlags.Instance |
                System.Reflection.BindingFlags.NonPublic);
            foreach (System.Windows.Forms.Control control in this.Controls)
            {
                _PropertyInfo.SetValue(control, true, null);
                if (!control.HasChildren)
                {
                    continue;
                }
                SearchControl(control);
            }
        }
        /// <summary>
        /// 递归设置子控件的双缓存
        /// </summary>
        private void SearchControl(System.Windows.Forms.Control Ctrl)
        {
            foreach (System.Windows.Forms.Control control1 in Ctrl.Controls)
            {
                _PropertyInfo.SetValue(control1, true, null);
                if (!control1.HasChildren)
                {
                    continue;
                }
                SearchControl(control1);
            }
        }
        #endregion

        #region 调试================

        private void lb_Caption_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The debug window opens only on a right-button double-click inside the caption's
            // top-left 10×10 pixels.
            if (e.X >= 10 || e.Y >= 10 || e.Button != MouseButtons.Right)
            {
                return;
            }

            Frm_调试信息 frm = new Frm_调试信息(this.GetType().FullName);
            frm.Show();
        }
        #endregion
        #region IDE 业务导航

        private void FrmBaseFrame_Shown(object sender, EventArgs e)
        {
            FrmBaseFrame_Shown_导航();
        }

        /// <summary>
        /// 窗体关闭停止导航
        /// </summary>
        private void FrmBaseFrame_FormClosed(object sender, FormClosedEventArgs e)
        {
            FrmBaseFrame_FormClosed_导航();

        }

        private void btn_导航_Click(object sender, EventArgs e)
        {
            // "◀" means no run is active, so the click drops the menu below the button. Any other
            // text stops the current Native run and restores "◀".
            if (btn_导航.Text == "◀")
            {
                MenuMain_导航.Show(btn_导航, 0, btn_导航.Height);
                return;
            }
            btn_导航.Text = "◀";
            Native.getInstance().stop();
        }

        private void set_当前控件()
        {
            // Only in confirmed-menu mode is the focused control handed to the already open
            // builder.
            if (NativeConfig.is_确定菜单)
            {
                var c = NativeConfig.GetFocusedControl();
                FrmD_NativeBuilder.getInsance().setFoucus(c);
            }

        }

        private void show_导航编辑() 
        {
            try
            {
                string type = "";
                string title = "";
                Control v = null;
                // In confirmed-menu mode the form, type and title saved earlier in NativeConfig
                // are reused. Otherwise they come from the focused control's form and are saved
                // for later calls.
                if (NativeConfig.is_确定菜单)
                {
                    v = NativeConfig.currentFormControl;

                    type = NativeConfig.moudle_type;
                    title = NativeConfig.moudle_formTitle;
                }
                else
                {
                    Control c = NativeConfig.GetFocusedControl();
                    if (c == null)
                    {
                        MessageBox.Show("请先选择一个控件");
                        return;
                    }
                    v = c.FindForm();
                    type = v.GetType().ToString();
                    title = NativeConfig.getFormTitle(v);
                    NativeConfig.moudle_type = type;
                    NativeConfig.moudle_formTitle = title;
                    NativeConfig.currentFormControl = v;
                }


                FrmD_NativeBuilder frm = FrmD_NativeBuilder.getInstance(title, type, v);
                // TopMost keeps the builder above the form being edited.
                frm.TopMost = true;
                frm.Show();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void load_配置文件()
         {
 
             if (!NativeConfig.is_启用)
             {
                 return;
             }

             // KeyPreview is turned on only when a builder instance already exists.
             if (FrmD_NativeBuilder.getInsance() != null)
             {
                 this.KeyPreview = true;
             }

            // IDs 100 and 110 are the values ProcessHotkey matches, so both sides must change
            // together.
            HotKey.Do_设定热键(this.Handle, KeyModifiers.Control, Keys.O, 100);
            HotKey.Do_设定热键(this.Handle, KeyModifiers.Control, Keys.E, 110);
            NativeConfig.Load_配置文件();
        }


        protected override void WndProc(ref Message m)
        { 
            int Msg = m.Msg;
            // Message 17 is answered with 1 and never reaches the base handler.
            if (Msg == 17)
            {
                m.Result = (IntPtr)1;
                return;
            }

            // Message 786 is consumed here and goes to ProcessHotkey instead of the base handler.
            if (Msg == 786)
            {
                ProcessHotkey(m);
                return;
            }

            base.WndProc(ref m);
        }       

        private void ProcessHotkey(Message m)
        {
            IntPtr wParam = m.WParam;
            // wParam carries the hotkey ID given at registration and is parsed through its string
            // form.
            int num = DataType.strToInt(wParam.ToString());
            switch (num)
            {
                case 100:
                    show_导航编辑();
                    return;
                case 110:
                    set_当前控件();
                    return;
                default:
                    return;
            }
        }

        #endregion

        #region 业务导航组件代码

        private void FrmBaseFrame_FormClosed_导航()
        {
            if (!NativeConfig.is_启用)
            { 
                return;
            }

            // Native is told about the form that owns the focused control. When nothing has focus,
            // it is not told at all.
            Control v = NativeConfig.GetFocusedControl();

            if (v == null)
            { 
                return;
            }

            Native.getInstance().set_突然关闭窗口(v.FindForm());
            
        }

        private void FrmBaseFrame_Shown_导航()
        {
            if (!NativeConfig.is_启用)
            {
                return;
            }

            string title = NativeConfig.getFormTitle(this);
            // The current form is found through btn_Close.
            Control v = NativeConfig.getCurrentForm(btn_Close);

            if (v != null)
            {
                string type = NativeConfig.getKey(v);

                if (NativeConfig.getInstance().isHaveMenu(type))
                {
                    btn_导航.Visible = true;
                    // Clearing also removes the designer's separator, so the menu holds only the
                    // items for this form's key.
                    MenuMain_导航.Items.Clear();

                    var items = NativeConfig.getInstance().getMenutItems(type);

                    foreach (var item in items)
                    {              
                        ToolStripMenuItem menu = new ToolStripMenuItem(); 
                        
                        //菜单名称
                        menu.Name = item;
                        menu.Text = item;

                        // Every item shares one handler, which uses the item text as the name of
                        // the navigation to run.
                        menu.Click += new System.EventHandler(toolStripMenuItem2_Click);
                        MenuMain_导航.Items.Add(menu);
                    }
                }
            }

            // Runs whether or not a menu was built, including when v is null.
            Native.getInstance().startNewForm(NativeConfig.getKey(v), title, v);

            if (!NativeConfig.is_确定菜单)
            {
                return;
            }

            // The navigation home form never opens the editor automatically.
            if (this.GetType() == typeof(FrmH_业务导航.Frm业务导航首页))
            {
                return;
            }

            show_导航编辑();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStrip = (ToolStripMenuItem)sender;
            
            native = Native.getInstance();

            // The callback is set before start so that finishCallBack can restore "◀" when the run
            // ends.
            native.callBack = new finishCallBack(this.finishCallBack);
            native.start(NativeConfig.getKey(NativeConfig.getCurrentForm(btn_Close)), 
                toolStrip.Text , NativeConfig.getCurrentForm(btn_Close));
            // The button text is set to "■", which btn_导航_Click treats as an active run.
            this.btn_导航.Text ="■";
                
        }

        /// <summary>
        /// Resets the navigation button to its idle text, which btn_導航_Click reads as "no run
        /// active".
        /// </summary>
        public void finishCallBack()
        {
            this.btn_导航.Text = "◀";
        }
        #endregion


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() 
		{
            this.components = new System.ComponentModel.Container();
            this.MenuMain_导航 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolstrip_导航菜单 = new System.Windows.Forms.ToolStripSeparator();
            this.balloonTipBase = new DevComponents.DotNetBar.BalloonTip();
            this.panel_Top = new DevComponents.DotNetBar.PanelEx();
            this.panel_基类布局1 = new System.Windows.Forms.Panel();
            this.btn_导航 = new DevComponents.DotNetBar.ButtonX();
            this.panel_基类布局6 = new System.Windows.Forms.Panel();
            this.panel_基类布局3 = new System.Windows.Forms.Panel();
            this.panel_Close = new System.Windows.Forms.Panel();
            this.btn_Close = new DevComponents.DotNetBar.ButtonX();
            this.panel_基类布局5 = new System.Windows.Forms.Panel();
            this.panel_基类布局4 = new System.Windows.Forms.Panel();
            this.panel_基类布局2 = new System.Windows.Forms.Panel();
            this.lb_Caption = new System.Windows.Forms.Label();
            this.panel_Main = new DevComponents.DotNetBar.PanelEx();
            this.MenuMain_导航.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_基类布局1.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuMain_导航
            // 
            this.MenuMain_导航.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstrip_导航菜单});
            this.MenuMain_导航.Name = "MenuMain_导航";
            this.MenuMain_导航.Size = new System.Drawing.Size(61, 10);
            // 
            // toolstrip_导航菜单
            // 
            this.toolstrip_导航菜单.Name = "toolstrip_导航菜单";
            this.toolstrip_导航菜单.Size = new System.Drawing.Size(57, 6);
            // 
            // balloonTipBase
            // 
            this.balloonTipBase.AlertAnimation = DevComponents.DotNetBar.eAlertAnimation.LeftToRight;
            this.balloonTipBase.DefaultBalloonWidth = 200;
            this.balloonTipBase.ShowBalloonOnFocus = true;
            this.balloonTipBase.ShowCloseButton = false;
            // 
            // panel_Top
            // 
            this.panel_Top.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Top.Controls.Add(this.panel_基类布局1);
            this.panel_Top.Controls.Add(this.panel_Close);
            this.panel_Top.Controls.Add(this.lb_Caption);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(547, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.TabIndex = 10;
            // 
            // panel_基类布局1
            // 
            this.panel_基类布局1.Controls.Add(this.btn_导航);
            this.panel_基类布局1.Controls.Add(this.panel_基类布局6);
            this.panel_基类布局1.Controls.Add(this.panel_基类布局3);
            this.panel_基类布局1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_基类布局1.Location = new System.Drawing.Point(423, 0);
            this.panel_基类布局1.Name = "panel_基类布局1";
            this.panel_基类布局1.Size = new System.Drawing.Size(34, 40);
            this.panel_基类布局1.TabIndex = 9;
            this.panel_基类布局1.Visible = false;
            // 
            // btn_导航
            // 
            this.btn_导航.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导航.ContextMenuStrip = this.MenuMain_导航;
            this.btn_导航.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_导航.Location = new System.Drawing.Point(0, 9);
            this.btn_导航.Name = "btn_导航";
            this.btn_导航.Size = new System.Drawing.Size(34, 26);
            this.btn_导航.TabIndex = 8;
            this.btn_导航.Text = "◀";
            this.btn_导航.Visible = false;
            this.btn_导航.Click += new System.EventHandler(this.btn_导航_Click);
            // 
            // panel_基类布局6
            // 
            this.panel_基类布局6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_基类布局6.Location = new System.Drawing.Point(0, 35);
            this.panel_基类布局6.Name = "panel_基类布局6";
            this.panel_基类布局6.Size = new System.Drawing.Size(34, 5);
            this.panel_基类布局6.TabIndex = 2;
            // 
            // panel_基类布局3
            // 
            this.panel_基类布局3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_基类布局3.Location = new System.Drawing.Point(0, 0);
            this.panel_基类布局3.Name = "panel_基类布局3";
            this.panel_基类布局3.Size = new System.Drawing.Size(34, 9);
            this.panel_基类布局3.TabIndex = 1;
            // 
            // panel_Close
            // 
            this.panel_Close.BackColor = System.Drawing.Color.Transparent;
            this.panel_Close.Controls.Add(this.btn_Close);
            this.panel_Close.Controls.Add(this.panel_基类布局5);
            this.panel_Close.Controls.Add(this.panel_基类布局4);
            this.panel_Close.Controls.Add(this.panel_基类布局2);
            this.panel_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Close.Location = new System.Drawing.Point(457, 0);
            this.panel_Close.Name = "panel_Close";
            this.panel_Close.Size = new System.Drawing.Size(90, 40);
            this.panel_Close.TabIndex = 8;
            // 
            // btn_Close
            // 
            this.btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Close.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Close.Location = new System.Drawing.Point(0, 9);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(82, 26);
            this.btn_Close.TabIndex = 7;
            this.btn_Close.Text = "关闭 X";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // panel_基类布局5
            // 
            this.panel_基类布局5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_基类布局5.Location = new System.Drawing.Point(82, 9);
            this.panel_基类布局5.Name = "panel_基类布局5";
            this.panel_基类布局5.Size = new System.Drawing.Size(8, 26);
            this.panel_基类布局5.TabIndex = 2;
            // 
            // panel_基类布局4
            // 
            this.panel_基类布局4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_基类布局4.Location = new System.Drawing.Point(0, 35);
            this.panel_基类布局4.Name = "panel_基类布局4";
            this.panel_基类布局4.Size = new System.Drawing.Size(90, 5);
            this.panel_基类布局4.TabIndex = 1;
            // 
            // panel_基类布局2
            // 
            this.panel_基类布局2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_基类布局2.Location = new System.Drawing.Point(0, 0);
            this.panel_基类布局2.Name = "panel_基类布局2";
            this.panel_基类布局2.Size = new System.Drawing.Size(90, 9);
            this.panel_基类布局2.TabIndex = 0;
            // 
            // lb_Caption
            // 
            this.lb_Caption.BackColor = System.Drawing.Color.Transparent;
            this.lb_Caption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Caption.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Caption.Location = new System.Drawing.Point(0, 0);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.Size = new System.Drawing.Size(547, 40);
            this.lb_Caption.TabIndex = 0;
            this.lb_Caption.Text = "设置当前窗口标题";
            this.lb_Caption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Caption.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lb_Caption_MouseDoubleClick);
            // 
            // panel_Main
            // 
            this.panel_Main.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(0, 40);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(547, 234);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 11;
            // 
            // FrmBaseFrame
            // 
            this.ClientSize = new System.Drawing.Size(547, 274);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Top);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmBaseFrame";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmBaseFrame";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBaseFrame_FormClosed);
            this.Shown += new System.EventHandler(this.FrmBaseFrame_Shown);
            this.MenuMain_导航.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_基类布局1.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip MenuMain_导航;
        private System.Windows.Forms.ToolStripSeparator toolstrip_导航菜单;
        protected DevComponents.DotNetBar.BalloonTip balloonTipBase;
        protected DevComponents.DotNetBar.PanelEx panel_Top;
        protected System.Windows.Forms.Panel panel_Close;
        /// <summary>
        /// Its Text doubles as run state: "◀" when idle, "■" while a navigation runs.
        /// </summary>
        protected DevComponents.DotNetBar.ButtonX btn_导航;
        protected DevComponents.DotNetBar.ButtonX btn_Close;
        public System.Windows.Forms.Label lb_Caption;
        protected DevComponents.DotNetBar.PanelEx panel_Main;
        private System.Windows.Forms.Panel panel_基类布局1;
        private System.Windows.Forms.Panel panel_基类布局2;
        private System.Windows.Forms.Panel panel_基类布局6;
        private System.Windows.Forms.Panel panel_基类布局3;
        private System.Windows.Forms.Panel panel_基类布局5;
        private System.Windows.Forms.Panel panel_基类布局4;
    }
}
