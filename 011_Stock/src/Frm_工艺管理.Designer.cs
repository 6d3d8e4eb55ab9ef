using System.Windows.Forms;

namespace Stock
{
    // Written from the code of Frm_工艺管理 (no designer file came with it; its fields are in
    // Frm_工艺管理.Controls.cs): only the controls its code uses, the template list columns as its code
    // names them.
    public partial class Frm_工艺管理
    {

        // Column names read by Set_赋值_数组 (production-step details).
        private static class cols
        {
            public const string 机台编号 = "机台编号";
            public const string 工序编号 = "工序编号";
            public const string 工序名称 = "工序名称";
            public const string 工序价格 = "工序价格";
            public const string 副数 = "副数";
            public const string 平均工作报酬 = "平均工作报酬";
            public const string 备注 = "备注";
            public const string 记录 = "记录";
        }

        public Frm_工艺管理()
        {
            InitializeComponent();
            Array_明细 = new string[2, 8];
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_模板 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab_记录 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_up = new System.Windows.Forms.Panel();
            this.panel_down = new System.Windows.Forms.Panel();
            this.dgv_main = new Frame.DataGridViewEx();
            this.dgv_双窗口 = new Frame.DataGridViewEx();
            this.dgv_加工前明细 = new Frame.DataGridViewEx();
            this.dgv_加工后明细 = new Frame.DataGridViewEx();
            this.dgv_加工记录 = new Frame.DataGridViewEx();
            this.dgvToolButton_单窗口 = new Frame.MyControls.dgvToolButton();
            this.dgvToolButton_双窗口 = new Frame.MyControls.dgvToolButton();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
            this.txt_合计 = new Frame.TextBoxLine();
            this.txt_加工记录合计 = new Frame.TextBoxLine();
            this.txt_品名 = new Frame.TextNumBox();
            this.txt_品名或拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dtp_日期 = new Common.DateInterval();
            this.chk_显示停用工艺 = new System.Windows.Forms.CheckBox();
            this.chk_批量删除 = new System.Windows.Forms.CheckBox();
            this.radio_单窗口显示 = new System.Windows.Forms.RadioButton();
            this.radio_双窗口显示 = new System.Windows.Forms.RadioButton();
            this.btn_新增模板 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改模板 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除模板 = new DevComponents.DotNetBar.ButtonX();
            this.btn_复制新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_加工 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.btn_模板查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查找 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // tabControl1
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControlPanel1.TabItem = this.tab_模板;
            this.tabControlPanel1.Dock = DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tab_记录;
            this.tabControlPanel2.Dock = DockStyle.Fill;
            this.tab_模板.AttachedControl = this.tabControlPanel1;
            this.tab_模板.Text = "工艺模板";
            this.tab_记录.AttachedControl = this.tabControlPanel2;
            this.tab_记录.Text = "加工记录";
            this.tabControl1.Tabs.Add(this.tab_模板);
            this.tabControl1.Tabs.Add(this.tab_记录);
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // panel_up: the buttons and filters of the template page
            this.panel_up.Dock = DockStyle.Top;
            this.panel_up.Height = 64;
            this.btn_新增模板.Name = "btn_新增模板";
            this.btn_新增模板.Text = "新增模板";
            this.btn_新增模板.Location = new System.Drawing.Point(5, 5);
            this.btn_新增模板.Size = new System.Drawing.Size(75, 25);
            this.btn_新增模板.Click += new System.EventHandler(this.btn_新增模板_Click);
            this.panel_up.Controls.Add(this.btn_新增模板);
            this.btn_修改模板.Name = "btn_修改模板";
            this.btn_修改模板.Text = "修改模板";
            this.btn_修改模板.Location = new System.Drawing.Point(85, 5);
            this.btn_修改模板.Size = new System.Drawing.Size(75, 25);
            this.btn_修改模板.Click += new System.EventHandler(this.btn_修改模板_Click);
            this.panel_up.Controls.Add(this.btn_修改模板);
            this.btn_删除模板.Name = "btn_删除模板";
            this.btn_删除模板.Text = "删除模板";
            this.btn_删除模板.Location = new System.Drawing.Point(165, 5);
            this.btn_删除模板.Size = new System.Drawing.Size(75, 25);
            this.btn_删除模板.Click += new System.EventHandler(this.bnt_删除模板_Click);
            this.panel_up.Controls.Add(this.btn_删除模板);
            this.btn_复制新增.Name = "btn_复制新增";
            this.btn_复制新增.Text = "复制新增";
            this.btn_复制新增.Location = new System.Drawing.Point(245, 5);
            this.btn_复制新增.Size = new System.Drawing.Size(75, 25);
            this.btn_复制新增.Click += new System.EventHandler(this.btn_复制新增_Click);
            this.panel_up.Controls.Add(this.btn_复制新增);
            this.btn_加工.Name = "btn_加工";
            this.btn_加工.Text = "加工";
            this.btn_加工.Location = new System.Drawing.Point(325, 5);
            this.btn_加工.Size = new System.Drawing.Size(75, 25);
            this.btn_加工.Click += new System.EventHandler(this.btn_加工_Click);
            this.panel_up.Controls.Add(this.btn_加工);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Text = "打印";
            this.btn_打印.Location = new System.Drawing.Point(405, 5);
            this.btn_打印.Size = new System.Drawing.Size(75, 25);
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            this.panel_up.Controls.Add(this.btn_打印);
            this.btn_模板查询.Name = "btn_模板查询";
            this.btn_模板查询.Text = "查询";
            this.btn_模板查询.Location = new System.Drawing.Point(485, 5);
            this.btn_模板查询.Size = new System.Drawing.Size(75, 25);
            this.btn_模板查询.Click += new System.EventHandler(this.btn_模板查询_Click);
            this.panel_up.Controls.Add(this.btn_模板查询);
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Location = new System.Drawing.Point(5, 35);
            this.txt_品名.Size = new System.Drawing.Size(100, 23);
            this.panel_up.Controls.Add(this.txt_品名);
            this.chk_显示停用工艺.Name = "chk_显示停用工艺";
            this.chk_显示停用工艺.Location = new System.Drawing.Point(110, 35);
            this.chk_显示停用工艺.Size = new System.Drawing.Size(100, 23);
            this.panel_up.Controls.Add(this.chk_显示停用工艺);
            this.chk_显示停用工艺.Text = "显示停用工艺";
            this.chk_批量删除.Name = "chk_批量删除";
            this.chk_批量删除.Location = new System.Drawing.Point(215, 35);
            this.chk_批量删除.Size = new System.Drawing.Size(100, 23);
            this.panel_up.Controls.Add(this.chk_批量删除);
            this.chk_批量删除.Text = "批量删除";
            this.radio_单窗口显示.Name = "radio_单窗口显示";
            this.radio_单窗口显示.Location = new System.Drawing.Point(320, 35);
            this.radio_单窗口显示.Size = new System.Drawing.Size(100, 23);
            this.panel_up.Controls.Add(this.radio_单窗口显示);
            this.radio_单窗口显示.Text = "单窗口显示";
            this.radio_双窗口显示.Name = "radio_双窗口显示";
            this.radio_双窗口显示.Location = new System.Drawing.Point(425, 35);
            this.radio_双窗口显示.Size = new System.Drawing.Size(100, 23);
            this.panel_up.Controls.Add(this.radio_双窗口显示);
            this.radio_双窗口显示.Text = "双窗口显示";
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Location = new System.Drawing.Point(530, 35);
            this.txt_合计.Size = new System.Drawing.Size(100, 23);
            this.panel_up.Controls.Add(this.txt_合计);
            this.dgvToolButton_单窗口.Name = "dgvToolButton_单窗口";
            this.dgvToolButton_单窗口.Location = new System.Drawing.Point(635, 35);
            this.dgvToolButton_单窗口.Size = new System.Drawing.Size(100, 23);
            this.panel_up.Controls.Add(this.dgvToolButton_单窗口);
            this.dgvToolButton_单窗口.Text = "表格";
            this.dgvToolButton_双窗口.Name = "dgvToolButton_双窗口";
            this.dgvToolButton_双窗口.Location = new System.Drawing.Point(740, 35);
            this.dgvToolButton_双窗口.Size = new System.Drawing.Size(100, 23);
            this.panel_up.Controls.Add(this.dgvToolButton_双窗口);
            this.dgvToolButton_双窗口.Text = "表格";
            this.radio_单窗口显示.Checked = true;
            this.dgvToolButton_单窗口.dgv_Using = this.dgv_main;
            this.dgvToolButton_双窗口.dgv_Using = this.dgv_双窗口;
            this.dgvToolButton_双窗口.Visible = false;
            this.txt_品名.KeyDown += new KeyEventHandler(this.txt_品名_KeyDown);
            this.chk_显示停用工艺.CheckedChanged += new System.EventHandler(this.chk_显示停用工艺_CheckedChanged);
            this.chk_批量删除.CheckedChanged += new System.EventHandler(this.chk_批量删除_CheckedChanged);
            this.radio_单窗口显示.CheckedChanged += new System.EventHandler(this.radio_单窗口显示_CheckedChanged);
            // dgv_main: one row per template, columns as refreshDgv_工艺模板 fills them
            this.dgv_main.Name = "dgv_main";
            this.dgv_main.Dock = DockStyle.Fill;
            this.dgv_main.ReadOnly = true;
            this.dgv_main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_main.Columns.Add(new DataGridViewTextBoxColumn { Name = "编号", HeaderText = "编号", Visible = true });
            this.dgv_main.Columns.Add(new DataGridViewTextBoxColumn { Name = "品名", HeaderText = "工艺名称", Visible = true });
            this.dgv_main.Columns.Add(new DataGridViewTextBoxColumn { Name = "状态", HeaderText = "状态", Visible = true });
            this.dgv_main.Columns.Add(new DataGridViewTextBoxColumn { Name = "投料明细", HeaderText = "投料明细", Visible = true });
            this.dgv_main.Columns.Add(new DataGridViewTextBoxColumn { Name = "投料加工费", HeaderText = "投料加工费", Visible = true });
            this.dgv_main.Columns.Add(new DataGridViewTextBoxColumn { Name = "投料备注", HeaderText = "投料备注", Visible = true });
            this.dgv_main.Columns.Add(new DataGridViewTextBoxColumn { Name = "成品明细", HeaderText = "成品明细", Visible = true });
            this.dgv_main.Columns.Add(new DataGridViewTextBoxColumn { Name = "成品加工费", HeaderText = "成品加工费", Visible = true });
            this.dgv_main.Columns.Add(new DataGridViewTextBoxColumn { Name = "成品备注", HeaderText = "成品备注", Visible = true });
            this.dgv_main.Columns.Add(new DataGridViewTextBoxColumn { Name = "功能标识查询", HeaderText = "功能标识查询", Visible = false });
            this.dgv_main.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_main_CellDoubleClick);
            // dgv_双窗口 and the two detail grids show the columns of their queries
            this.dgv_双窗口.Name = "dgv_双窗口";
            this.dgv_双窗口.Dock = DockStyle.Fill;
            this.dgv_双窗口.Visible = false;
            this.dgv_双窗口.ReadOnly = true;
            this.dgv_双窗口.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_双窗口.SelectionChanged += new System.EventHandler(this.dgv_双窗口_SelectionChanged);
            this.panel_down.Dock = DockStyle.Bottom;
            this.panel_down.Height = 200;
            this.panel_down.Visible = false;
            this.dgv_加工前明细.Name = "dgv_加工前明细";
            this.dgv_加工前明细.Dock = DockStyle.Left;
            this.dgv_加工前明细.Width = 400;
            this.dgv_加工后明细.Name = "dgv_加工后明细";
            this.dgv_加工后明细.Dock = DockStyle.Fill;
            this.panel_down.Controls.Add(this.dgv_加工后明细);
            this.panel_down.Controls.Add(this.dgv_加工前明细);
            this.tabControlPanel1.Controls.Add(this.dgv_main);
            this.tabControlPanel1.Controls.Add(this.dgv_双窗口);
            this.tabControlPanel1.Controls.Add(this.panel_down);
            this.tabControlPanel1.Controls.Add(this.panel_up);
            // the records page
            this.dtp_日期.Location = new System.Drawing.Point(5, 5);
            this.txt_品名或拼音码.Location = new System.Drawing.Point(330, 5);
            this.txt_品名或拼音码.Size = new System.Drawing.Size(120, 23);
            this.btn_查找.Name = "btn_查找";
            this.btn_查找.Text = "查找";
            this.btn_查找.Location = new System.Drawing.Point(455, 5);
            this.btn_查找.Size = new System.Drawing.Size(75, 25);
            this.btn_查找.Click += new System.EventHandler(this.btn_查找_Click);
            this.dgvToolButton2.Location = new System.Drawing.Point(535, 5);
            this.dgvToolButton2.dgv_Using = this.dgv_加工记录;
            this.txt_加工记录合计.Location = new System.Drawing.Point(620, 5);
            this.txt_加工记录合计.Size = new System.Drawing.Size(200, 23);
            this.dgv_加工记录.Name = "dgv_加工记录";
            this.dgv_加工记录.Location = new System.Drawing.Point(0, 40);
            this.dgv_加工记录.Size = new System.Drawing.Size(1000, 500);
            this.dgv_加工记录.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgv_加工记录.Columns.Add(new DataGridViewTextBoxColumn { Name = "类别", HeaderText = "类别" });
            this.dgv_加工记录.Columns.Add(new DataGridViewTextBoxColumn { Name = "加工费", HeaderText = "加工费" });
            this.dgv_加工记录.Sorted += new System.EventHandler(this.dgv_加工记录_Sorted);
            this.tabControlPanel2.Controls.Add(this.dtp_日期);
            this.tabControlPanel2.Controls.Add(this.txt_品名或拼音码);
            this.tabControlPanel2.Controls.Add(this.btn_查找);
            this.tabControlPanel2.Controls.Add(this.dgvToolButton2);
            this.tabControlPanel2.Controls.Add(this.txt_加工记录合计);
            this.tabControlPanel2.Controls.Add(this.dgv_加工记录);
            // Frm_工艺管理
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.tabControl1);
            this.Name = "Frm_工艺管理";
            this.Text = "工艺管理";
            this.Load += new System.EventHandler(this.Frm_工艺管理_Load);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
