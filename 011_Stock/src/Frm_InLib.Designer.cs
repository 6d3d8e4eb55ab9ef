using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_InLib : Frame.FrmBaseFrame
    {
        public Frm_InLib()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("草稿票据", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("入库票据", System.Windows.Forms.HorizontalAlignment.Left);
            this.components = new System.ComponentModel.Container();
            this.tabPanel_框架 = new System.Windows.Forms.TableLayoutPanel();
            this.panel_left = new System.Windows.Forms.Panel();
            this.panel_right = new System.Windows.Forms.Panel();
            this.lstv_草稿 = new System.Windows.Forms.ListView();
            this.lstv_已入库 = new System.Windows.Forms.ListView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开 = new DevComponents.DotNetBar.ButtonX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rb_今天 = new System.Windows.Forms.RadioButton();
            this.rb_昨天 = new System.Windows.Forms.RadioButton();
            this.rb_指定日期 = new System.Windows.Forms.RadioButton();
            this.dtp_日期 = new System.Windows.Forms.DateTimePicker();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn_查看 = new DevComponents.DotNetBar.ButtonX();
            this.btn_反审核 = new DevComponents.DotNetBar.ButtonX();
            this.btn_刷新 = new DevComponents.DotNetBar.ButtonX();
            this.btn_入库查询 = new DevComponents.DotNetBar.ButtonX();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.tabPanel_框架.SuspendLayout();
            this.panel_left.SuspendLayout();
            this.panel_right.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabPanel_框架);
            this.panel_Main.Size = new System.Drawing.Size(860, 428);
            // 
            // tabPanel_框架
            // 
            this.tabPanel_框架.ColumnCount = 2;
            this.tabPanel_框架.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tabPanel_框架.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tabPanel_框架.Controls.Add(this.panel_left, 0, 0);
            this.tabPanel_框架.Controls.Add(this.panel_right, 1, 0);
            this.tabPanel_框架.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanel_框架.Name = "tabPanel_框架";
            this.tabPanel_框架.RowCount = 1;
            this.tabPanel_框架.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // panel_left
            // 
            this.panel_left.Controls.Add(this.lstv_草稿);
            this.panel_left.Controls.Add(this.panel2);
            this.panel_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_left.Name = "panel_left";
            // 
            // lstv_草稿
            // 
            listViewGroup1.Name = "lstg_草稿";
            this.lstv_草稿.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] { listViewGroup1 });
            this.lstv_草稿.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_草稿.LargeImageList = this.imageListMain;
            this.lstv_草稿.Name = "lstv_草稿";
            this.lstv_草稿.TileSize = new System.Drawing.Size(225, 100);
            this.lstv_草稿.View = System.Windows.Forms.View.Tile;
            this.lstv_草稿.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_草稿_MouseDoubleClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_删除);
            this.panel2.Controls.Add(this.btn_打开);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(424, 36);
            // 
            // btn_打开
            // 
            this.btn_打开.Location = new System.Drawing.Point(8, 6);
            this.btn_打开.Name = "btn_打开";
            this.btn_打开.Size = new System.Drawing.Size(75, 25);
            this.btn_打开.Text = "打开";
            this.btn_打开.Click += new System.EventHandler(this.btn_打开_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.Location = new System.Drawing.Point(90, 6);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(75, 25);
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // panel_right
            // 
            this.panel_right.Controls.Add(this.lstv_已入库);
            this.panel_right.Controls.Add(this.panel4);
            this.panel_right.Controls.Add(this.panel3);
            this.panel_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_right.Name = "panel_right";
            // 
            // lstv_已入库
            // 
            listViewGroup2.Name = "lstg_入库";
            this.lstv_已入库.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] { listViewGroup2 });
            this.lstv_已入库.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_已入库.LargeImageList = this.imageListMain;
            this.lstv_已入库.Name = "lstv_已入库";
            this.lstv_已入库.TileSize = new System.Drawing.Size(225, 100);
            this.lstv_已入库.View = System.Windows.Forms.View.Tile;
            this.lstv_已入库.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_已入库_MouseDoubleClick);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dtp_日期);
            this.panel3.Controls.Add(this.rb_指定日期);
            this.panel3.Controls.Add(this.rb_昨天);
            this.panel3.Controls.Add(this.rb_今天);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(424, 32);
            // 
            // rb_今天
            // 
            this.rb_今天.Checked = true;
            this.rb_今天.Location = new System.Drawing.Point(8, 6);
            this.rb_今天.Name = "rb_今天";
            this.rb_今天.Size = new System.Drawing.Size(55, 20);
            this.rb_今天.Text = "今天";
            this.rb_今天.CheckedChanged += new System.EventHandler(this.rb_日期_CheckedChanged);
            // 
            // rb_昨天
            // 
            this.rb_昨天.Location = new System.Drawing.Point(66, 6);
            this.rb_昨天.Name = "rb_昨天";
            this.rb_昨天.Size = new System.Drawing.Size(55, 20);
            this.rb_昨天.Text = "昨天";
            this.rb_昨天.CheckedChanged += new System.EventHandler(this.rb_日期_CheckedChanged);
            // 
            // rb_指定日期
            // 
            this.rb_指定日期.Location = new System.Drawing.Point(124, 6);
            this.rb_指定日期.Name = "rb_指定日期";
            this.rb_指定日期.Size = new System.Drawing.Size(80, 20);
            this.rb_指定日期.Text = "指定日期";
            this.rb_指定日期.CheckedChanged += new System.EventHandler(this.rb_日期_CheckedChanged);
            // 
            // dtp_日期
            // 
            this.dtp_日期.Enabled = false;
            this.dtp_日期.Location = new System.Drawing.Point(208, 5);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(120, 21);
            this.dtp_日期.ValueChanged += new System.EventHandler(this.dtp_日期_ValueChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btn_入库查询);
            this.panel4.Controls.Add(this.btn_刷新);
            this.panel4.Controls.Add(this.btn_反审核);
            this.panel4.Controls.Add(this.btn_查看);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(424, 36);
            // 
            // btn_查看
            // 
            this.btn_查看.Location = new System.Drawing.Point(8, 6);
            this.btn_查看.Name = "btn_查看";
            this.btn_查看.Size = new System.Drawing.Size(75, 25);
            this.btn_查看.Text = "查看";
            this.btn_查看.Click += new System.EventHandler(this.btn_查看_Click);
            // 
            // btn_反审核
            // 
            this.btn_反审核.Location = new System.Drawing.Point(90, 6);
            this.btn_反审核.Name = "btn_反审核";
            this.btn_反审核.Size = new System.Drawing.Size(75, 25);
            this.btn_反审核.Text = "反审核";
            this.btn_反审核.Click += new System.EventHandler(this.btn_反审核_Click);
            // 
            // btn_刷新
            // 
            this.btn_刷新.Location = new System.Drawing.Point(172, 6);
            this.btn_刷新.Name = "btn_刷新";
            this.btn_刷新.Size = new System.Drawing.Size(75, 25);
            this.btn_刷新.Text = "刷新";
            this.btn_刷新.Click += new System.EventHandler(this.btn_刷新_Click);
            // 
            // btn_入库查询
            // 
            this.btn_入库查询.Location = new System.Drawing.Point(254, 6);
            this.btn_入库查询.Name = "btn_入库查询";
            this.btn_入库查询.Size = new System.Drawing.Size(75, 25);
            this.btn_入库查询.Text = "入库查询";
            this.btn_入库查询.Click += new System.EventHandler(this.btn_入库查询_Click);
            // 
            // imageListMain
            // 
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListMain.ImageSize = new System.Drawing.Size(32, 32);
            // 
            // Frm_InLib
            // 
            this.ClientSize = new System.Drawing.Size(860, 468);
            this.Name = "Frm_InLib";
            this.Load += new System.EventHandler(this.Frm_InLib_Load);
            this.tabPanel_框架.ResumeLayout(false);
            this.panel_left.ResumeLayout(false);
            this.panel_right.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageListMain;
        private System.Windows.Forms.TableLayoutPanel tabPanel_框架;
        private System.Windows.Forms.Panel panel_left;
        private System.Windows.Forms.Panel panel_right;
        private System.Windows.Forms.ListView lstv_草稿;
        private System.Windows.Forms.ListView lstv_已入库;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_打开;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rb_今天;
        private System.Windows.Forms.RadioButton rb_昨天;
        private System.Windows.Forms.RadioButton rb_指定日期;
        private System.Windows.Forms.DateTimePicker dtp_日期;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.ButtonX btn_查看;
        private DevComponents.DotNetBar.ButtonX btn_反审核;
        private DevComponents.DotNetBar.ButtonX btn_刷新;
        private DevComponents.DotNetBar.ButtonX btn_入库查询;
    }
}
