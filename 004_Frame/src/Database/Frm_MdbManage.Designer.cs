using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Frame.Database
{
    /// <summary>
    /// The window's construction, which no piece of it holds: the four tabs (sets, backup and
    /// restore, one-key U-disk backup, cloud backup) with the controls and handlers the other
    /// pieces use, and the small message helpers they call.
    /// </summary>
    public partial class Frm_MdbManage
    {
        public Frm_MdbManage()
        {
            InitializeComponent();
            // The file tools work in the single-machine database file's folder (ConnectMsg's
            // dirPath) and join names to it by concatenation; the backup folder is the setting's.
            _DBPath = global_Set.AppStartPath + "/";
            do_设置新备份路径();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_数据库管理 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new TabControlPanel();
            this.tabItem_数据库管理 = new TabItem(this.components);
            this.tabControlPanel1 = new TabControlPanel();
            this.tabItem_数据库备份还原 = new TabItem(this.components);
            this.Panel_备份到U盘 = new TabControlPanel();
            this.tabItem_U盘一键备份还原 = new TabItem(this.components);
            this.tabControlPanel3 = new TabControlPanel();
            this.tabItem_备份到云 = new TabItem(this.components);
            this.dgv_帐套 = new DataGridViewX();
            this.帐套名称 = new DataGridViewTextBoxColumn();
            this.创建时间 = new DataGridViewTextBoxColumn();
            this.当前帐套 = new DataGridViewTextBoxColumn();
            this.btn_新建数据库 = new ButtonX();
            this.btn_删除数据库 = new ButtonX();
            this.btn_压缩数据库 = new ButtonX();
            this.btn_设为当前帐套 = new ButtonX();
            this.label1 = new Label();
            this.cb_数据库_备份还原 = new ComboBoxEx();
            this.dgv_所有备份 = new DataGridViewX();
            this.文件名 = new DataGridViewTextBoxColumn();
            this.日期 = new DataGridViewTextBoxColumn();
            this.btn_备份帐套 = new ButtonX();
            this.btn_还原帐套 = new ButtonX();
            this.btn_删除备份 = new ButtonX();
            this.btn_打开备份目录 = new ButtonX();
            this.label2 = new Label();
            this.lb_DB_BakPath = new Label();
            this.label3 = new Label();
            this.cb_数据库_U盘备份还原 = new ComboBoxEx();
            this.label4 = new Label();
            this.cb_U盘列表 = new ComboBoxEx();
            this.btn_刷新U盘列表 = new ButtonX();
            this.btn_一键备份 = new ButtonX();
            this.btn_一键还原 = new ButtonX();
            this.btn_手工还原_备份到U盘 = new ButtonX();
            this.image_U盘 = new PictureBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.cb_数据库_备份到云 = new ComboBoxEx();
            this.dgv_备份到云 = new DataGridViewX();
            this.ID = new DataGridViewTextBoxColumn();
            this.Subject = new DataGridViewTextBoxColumn();
            this.size = new DataGridViewTextBoxColumn();
            this.Date = new DataGridViewTextBoxColumn();
            this.btn_刷新 = new ButtonX();
            this.btn_备份到云 = new ButtonX();
            this.btn_从云还原 = new ButtonX();
            this.btn_删除云备份 = new ButtonX();
            this.label10 = new Label();
            this.backgroundWorker_U盘备份 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_U盘还原 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_备份到云 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_从云还原 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_刷新云备份 = new System.ComponentModel.BackgroundWorker();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab_数据库管理
            // 
            this.tab_数据库管理.Dock = DockStyle.Fill;
            this.tab_数据库管理.Controls.Add(this.tabControlPanel2);
            this.tab_数据库管理.Controls.Add(this.tabControlPanel1);
            this.tab_数据库管理.Controls.Add(this.Panel_备份到U盘);
            this.tab_数据库管理.Controls.Add(this.tabControlPanel3);
            this.tab_数据库管理.Tabs.Add(this.tabItem_数据库管理);
            this.tab_数据库管理.Tabs.Add(this.tabItem_数据库备份还原);
            this.tab_数据库管理.Tabs.Add(this.tabItem_U盘一键备份还原);
            this.tab_数据库管理.Tabs.Add(this.tabItem_备份到云);
            this.tab_数据库管理.Name = "tab_数据库管理";
            AttachTab(this.tabControlPanel2, this.tabItem_数据库管理, "帐套管理");
            AttachTab(this.tabControlPanel1, this.tabItem_数据库备份还原, "备份还原");
            AttachTab(this.Panel_备份到U盘, this.tabItem_U盘一键备份还原, "U盘一键备份还原");
            AttachTab(this.tabControlPanel3, this.tabItem_备份到云, "备份到云");
            // 
            // 帐套管理
            // 
            SetGrid(this.dgv_帐套, new Rectangle(10, 10, 460, 300), this.帐套名称, "帐套名称", this.创建时间, "创建时间", this.当前帐套, "当前帐套");
            SetButton(this.btn_新建数据库, "新建帐套", 480, 10, this.btn_新建帐套_Click);
            SetButton(this.btn_删除数据库, "删除帐套", 480, 45, this.btn_删除帐套_Click);
            SetButton(this.btn_压缩数据库, "压缩帐套", 480, 80, this.btn_压缩帐套_Click);
            SetButton(this.btn_设为当前帐套, "设为当前帐套", 480, 115, this.btn_设为当前帐套_Click);
            this.tabControlPanel2.Controls.AddRange(new Control[] { this.dgv_帐套, this.btn_新建数据库, this.btn_删除数据库, this.btn_压缩数据库, this.btn_设为当前帐套 });
            // 
            // 备份还原
            // 
            SetLabel(this.label1, "帐套", 10, 13);
            this.cb_数据库_备份还原.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_数据库_备份还原.SetBounds(70, 10, 200, 21);
            this.cb_数据库_备份还原.SelectedIndexChanged += new EventHandler(this.cb_数据库_SelectedIndexChanged);
            SetGrid(this.dgv_所有备份, new Rectangle(10, 40, 460, 240), this.文件名, "文件名", this.日期, "日期");
            SetButton(this.btn_备份帐套, "备份帐套", 480, 40, this.btn_备份帐套_Click);
            SetButton(this.btn_还原帐套, "还原帐套", 480, 75, this.btn_还原帐套_Click);
            SetButton(this.btn_删除备份, "删除备份", 480, 110, this.btn_删除备份_Click);
            SetButton(this.btn_打开备份目录, "打开备份目录", 480, 145, this.btn_打开备份目录_Click);
            SetLabel(this.label2, "备份目录", 10, 290);
            SetLabel(this.lb_DB_BakPath, "", 70, 290);
            this.lb_DB_BakPath.Width = 400;
            this.tabControlPanel1.Controls.AddRange(new Control[] { this.label1, this.cb_数据库_备份还原, this.dgv_所有备份, this.btn_备份帐套, this.btn_还原帐套, this.btn_删除备份, this.btn_打开备份目录, this.label2, this.lb_DB_BakPath });
            // 
            // U盘一键备份还原
            // 
            SetLabel(this.label3, "帐套", 10, 13);
            this.cb_数据库_U盘备份还原.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_数据库_U盘备份还原.SetBounds(70, 10, 200, 21);
            SetLabel(this.label4, "U盘", 10, 48);
            this.cb_U盘列表.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_U盘列表.SetBounds(70, 45, 200, 21);
            SetButton(this.btn_刷新U盘列表, "刷新U盘列表", 280, 44, this.btn_刷新U盘列表_Click);
            SetButton(this.btn_一键备份, "一键备份", 70, 90, this.btn_一键备份_Click);
            SetButton(this.btn_一键还原, "一键还原", 170, 90, this.btn_一键还原_Click);
            SetButton(this.btn_手工还原_备份到U盘, "手工还原", 270, 90, this.btn_手工还原_U盘_Click);
            this.image_U盘.SetBounds(400, 10, 48, 48);
            this.image_U盘.SizeMode = PictureBoxSizeMode.Zoom;
            SetLabel(this.label5, "", 10, 140);
            SetLabel(this.label6, "", 10, 165);
            SetLabel(this.label8, "", 10, 190);
            this.Panel_备份到U盘.Controls.AddRange(new Control[] { this.label3, this.cb_数据库_U盘备份还原, this.label4, this.cb_U盘列表, this.btn_刷新U盘列表, this.btn_一键备份, this.btn_一键还原, this.btn_手工还原_备份到U盘, this.image_U盘, this.label5, this.label6, this.label8 });
            // 
            // 备份到云
            // 
            SetLabel(this.label9, "帐套", 10, 13);
            this.cb_数据库_备份到云.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_数据库_备份到云.SetBounds(70, 10, 200, 21);
            SetGrid(this.dgv_备份到云, new Rectangle(10, 40, 460, 240), this.ID, "ID", this.Subject, "Subject", this.size, "size", this.Date, "Date");
            this.dgv_备份到云.AutoGenerateColumns = false;
            SetButton(this.btn_刷新, "刷新", 480, 40, this.btn_刷新_Click);
            SetButton(this.btn_备份到云, "备份到云", 480, 75, this.btn_备份到云_Click);
            SetButton(this.btn_从云还原, "从云还原", 480, 110, this.btn_从云还原_Click);
            SetButton(this.btn_删除云备份, "删除云备份", 480, 145, this.btn_删除云备份_Click);
            SetLabel(this.label10, "", 10, 290);
            this.tabControlPanel3.Controls.AddRange(new Control[] { this.label9, this.cb_数据库_备份到云, this.dgv_备份到云, this.btn_刷新, this.btn_备份到云, this.btn_从云还原, this.btn_删除云备份, this.label10 });
            // 
            // backgroundWorkers
            // 
            this.backgroundWorker_U盘备份.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_备份_DoWork);
            this.backgroundWorker_U盘还原.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_还原_DoWork);
            this.backgroundWorker_备份到云.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_备份到云_DoWork);
            this.backgroundWorker_从云还原.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_从云还原_DoWork);
            this.backgroundWorker_刷新云备份.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_刷新云备份_DoWork);
            // 
            // Frm_MdbManage
            // 
            this.panel_Main.Controls.Add(this.tab_数据库管理);
            this.tab_数据库管理.BringToFront();
            this.ClientSize = new Size(620, 420);
            this.Name = "Frm_MdbManage";
            this.Text = "数据库管理";
            this.Load += new EventHandler(this.Frm_MdbManage_Load);
            this.Shown += new EventHandler(this.Frm_MdbManage_Shown);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private static void AttachTab(TabControlPanel panel, TabItem item, string text)
        {
            panel.Dock = DockStyle.Fill;
            panel.TabItem = item;
            item.AttachedControl = panel;
            item.Text = text;
        }

        private static void SetGrid(DataGridView grid, Rectangle bounds, params object[] columns)
        {
            grid.Bounds = bounds;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.ReadOnly = true;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            for (int i = 0; i + 1 < columns.Length; i += 2)
            {
                DataGridViewTextBoxColumn column = (DataGridViewTextBoxColumn)columns[i];
                column.Name = (string)columns[i + 1];
                column.HeaderText = (string)columns[i + 1];
                column.DataPropertyName = (string)columns[i + 1];
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grid.Columns.Add(column);
            }
        }

        private static void SetButton(ButtonX button, string text, int x, int y, EventHandler click)
        {
            button.Text = text;
            button.SetBounds(x, y, 110, 28);
            button.Click += click;
        }

        private static void SetLabel(Label label, string text, int x, int y)
        {
            label.Text = text;
            label.AutoSize = true;
            label.Location = new Point(x, y);
        }

        private void MsgError(string text)
        {
            MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private DialogResult sMB(string caption, string text, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons, MessageBoxIcon.Question);
        }

        private void Open_Dir(string path)
        {
            Process.Start(path);
        }
    }
}
