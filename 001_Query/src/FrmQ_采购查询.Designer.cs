namespace Query
{
    partial class FrmQ_采购查询
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabPanel_采购单 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabPanel_采购明细 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_采购单 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_采购明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dgv_票 = new System.Windows.Forms.DataGridView();
            this.col_票_入库票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_票_Col_11494 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_票_Col_11524 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_票_Col_11580 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_票_Col_11562 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_票_Col_11544 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_明细 = new System.Windows.Forms.DataGridView();
            this.col_明细_Col_9322 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_明细_Col_11878 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_明细_Col_11912 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_明细_Col_8366 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_明细_Col_11848 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_票合计 = new System.Windows.Forms.TextBox();
            this.flow_采购单 = new System.Windows.Forms.FlowLayoutPanel();
            this.dtp_日期_采购单 = new Common.DateInterval();
            this.chk_供应商 = new System.Windows.Forms.CheckBox();
            this.txt_供应商 = new System.Windows.Forms.TextBox();
            this.btn_供应商 = new DevComponents.DotNetBar.ButtonX();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new System.Windows.Forms.TextBox();
            this.lb_仓库 = new System.Windows.Forms.Label();
            this.cb_仓库 = new Common.MyComboBox();
            this.lb_票状态 = new System.Windows.Forms.Label();
            this.cb_票状态 = new System.Windows.Forms.ComboBox();
            this.lb_分组查询 = new System.Windows.Forms.Label();
            this.cb_分组查询 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Query_采购单 = new Common.MagicQuery();
            this.dgvToolButton_采购查询 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_全部明细 = new System.Windows.Forms.DataGridView();
            this.col_全部明细_Col_11868 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_全部明细_Col_9312 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_全部明细_Col_1820 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_全部明细_Col_1522 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_全部明细_Col_596 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_明细合计 = new System.Windows.Forms.TextBox();
            this.flow_采购明细 = new System.Windows.Forms.FlowLayoutPanel();
            this.dtp_日期_采购明细 = new Common.DateInterval();
            this.cb_供应商_采购明细 = new System.Windows.Forms.CheckBox();
            this.txt_供应商_采购明细 = new System.Windows.Forms.TextBox();
            this.btn_供应商_采购明细 = new DevComponents.DotNetBar.ButtonX();
            this.lb_拼音码明细 = new System.Windows.Forms.Label();
            this.txt_拼音码明细 = new System.Windows.Forms.TextBox();
            this.lb_仓库_明细 = new System.Windows.Forms.Label();
            this.cb_仓库_明细 = new Common.MyComboBox();
            this.lb_明细票状态 = new System.Windows.Forms.Label();
            this.cb_明细票状态 = new System.Windows.Forms.ComboBox();
            this.lb_分组查询_采购明细 = new System.Windows.Forms.Label();
            this.cb_分组查询_采购明细 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Query_采购明细 = new Common.MagicQuery();
            this.dgvToolButton_采购明细 = new Frame.MyControls.dgvToolButton(this.components);
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_明细)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_全部明细)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Controls.Add(this.tabControl1);
            // 
            // tabPanel_采购单
            // 
            this.tabPanel_采购单.Name = "tabPanel_采购单";
            this.tabPanel_采购单.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanel_采购单.TabItem = this.tabItem_采购单;
            this.tabControl1.Controls.Add(this.tabPanel_采购单);
            // 
            // tabPanel_采购明细
            // 
            this.tabPanel_采购明细.Name = "tabPanel_采购明细";
            this.tabPanel_采购明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanel_采购明细.TabItem = this.tabItem_采购明细;
            this.tabControl1.Controls.Add(this.tabPanel_采购明细);
            // 
            // tabItem_采购单
            // 
            this.tabItem_采购单.AttachedControl = this.tabPanel_采购单;
            this.tabItem_采购单.Text = "采购单";
            this.tabControl1.Tabs.Add(this.tabItem_采购单);
            // 
            // tabItem_采购明细
            // 
            this.tabItem_采购明细.AttachedControl = this.tabPanel_采购明细;
            this.tabItem_采购明细.Text = "采购明细";
            this.tabControl1.Tabs.Add(this.tabItem_采购明细);
            // 
            // dgv_票
            // 
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_票.ReadOnly = true;
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabPanel_采购单.Controls.Add(this.dgv_票);
            // 
            // col_票_入库票ID
            // 
            this.col_票_入库票ID.Name = "入库票ID";
            this.col_票_入库票ID.DataPropertyName = "入库票ID";
            this.col_票_入库票ID.HeaderText = "入库票ID";
            this.dgv_票.Columns.Add(this.col_票_入库票ID);
            // 
            // col_票_Col_11494
            // 
            this.col_票_Col_11494.Name = "Col_11494";
            this.col_票_Col_11494.DataPropertyName = "Col_11494";
            this.col_票_Col_11494.HeaderText = "Col_11494";
            this.dgv_票.Columns.Add(this.col_票_Col_11494);
            // 
            // col_票_Col_11524
            // 
            this.col_票_Col_11524.Name = "Col_11524";
            this.col_票_Col_11524.DataPropertyName = "Col_11524";
            this.col_票_Col_11524.HeaderText = "Col_11524";
            this.dgv_票.Columns.Add(this.col_票_Col_11524);
            // 
            // col_票_Col_11580
            // 
            this.col_票_Col_11580.Name = "Col_11580";
            this.col_票_Col_11580.DataPropertyName = "Col_11580";
            this.col_票_Col_11580.HeaderText = "Col_11580";
            this.dgv_票.Columns.Add(this.col_票_Col_11580);
            // 
            // col_票_Col_11562
            // 
            this.col_票_Col_11562.Name = "Col_11562";
            this.col_票_Col_11562.DataPropertyName = "Col_11562";
            this.col_票_Col_11562.HeaderText = "Col_11562";
            this.dgv_票.Columns.Add(this.col_票_Col_11562);
            // 
            // col_票_Col_11544
            // 
            this.col_票_Col_11544.Name = "Col_11544";
            this.col_票_Col_11544.DataPropertyName = "Col_11544";
            this.col_票_Col_11544.HeaderText = "Col_11544";
            this.dgv_票.Columns.Add(this.col_票_Col_11544);
            // 
            // dgv_明细
            // 
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv_明细.Height = 150;
            this.dgv_明细.ReadOnly = true;
            this.dgv_明细.AllowUserToAddRows = false;
            this.tabPanel_采购单.Controls.Add(this.dgv_明细);
            // 
            // col_明细_Col_9322
            // 
            this.col_明细_Col_9322.Name = "Col_9322";
            this.col_明细_Col_9322.DataPropertyName = "Col_9322";
            this.col_明细_Col_9322.HeaderText = "Col_9322";
            this.dgv_明细.Columns.Add(this.col_明细_Col_9322);
            // 
            // col_明细_Col_11878
            // 
            this.col_明细_Col_11878.Name = "Col_11878";
            this.col_明细_Col_11878.DataPropertyName = "Col_11878";
            this.col_明细_Col_11878.HeaderText = "Col_11878";
            this.dgv_明细.Columns.Add(this.col_明细_Col_11878);
            // 
            // col_明细_Col_11912
            // 
            this.col_明细_Col_11912.Name = "Col_11912";
            this.col_明细_Col_11912.DataPropertyName = "Col_11912";
            this.col_明细_Col_11912.HeaderText = "Col_11912";
            this.dgv_明细.Columns.Add(this.col_明细_Col_11912);
            // 
            // col_明细_Col_8366
            // 
            this.col_明细_Col_8366.Name = "Col_8366";
            this.col_明细_Col_8366.DataPropertyName = "Col_8366";
            this.col_明细_Col_8366.HeaderText = "Col_8366";
            this.dgv_明细.Columns.Add(this.col_明细_Col_8366);
            // 
            // col_明细_Col_11848
            // 
            this.col_明细_Col_11848.Name = "Col_11848";
            this.col_明细_Col_11848.DataPropertyName = "Col_11848";
            this.col_明细_Col_11848.HeaderText = "Col_11848";
            this.dgv_明细.Columns.Add(this.col_明细_Col_11848);
            // 
            // txt_票合计
            // 
            this.txt_票合计.Name = "txt_票合计";
            this.txt_票合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_票合计.ReadOnly = true;
            this.tabPanel_采购单.Controls.Add(this.txt_票合计);
            // 
            // flow_采购单
            // 
            this.flow_采购单.Name = "flow_采购单";
            this.flow_采购单.Dock = System.Windows.Forms.DockStyle.Top;
            this.flow_采购单.AutoSize = true;
            this.tabPanel_采购单.Controls.Add(this.flow_采购单);
            // 
            // dtp_日期_采购单
            // 
            this.dtp_日期_采购单.Name = "dtp_日期_采购单";
            this.flow_采购单.Controls.Add(this.dtp_日期_采购单);
            // 
            // chk_供应商
            // 
            this.chk_供应商.Name = "chk_供应商";
            this.chk_供应商.AutoSize = true;
            this.chk_供应商.Text = "供应商";
            this.flow_采购单.Controls.Add(this.chk_供应商);
            // 
            // txt_供应商
            // 
            this.txt_供应商.Name = "txt_供应商";
            this.txt_供应商.ReadOnly = true;
            this.flow_采购单.Controls.Add(this.txt_供应商);
            // 
            // btn_供应商
            // 
            this.btn_供应商.Name = "btn_供应商";
            this.btn_供应商.Text = "...";
            this.btn_供应商.Width = 30;
            this.flow_采购单.Controls.Add(this.btn_供应商);
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Text = "拼音码";
            this.flow_采购单.Controls.Add(this.lb_拼音码);
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Name = "txt_拼音码";
            this.flow_采购单.Controls.Add(this.txt_拼音码);
            // 
            // lb_仓库
            // 
            this.lb_仓库.Name = "lb_仓库";
            this.lb_仓库.AutoSize = true;
            this.lb_仓库.Text = "仓库";
            this.flow_采购单.Controls.Add(this.lb_仓库);
            // 
            // cb_仓库
            // 
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.ContentType = Common.EnumContentType.仓库;
            this.cb_仓库.Add_Space = true;
            this.flow_采购单.Controls.Add(this.cb_仓库);
            // 
            // lb_票状态
            // 
            this.lb_票状态.Name = "lb_票状态";
            this.lb_票状态.AutoSize = true;
            this.lb_票状态.Text = "票状态";
            this.flow_采购单.Controls.Add(this.lb_票状态);
            // 
            // cb_票状态
            // 
            this.cb_票状态.Name = "cb_票状态";
            this.cb_票状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_票状态.Items.AddRange(new object[] { "全部" });
            this.flow_采购单.Controls.Add(this.cb_票状态);
            // 
            // lb_分组查询
            // 
            this.lb_分组查询.Name = "lb_分组查询";
            this.lb_分组查询.AutoSize = true;
            this.lb_分组查询.Text = "分组";
            this.flow_采购单.Controls.Add(this.lb_分组查询);
            // 
            // cb_分组查询
            // 
            this.cb_分组查询.Name = "cb_分组查询";
            this.cb_分组查询.Items.AddRange(new object[] { "票据", "供应商", "审单人", "商品", "客户" });
            this.flow_采购单.Controls.Add(this.cb_分组查询);
            // 
            // Query_采购单
            // 
            this.Query_采购单.Name = "Query_采购单";
            this.Query_采购单.dgv_Using = this.dgv_票;
            this.flow_采购单.Controls.Add(this.Query_采购单);
            // 
            // dgvToolButton_采购查询
            // 
            this.dgvToolButton_采购查询.Name = "dgvToolButton_采购查询";
            this.dgvToolButton_采购查询.dgv_Using = this.dgv_票;
            this.dgvToolButton_采购查询.Text = "表格";
            this.flow_采购单.Controls.Add(this.dgvToolButton_采购查询);
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Text = "打印";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            this.flow_采购单.Controls.Add(this.btn_打印);
            this.btn_评价 = new DevComponents.DotNetBar.ButtonX();
            this.btn_评价.Name = "btn_评价";
            this.btn_评价.Text = "评价";
            this.btn_评价.Click += new System.EventHandler(this.btn_评价_Click);
            this.flow_采购单.Controls.Add(this.btn_评价);
            // 
            // dgv_全部明细
            // 
            this.dgv_全部明细.Name = "dgv_全部明细";
            this.dgv_全部明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_全部明细.ReadOnly = true;
            this.dgv_全部明细.AllowUserToAddRows = false;
            this.dgv_全部明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabPanel_采购明细.Controls.Add(this.dgv_全部明细);
            // 
            // col_全部明细_Col_11868
            // 
            this.col_全部明细_Col_11868.Name = "Col_11868";
            this.col_全部明细_Col_11868.DataPropertyName = "Col_11868";
            this.col_全部明细_Col_11868.HeaderText = "Col_11868";
            this.dgv_全部明细.Columns.Add(this.col_全部明细_Col_11868);
            // 
            // col_全部明细_Col_9312
            // 
            this.col_全部明细_Col_9312.Name = "Col_9312";
            this.col_全部明细_Col_9312.DataPropertyName = "Col_9312";
            this.col_全部明细_Col_9312.HeaderText = "Col_9312";
            this.dgv_全部明细.Columns.Add(this.col_全部明细_Col_9312);
            // 
            // col_全部明细_Col_1820
            // 
            this.col_全部明细_Col_1820.Name = "Col_1820";
            this.col_全部明细_Col_1820.DataPropertyName = "Col_1820";
            this.col_全部明细_Col_1820.HeaderText = "Col_1820";
            this.dgv_全部明细.Columns.Add(this.col_全部明细_Col_1820);
            // 
            // col_全部明细_Col_1522
            // 
            this.col_全部明细_Col_1522.Name = "Col_1522";
            this.col_全部明细_Col_1522.DataPropertyName = "Col_1522";
            this.col_全部明细_Col_1522.HeaderText = "Col_1522";
            this.dgv_全部明细.Columns.Add(this.col_全部明细_Col_1522);
            // 
            // col_全部明细_Col_596
            // 
            this.col_全部明细_Col_596.Name = "Col_596";
            this.col_全部明细_Col_596.DataPropertyName = "Col_596";
            this.col_全部明细_Col_596.HeaderText = "Col_596";
            this.dgv_全部明细.Columns.Add(this.col_全部明细_Col_596);
            // 
            // txt_明细合计
            // 
            this.txt_明细合计.Name = "txt_明细合计";
            this.txt_明细合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_明细合计.ReadOnly = true;
            this.tabPanel_采购明细.Controls.Add(this.txt_明细合计);
            // 
            // flow_采购明细
            // 
            this.flow_采购明细.Name = "flow_采购明细";
            this.flow_采购明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.flow_采购明细.AutoSize = true;
            this.tabPanel_采购明细.Controls.Add(this.flow_采购明细);
            // 
            // dtp_日期_采购明细
            // 
            this.dtp_日期_采购明细.Name = "dtp_日期_采购明细";
            this.flow_采购明细.Controls.Add(this.dtp_日期_采购明细);
            // 
            // cb_供应商_采购明细
            // 
            this.cb_供应商_采购明细.Name = "cb_供应商_采购明细";
            this.cb_供应商_采购明细.AutoSize = true;
            this.cb_供应商_采购明细.Text = "供应商";
            this.flow_采购明细.Controls.Add(this.cb_供应商_采购明细);
            // 
            // txt_供应商_采购明细
            // 
            this.txt_供应商_采购明细.Name = "txt_供应商_采购明细";
            this.txt_供应商_采购明细.ReadOnly = true;
            this.flow_采购明细.Controls.Add(this.txt_供应商_采购明细);
            // 
            // btn_供应商_采购明细
            // 
            this.btn_供应商_采购明细.Name = "btn_供应商_采购明细";
            this.btn_供应商_采购明细.Text = "...";
            this.btn_供应商_采购明细.Width = 30;
            this.flow_采购明细.Controls.Add(this.btn_供应商_采购明细);
            // 
            // lb_拼音码明细
            // 
            this.lb_拼音码明细.Name = "lb_拼音码明细";
            this.lb_拼音码明细.AutoSize = true;
            this.lb_拼音码明细.Text = "拼音码";
            this.flow_采购明细.Controls.Add(this.lb_拼音码明细);
            // 
            // txt_拼音码明细
            // 
            this.txt_拼音码明细.Name = "txt_拼音码明细";
            this.flow_采购明细.Controls.Add(this.txt_拼音码明细);
            // 
            // lb_仓库_明细
            // 
            this.lb_仓库_明细.Name = "lb_仓库_明细";
            this.lb_仓库_明细.AutoSize = true;
            this.lb_仓库_明细.Text = "仓库";
            this.flow_采购明细.Controls.Add(this.lb_仓库_明细);
            // 
            // cb_仓库_明细
            // 
            this.cb_仓库_明细.Name = "cb_仓库_明细";
            this.cb_仓库_明细.ContentType = Common.EnumContentType.仓库;
            this.cb_仓库_明细.Add_Space = true;
            this.flow_采购明细.Controls.Add(this.cb_仓库_明细);
            // 
            // lb_明细票状态
            // 
            this.lb_明细票状态.Name = "lb_明细票状态";
            this.lb_明细票状态.AutoSize = true;
            this.lb_明细票状态.Text = "票状态";
            this.flow_采购明细.Controls.Add(this.lb_明细票状态);
            // 
            // cb_明细票状态
            // 
            this.cb_明细票状态.Name = "cb_明细票状态";
            this.cb_明细票状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_明细票状态.Items.AddRange(new object[] { "全部" });
            this.flow_采购明细.Controls.Add(this.cb_明细票状态);
            // 
            // lb_分组查询_采购明细
            // 
            this.lb_分组查询_采购明细.Name = "lb_分组查询_采购明细";
            this.lb_分组查询_采购明细.AutoSize = true;
            this.lb_分组查询_采购明细.Text = "分组";
            this.flow_采购明细.Controls.Add(this.lb_分组查询_采购明细);
            // 
            // cb_分组查询_采购明细
            // 
            this.cb_分组查询_采购明细.Name = "cb_分组查询_采购明细";
            this.cb_分组查询_采购明细.Items.AddRange(new object[] { "票据", "供应商", "审单人", "商品", "客户" });
            this.flow_采购明细.Controls.Add(this.cb_分组查询_采购明细);
            // 
            // Query_采购明细
            // 
            this.Query_采购明细.Name = "Query_采购明细";
            this.Query_采购明细.dgv_Using = this.dgv_全部明细;
            this.flow_采购明细.Controls.Add(this.Query_采购明细);
            // 
            // dgvToolButton_采购明细
            // 
            this.dgvToolButton_采购明细.Name = "dgvToolButton_采购明细";
            this.dgvToolButton_采购明细.dgv_Using = this.dgv_全部明细;
            this.dgvToolButton_采购明细.Text = "表格";
            this.flow_采购明细.Controls.Add(this.dgvToolButton_采购明细);
            this.btn_序列号 = new DevComponents.DotNetBar.ButtonX();
            this.btn_序列号.Name = "btn_序列号";
            this.btn_序列号.Text = "序列号";
            this.btn_序列号.Click += new System.EventHandler(this.btn_序列号_Click);
            this.flow_采购明细.Controls.Add(this.btn_序列号);
            this.col_全部明细_序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_全部明细_序列号.Name = "序列号";
            this.col_全部明细_序列号.DataPropertyName = "序列号";
            this.col_全部明细_序列号.HeaderText = "序列号";
            this.dgv_全部明细.Columns.Add(this.col_全部明细_序列号);
            this.dgv_票.SelectionChanged += new System.EventHandler(this.dgv_票_SelectionChanged);
            this.btn_供应商.Click += new System.EventHandler(this.btn_供应商_Click);
            this.btn_供应商_采购明细.Click += new System.EventHandler(this.btn_供应商_采购明细_Click);
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            this.txt_拼音码明细.TextChanged += new System.EventHandler(this.txt_拼音码_明细_TextChanged);
            this.cb_分组查询.SelectedIndexChanged += new System.EventHandler(this.cb_分组查询_SelectedIndexChanged);
            this.cb_分组查询_采购明细.SelectedIndexChanged += new System.EventHandler(this.cb_分组查询_采购明细_SelectedIndexChanged);
            this.Query_采购单.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_采购单_MagicQuery查询事件);
            this.Query_采购明细.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_采购明细_MagicQuery查询事件);
            // 
            // FrmQ_采购查询
            // 
            this.lb_Caption.Text = "采购查询";
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "FrmQ_采购查询";
            this.Text = "采购查询";
            this.Load += new System.EventHandler(this.FrmQ_采购查询_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_明细)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_全部明细)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabPanel_采购单;
        private DevComponents.DotNetBar.TabControlPanel tabPanel_采购明细;
        private DevComponents.DotNetBar.TabItem tabItem_采购单;
        private DevComponents.DotNetBar.TabItem tabItem_采购明细;
        private System.Windows.Forms.DataGridView dgv_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_票_入库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_票_Col_11494;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_票_Col_11524;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_票_Col_11580;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_票_Col_11562;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_票_Col_11544;
        private System.Windows.Forms.DataGridView dgv_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_明细_Col_9322;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_明细_Col_11878;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_明细_Col_11912;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_明细_Col_8366;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_明细_Col_11848;
        private System.Windows.Forms.TextBox txt_票合计;
        private System.Windows.Forms.FlowLayoutPanel flow_采购单;
        private Common.DateInterval dtp_日期_采购单;
        private System.Windows.Forms.CheckBox chk_供应商;
        private System.Windows.Forms.TextBox txt_供应商;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private System.Windows.Forms.Label lb_拼音码;
        private System.Windows.Forms.TextBox txt_拼音码;
        private System.Windows.Forms.Label lb_仓库;
        private Common.MyComboBox cb_仓库;
        private System.Windows.Forms.Label lb_票状态;
        private System.Windows.Forms.ComboBox cb_票状态;
        private System.Windows.Forms.Label lb_分组查询;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分组查询;
        private Common.MagicQuery Query_采购单;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购查询;
        private System.Windows.Forms.DataGridView dgv_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_全部明细_Col_11868;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_全部明细_Col_9312;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_全部明细_Col_1820;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_全部明细_Col_1522;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_全部明细_Col_596;
        private System.Windows.Forms.TextBox txt_明细合计;
        private System.Windows.Forms.FlowLayoutPanel flow_采购明细;
        private Common.DateInterval dtp_日期_采购明细;
        private System.Windows.Forms.CheckBox cb_供应商_采购明细;
        private System.Windows.Forms.TextBox txt_供应商_采购明细;
        private DevComponents.DotNetBar.ButtonX btn_供应商_采购明细;
        private System.Windows.Forms.Label lb_拼音码明细;
        private System.Windows.Forms.TextBox txt_拼音码明细;
        private System.Windows.Forms.Label lb_仓库_明细;
        private Common.MyComboBox cb_仓库_明细;
        private System.Windows.Forms.Label lb_明细票状态;
        private System.Windows.Forms.ComboBox cb_明细票状态;
        private System.Windows.Forms.Label lb_分组查询_采购明细;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分组查询_采购明细;
        private Common.MagicQuery Query_采购明细;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购明细;
        public int _flowType;
        private bool _IsHave_进价利润查看权;
        private bool _ISHave_全仓库查询权;
        private Parameters.o_Supplier _oSupplier_采购单;
        private Parameters.o_Supplier _oSupplier_采购明细;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.ButtonX btn_评价;
        private DevComponents.DotNetBar.ButtonX btn_序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_全部明细_序列号;
    }
}
