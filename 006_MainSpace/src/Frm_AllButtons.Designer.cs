using System.Collections.Generic;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace MainSpace
{
    /// <summary>
    /// The designer half of the button desktop, which the project lacks: the controls and the
    /// fields that Frm_AllButtons' code and MainForm use, with their handlers wired.
    /// </summary>
    partial class Frm_AllButtons
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>The main window that holds this desktop (set by MainForm.Reload_整个界面).</summary>
        public MainForm FrmMain;
        /// <summary>Buttons are dragged and frame-selected only while this is true.</summary>
        public bool isEditMode = false;
        private int old_x = 0;
        private int old_y = 0;
        private LabelX lbCur = null;
        private int _OrderNumber = 0;
        private List<string> lst_QQ;
        private bool isLoadOK = false;
        private FrmQ_查询商品信息 _FrmQ查询商品信息 = null;

        /// <summary>Function buttons of the menu entries (MyButton), laid out by MainForm.</summary>
        public System.Windows.Forms.Panel panel_Main;
        /// <summary>First-level navigation labels, one per top menu entry.</summary>
        public System.Windows.Forms.Panel panel_Nav;
        public System.Windows.Forms.Panel panel_期初建账;
        private System.Windows.Forms.Panel panel_Intr;
        private System.Windows.Forms.PictureBox pic_Lines;
        public System.Windows.Forms.PictureBox pic_流程图;
        public System.Windows.Forms.Label lab_关联功能;
        private ButtonX btn_提醒;
        public ButtonX btn_在线客服;
        public ButtonX btn_Help;
        public ButtonX btn_计算器;
        private ButtonX btn_注册;
        private TextBoxX txt_查询商品信息;
        private BalloonTip balloon_Help;
        private System.ComponentModel.BackgroundWorker bw_Main;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Main = new System.Windows.Forms.Panel();
            this.panel_Nav = new System.Windows.Forms.Panel();
            this.panel_期初建账 = new System.Windows.Forms.Panel();
            this.panel_Intr = new System.Windows.Forms.Panel();
            this.pic_Lines = new System.Windows.Forms.PictureBox();
            this.pic_流程图 = new System.Windows.Forms.PictureBox();
            this.lab_关联功能 = new System.Windows.Forms.Label();
            this.btn_提醒 = new ButtonX();
            this.btn_在线客服 = new ButtonX();
            this.btn_Help = new ButtonX();
            this.btn_计算器 = new ButtonX();
            this.btn_注册 = new ButtonX();
            this.txt_查询商品信息 = new TextBoxX();
            this.balloon_Help = new BalloonTip();
            this.bw_Main = new System.ComponentModel.BackgroundWorker();
            this.panel_Main.SuspendLayout();
            this.panel_Intr.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Nav
            // 
            this.panel_Nav.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Nav.Width = 192;
            this.panel_Nav.Name = "panel_Nav";
            // 
            // pic_流程图
            // 
            this.pic_流程图.Location = new System.Drawing.Point(10, 10);
            this.pic_流程图.Size = new System.Drawing.Size(760, 420);
            this.pic_流程图.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pic_流程图.Name = "pic_流程图";
            // 
            // panel_期初建账
            // 
            this.panel_期初建账.Location = new System.Drawing.Point(10, 10);
            this.panel_期初建账.Size = new System.Drawing.Size(760, 420);
            this.panel_期初建账.Visible = false;
            this.panel_期初建账.Name = "panel_期初建账";
            // 
            // pic_Lines
            // 
            this.pic_Lines.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_Lines.Size = new System.Drawing.Size(0, 0);
            this.pic_Lines.Visible = false;
            this.pic_Lines.Name = "pic_Lines";
            this.pic_Lines.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_Lines_MouseMove);
            // 
            // lab_关联功能
            // 
            this.lab_关联功能.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.lab_关联功能.Size = new System.Drawing.Size(150, 20);
            this.lab_关联功能.Text = "关联功能";
            this.lab_关联功能.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_关联功能.Visible = false;
            this.lab_关联功能.Name = "lab_关联功能";
            // 
            // panel_Main
            // 
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Controls.Add(this.lab_关联功能);
            this.panel_Main.Controls.Add(this.pic_Lines);
            this.panel_Main.Controls.Add(this.panel_期初建账);
            this.panel_Main.Controls.Add(this.pic_流程图);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Main_MouseDown);
            this.panel_Main.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Main_MouseMove);
            this.panel_Main.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Main_MouseUp);
            // 
            // txt_查询商品信息
            // 
            this.txt_查询商品信息.Location = new System.Drawing.Point(8, 8);
            this.txt_查询商品信息.Size = new System.Drawing.Size(200, 21);
            this.txt_查询商品信息.WatermarkText = "商品速查";
            this.txt_查询商品信息.Name = "txt_查询商品信息";
            this.txt_查询商品信息.TextChanged += new System.EventHandler(this.txt_查询商品信息_TextChanged);
            this.txt_查询商品信息.MouseEnter += new System.EventHandler(this.txt_查询商品信息_MouseEnter);
            this.txt_查询商品信息.MouseLeave += new System.EventHandler(this.txt_查询商品信息_MouseLeave);
            this.txt_查询商品信息.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_查询商品信息_KeyDown);
            // 
            // btn_提醒
            // 
            this.btn_提醒.Location = new System.Drawing.Point(220, 6);
            this.btn_提醒.Size = new System.Drawing.Size(90, 24);
            this.btn_提醒.Visible = false;
            this.btn_提醒.Name = "btn_提醒";
            this.btn_提醒.Click += new System.EventHandler(this.btn_提醒_Click);
            // 
            // btn_计算器
            // 
            this.btn_计算器.Location = new System.Drawing.Point(320, 6);
            this.btn_计算器.Size = new System.Drawing.Size(60, 24);
            this.btn_计算器.Text = "计算器";
            this.btn_计算器.Name = "btn_计算器";
            this.btn_计算器.Click += new System.EventHandler(this.btn_计算器_Click);
            // 
            // btn_注册
            // 
            this.btn_注册.Location = new System.Drawing.Point(390, 6);
            this.btn_注册.Size = new System.Drawing.Size(60, 24);
            this.btn_注册.Text = "注册";
            this.btn_注册.Name = "btn_注册";
            this.btn_注册.Click += new System.EventHandler(this.btn_注册_Click);
            // 
            // btn_Help
            // 
            this.btn_Help.Location = new System.Drawing.Point(460, 6);
            this.btn_Help.Size = new System.Drawing.Size(60, 24);
            this.btn_Help.Text = "帮助";
            this.btn_Help.Name = "btn_Help";
            this.btn_Help.Click += new System.EventHandler(this.btn_Help_Click);
            // 
            // btn_在线客服
            // 
            this.btn_在线客服.Location = new System.Drawing.Point(530, 6);
            this.btn_在线客服.Size = new System.Drawing.Size(80, 24);
            this.btn_在线客服.Text = "在线客服";
            this.btn_在线客服.Name = "btn_在线客服";
            this.btn_在线客服.Click += new System.EventHandler(this.btn_在线客服_LinkClicked);
            this.btn_在线客服.MouseEnter += new System.EventHandler(this.btn_在线客服_MouseEnter);
            this.btn_在线客服.MouseLeave += new System.EventHandler(this.btn_在线客服_MouseLeave);
            // 
            // panel_Intr
            // 
            this.panel_Intr.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Intr.Height = 36;
            this.panel_Intr.Controls.Add(this.txt_查询商品信息);
            this.panel_Intr.Controls.Add(this.btn_提醒);
            this.panel_Intr.Controls.Add(this.btn_计算器);
            this.panel_Intr.Controls.Add(this.btn_注册);
            this.panel_Intr.Controls.Add(this.btn_Help);
            this.panel_Intr.Controls.Add(this.btn_在线客服);
            this.panel_Intr.Name = "panel_Intr";
            this.panel_Intr.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel_Intr_MouseDoubleClick);
            // 
            // balloon_Help
            // 
            this.balloon_Help.AutoCloseTimeOut = 0;
            // 
            // bw_Main
            // 
            this.bw_Main.WorkerReportsProgress = true;
            this.bw_Main.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_Main_DoWork);
            this.bw_Main.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bw_Main_ProgressChanged);
            this.bw_Main.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_Main_RunWorkerCompleted);
            // 
            // Frm_AllButtons
            // 
            this.ClientSize = new System.Drawing.Size(980, 560);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Intr);
            this.Controls.Add(this.panel_Nav);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Name = "Frm_AllButtons";
            this.Text = "桌面";
            this.Load += new System.EventHandler(this.Frm_AllButtons_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Intr.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
