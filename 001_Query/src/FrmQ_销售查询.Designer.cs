namespace Query
{
    partial class FrmQ_销售查询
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
            this.tabPanel_票 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabPanel_明细 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_票 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dgv_票 = new System.Windows.Forms.DataGridView();
            this.col_票_c_运费 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_票_c_总数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_票_c_总价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_票_c_进价金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_票_c_折扣前金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_票_c_利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_票_c_分摊办事处 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_票_c_分摊业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_票_c_销售票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_明细 = new System.Windows.Forms.DataGridView();
            this.txt_票合计 = new System.Windows.Forms.TextBox();
            this.flow_票 = new System.Windows.Forms.FlowLayoutPanel();
            this.dtp_日期1 = new Common.DateInterval();
            this.chk_顾客 = new System.Windows.Forms.CheckBox();
            this.txt_顾客 = new System.Windows.Forms.TextBox();
            this.btn_供应商 = new DevComponents.DotNetBar.ButtonX();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new System.Windows.Forms.TextBox();
            this.lb_仓库_票 = new System.Windows.Forms.Label();
            this.cb_仓库_票 = new Common.MyComboBox();
            this.panel_网络版 = new System.Windows.Forms.FlowLayoutPanel();
            this.lb_销售机号 = new System.Windows.Forms.Label();
            this.cb_销售机号 = new System.Windows.Forms.ComboBox();
            this.lb_票状态 = new System.Windows.Forms.Label();
            this.cb_票状态 = new System.Windows.Forms.ComboBox();
            this.lb_分组查询 = new System.Windows.Forms.Label();
            this.cb_分组查询 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Query_销售单 = new Common.MagicQuery();
            this.dgvToolButton_销售单 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_全部明细 = new System.Windows.Forms.DataGridView();
            this.col_明细_c_数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_明细_c_金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_明细_c_副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_明细_c_利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_明细_c_进价金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_明细_c_序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_明细_c_商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_明细合计 = new System.Windows.Forms.TextBox();
            this.flow_明细 = new System.Windows.Forms.FlowLayoutPanel();
            this.dtp_日期_采购明细 = new Common.DateInterval();
            this.chk_顾客_采购明细 = new System.Windows.Forms.CheckBox();
            this.txt_顾客_采购明细 = new System.Windows.Forms.TextBox();
            this.btn_顾客_采购明细 = new DevComponents.DotNetBar.ButtonX();
            this.lb_拼音码_销售明细 = new System.Windows.Forms.Label();
            this.txt_拼音码_销售明细 = new System.Windows.Forms.TextBox();
            this.lb_仓库_明细 = new System.Windows.Forms.Label();
            this.cb_仓库_明细 = new Common.MyComboBox();
            this.lb_按赠品查询 = new System.Windows.Forms.Label();
            this.cb_按赠品查询 = new System.Windows.Forms.ComboBox();
            this.lb_票明细状态 = new System.Windows.Forms.Label();
            this.cb_票明细状态 = new System.Windows.Forms.ComboBox();
            this.lb_分组查询_销售明细 = new System.Windows.Forms.Label();
            this.cb_分组查询_销售明细 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Query_销售明细 = new Common.MagicQuery();
            this.dgvToolButton_销售明细 = new Frame.MyControls.dgvToolButton(this.components);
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
            // tabPanel_票
            // 
            this.tabPanel_票.Name = "tabPanel_票";
            this.tabPanel_票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanel_票.TabItem = this.tabItem_票;
            this.tabControl1.Controls.Add(this.tabPanel_票);
            // 
            // tabPanel_明细
            // 
            this.tabPanel_明细.Name = "tabPanel_明细";
            this.tabPanel_明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanel_明细.TabItem = this.tabItem_明细;
            this.tabControl1.Controls.Add(this.tabPanel_明细);
            // 
            // tabItem_票
            // 
            this.tabItem_票.AttachedControl = this.tabPanel_票;
            this.tabItem_票.Text = "销售单";
            this.tabControl1.Tabs.Add(this.tabItem_票);
            // 
            // tabItem_明细
            // 
            this.tabItem_明细.AttachedControl = this.tabPanel_明细;
            this.tabItem_明细.Text = "销售明细";
            this.tabControl1.Tabs.Add(this.tabItem_明细);
            // 
            // dgv_票
            // 
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_票.ReadOnly = true;
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabPanel_票.Controls.Add(this.dgv_票);
            // 
            // col_票_c_运费
            // 
            this.col_票_c_运费.Name = "运费";
            this.col_票_c_运费.DataPropertyName = "运费";
            this.col_票_c_运费.HeaderText = "运费";
            this.dgv_票.Columns.Add(this.col_票_c_运费);
            // 
            // col_票_c_总数量
            // 
            this.col_票_c_总数量.Name = "总数量";
            this.col_票_c_总数量.DataPropertyName = "总数量";
            this.col_票_c_总数量.HeaderText = "总数量";
            this.dgv_票.Columns.Add(this.col_票_c_总数量);
            // 
            // col_票_c_总价
            // 
            this.col_票_c_总价.Name = "总价";
            this.col_票_c_总价.DataPropertyName = "总价";
            this.col_票_c_总价.HeaderText = "总价";
            this.dgv_票.Columns.Add(this.col_票_c_总价);
            // 
            // col_票_c_进价金额
            // 
            this.col_票_c_进价金额.Name = "进价金额";
            this.col_票_c_进价金额.DataPropertyName = "进价金额";
            this.col_票_c_进价金额.HeaderText = "进价金额";
            this.dgv_票.Columns.Add(this.col_票_c_进价金额);
            // 
            // col_票_c_折扣前金额
            // 
            this.col_票_c_折扣前金额.Name = "折扣前金额";
            this.col_票_c_折扣前金额.DataPropertyName = "折扣前金额";
            this.col_票_c_折扣前金额.HeaderText = "折扣前金额";
            this.dgv_票.Columns.Add(this.col_票_c_折扣前金额);
            // 
            // col_票_c_利润
            // 
            this.col_票_c_利润.Name = "利润";
            this.col_票_c_利润.DataPropertyName = "利润";
            this.col_票_c_利润.HeaderText = "利润";
            this.dgv_票.Columns.Add(this.col_票_c_利润);
            // 
            // col_票_c_分摊办事处
            // 
            this.col_票_c_分摊办事处.Name = "分摊办事处";
            this.col_票_c_分摊办事处.DataPropertyName = "分摊办事处";
            this.col_票_c_分摊办事处.HeaderText = "分摊办事处";
            this.dgv_票.Columns.Add(this.col_票_c_分摊办事处);
            // 
            // col_票_c_分摊业务员
            // 
            this.col_票_c_分摊业务员.Name = "分摊业务员";
            this.col_票_c_分摊业务员.DataPropertyName = "分摊业务员";
            this.col_票_c_分摊业务员.HeaderText = "分摊业务员";
            this.dgv_票.Columns.Add(this.col_票_c_分摊业务员);
            // 
            // col_票_c_销售票ID
            // 
            this.col_票_c_销售票ID.Name = "销售票ID";
            this.col_票_c_销售票ID.DataPropertyName = "销售票ID";
            this.col_票_c_销售票ID.HeaderText = "销售票ID";
            this.dgv_票.Columns.Add(this.col_票_c_销售票ID);
            // 
            // dgv_明细
            // 
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv_明细.Height = 150;
            this.dgv_明细.ReadOnly = true;
            this.dgv_明细.AllowUserToAddRows = false;
            this.tabPanel_票.Controls.Add(this.dgv_明细);
            // 
            // txt_票合计
            // 
            this.txt_票合计.Name = "txt_票合计";
            this.txt_票合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_票合计.ReadOnly = true;
            this.tabPanel_票.Controls.Add(this.txt_票合计);
            // 
            // flow_票
            // 
            this.flow_票.Name = "flow_票";
            this.flow_票.Dock = System.Windows.Forms.DockStyle.Top;
            this.flow_票.AutoSize = true;
            this.tabPanel_票.Controls.Add(this.flow_票);
            // 
            // dtp_日期1
            // 
            this.dtp_日期1.Name = "dtp_日期1";
            this.flow_票.Controls.Add(this.dtp_日期1);
            // 
            // chk_顾客
            // 
            this.chk_顾客.Name = "chk_顾客";
            this.chk_顾客.AutoSize = true;
            this.chk_顾客.Text = "顾客";
            this.flow_票.Controls.Add(this.chk_顾客);
            // 
            // txt_顾客
            // 
            this.txt_顾客.Name = "txt_顾客";
            this.txt_顾客.ReadOnly = true;
            this.flow_票.Controls.Add(this.txt_顾客);
            // 
            // btn_供应商
            // 
            this.btn_供应商.Name = "btn_供应商";
            this.btn_供应商.Text = "...";
            this.btn_供应商.Width = 30;
            this.flow_票.Controls.Add(this.btn_供应商);
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Text = "拼音码";
            this.flow_票.Controls.Add(this.lb_拼音码);
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Name = "txt_拼音码";
            this.flow_票.Controls.Add(this.txt_拼音码);
            // 
            // lb_仓库_票
            // 
            this.lb_仓库_票.Name = "lb_仓库_票";
            this.lb_仓库_票.AutoSize = true;
            this.lb_仓库_票.Text = "仓库";
            this.lb_仓库_票.Visible = false;
            this.flow_票.Controls.Add(this.lb_仓库_票);
            // 
            // cb_仓库_票
            // 
            this.cb_仓库_票.Name = "cb_仓库_票";
            this.cb_仓库_票.ContentType = Common.EnumContentType.仓库;
            this.cb_仓库_票.Add_Space = true;
            this.cb_仓库_票.Visible = false;
            this.flow_票.Controls.Add(this.cb_仓库_票);
            // 
            // panel_网络版
            // 
            this.panel_网络版.Name = "panel_网络版";
            this.panel_网络版.AutoSize = true;
            this.flow_票.Controls.Add(this.panel_网络版);
            // 
            // lb_销售机号
            // 
            this.lb_销售机号.Name = "lb_销售机号";
            this.lb_销售机号.AutoSize = true;
            this.lb_销售机号.Text = "机号";
            this.panel_网络版.Controls.Add(this.lb_销售机号);
            // 
            // cb_销售机号
            // 
            this.cb_销售机号.Name = "cb_销售机号";
            this.panel_网络版.Controls.Add(this.cb_销售机号);
            // 
            // lb_票状态
            // 
            this.lb_票状态.Name = "lb_票状态";
            this.lb_票状态.AutoSize = true;
            this.lb_票状态.Text = "票状态";
            this.flow_票.Controls.Add(this.lb_票状态);
            // 
            // cb_票状态
            // 
            this.cb_票状态.Name = "cb_票状态";
            this.cb_票状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_票状态.Items.AddRange(new object[] { "全部" });
            this.flow_票.Controls.Add(this.cb_票状态);
            // 
            // lb_分组查询
            // 
            this.lb_分组查询.Name = "lb_分组查询";
            this.lb_分组查询.AutoSize = true;
            this.lb_分组查询.Text = "分组";
            this.flow_票.Controls.Add(this.lb_分组查询);
            // 
            // cb_分组查询
            // 
            this.cb_分组查询.Name = "cb_分组查询";
            this.cb_分组查询.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_分组查询.Items.AddRange(new object[] { "不使用分组", "按月", "按年" });
            this.flow_票.Controls.Add(this.cb_分组查询);
            // 
            // Query_销售单
            // 
            this.Query_销售单.Name = "Query_销售单";
            this.Query_销售单.dgv_Using = this.dgv_票;
            this.flow_票.Controls.Add(this.Query_销售单);
            // 
            // dgvToolButton_销售单
            // 
            this.dgvToolButton_销售单.Name = "dgvToolButton_销售单";
            this.dgvToolButton_销售单.dgv_Using = this.dgv_票;
            this.dgvToolButton_销售单.Text = "表格";
            this.flow_票.Controls.Add(this.dgvToolButton_销售单);
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Text = "打印";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            this.flow_票.Controls.Add(this.btn_打印);
            this.btn_评价 = new DevComponents.DotNetBar.ButtonX();
            this.btn_评价.Name = "btn_评价";
            this.btn_评价.Text = "评价";
            this.btn_评价.Click += new System.EventHandler(this.btn_评价_Click);
            this.flow_票.Controls.Add(this.btn_评价);
            // 
            // dgv_全部明细
            // 
            this.dgv_全部明细.Name = "dgv_全部明细";
            this.dgv_全部明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_全部明细.ReadOnly = true;
            this.dgv_全部明细.AllowUserToAddRows = false;
            this.dgv_全部明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabPanel_明细.Controls.Add(this.dgv_全部明细);
            // 
            // col_明细_c_数量
            // 
            this.col_明细_c_数量.Name = "数量";
            this.col_明细_c_数量.DataPropertyName = "数量";
            this.col_明细_c_数量.HeaderText = "数量";
            this.dgv_全部明细.Columns.Add(this.col_明细_c_数量);
            // 
            // col_明细_c_金额
            // 
            this.col_明细_c_金额.Name = "金额";
            this.col_明细_c_金额.DataPropertyName = "金额";
            this.col_明细_c_金额.HeaderText = "金额";
            this.dgv_全部明细.Columns.Add(this.col_明细_c_金额);
            // 
            // col_明细_c_副数量
            // 
            this.col_明细_c_副数量.Name = "副数量";
            this.col_明细_c_副数量.DataPropertyName = "副数量";
            this.col_明细_c_副数量.HeaderText = "副数量";
            this.dgv_全部明细.Columns.Add(this.col_明细_c_副数量);
            // 
            // col_明细_c_利润
            // 
            this.col_明细_c_利润.Name = "利润";
            this.col_明细_c_利润.DataPropertyName = "利润";
            this.col_明细_c_利润.HeaderText = "利润";
            this.dgv_全部明细.Columns.Add(this.col_明细_c_利润);
            // 
            // col_明细_c_进价金额
            // 
            this.col_明细_c_进价金额.Name = "进价金额";
            this.col_明细_c_进价金额.DataPropertyName = "进价金额";
            this.col_明细_c_进价金额.HeaderText = "进价金额";
            this.dgv_全部明细.Columns.Add(this.col_明细_c_进价金额);
            // 
            // col_明细_c_序列号
            // 
            this.col_明细_c_序列号.Name = "序列号";
            this.col_明细_c_序列号.DataPropertyName = "序列号";
            this.col_明细_c_序列号.HeaderText = "序列号";
            this.dgv_全部明细.Columns.Add(this.col_明细_c_序列号);
            // 
            // col_明细_c_商品ID
            // 
            this.col_明细_c_商品ID.Name = "商品ID";
            this.col_明细_c_商品ID.DataPropertyName = "商品ID";
            this.col_明细_c_商品ID.HeaderText = "商品ID";
            this.dgv_全部明细.Columns.Add(this.col_明细_c_商品ID);
            // 
            // txt_明细合计
            // 
            this.txt_明细合计.Name = "txt_明细合计";
            this.txt_明细合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_明细合计.Multiline = true;
            this.txt_明细合计.Height = 40;
            this.txt_明细合计.ReadOnly = true;
            this.tabPanel_明细.Controls.Add(this.txt_明细合计);
            // 
            // flow_明细
            // 
            this.flow_明细.Name = "flow_明细";
            this.flow_明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.flow_明细.AutoSize = true;
            this.tabPanel_明细.Controls.Add(this.flow_明细);
            // 
            // dtp_日期_采购明细
            // 
            this.dtp_日期_采购明细.Name = "dtp_日期_采购明细";
            this.flow_明细.Controls.Add(this.dtp_日期_采购明细);
            // 
            // chk_顾客_采购明细
            // 
            this.chk_顾客_采购明细.Name = "chk_顾客_采购明细";
            this.chk_顾客_采购明细.AutoSize = true;
            this.chk_顾客_采购明细.Text = "顾客";
            this.flow_明细.Controls.Add(this.chk_顾客_采购明细);
            // 
            // txt_顾客_采购明细
            // 
            this.txt_顾客_采购明细.Name = "txt_顾客_采购明细";
            this.txt_顾客_采购明细.ReadOnly = true;
            this.flow_明细.Controls.Add(this.txt_顾客_采购明细);
            // 
            // btn_顾客_采购明细
            // 
            this.btn_顾客_采购明细.Name = "btn_顾客_采购明细";
            this.btn_顾客_采购明细.Text = "...";
            this.btn_顾客_采购明细.Width = 30;
            this.flow_明细.Controls.Add(this.btn_顾客_采购明细);
            // 
            // lb_拼音码_销售明细
            // 
            this.lb_拼音码_销售明细.Name = "lb_拼音码_销售明细";
            this.lb_拼音码_销售明细.AutoSize = true;
            this.lb_拼音码_销售明细.Text = "拼音码";
            this.flow_明细.Controls.Add(this.lb_拼音码_销售明细);
            // 
            // txt_拼音码_销售明细
            // 
            this.txt_拼音码_销售明细.Name = "txt_拼音码_销售明细";
            this.flow_明细.Controls.Add(this.txt_拼音码_销售明细);
            // 
            // lb_仓库_明细
            // 
            this.lb_仓库_明细.Name = "lb_仓库_明细";
            this.lb_仓库_明细.AutoSize = true;
            this.lb_仓库_明细.Text = "仓库";
            this.flow_明细.Controls.Add(this.lb_仓库_明细);
            // 
            // cb_仓库_明细
            // 
            this.cb_仓库_明细.Name = "cb_仓库_明细";
            this.cb_仓库_明细.ContentType = Common.EnumContentType.仓库;
            this.cb_仓库_明细.Add_Space = true;
            this.flow_明细.Controls.Add(this.cb_仓库_明细);
            // 
            // lb_按赠品查询
            // 
            this.lb_按赠品查询.Name = "lb_按赠品查询";
            this.lb_按赠品查询.AutoSize = true;
            this.lb_按赠品查询.Text = "赠品";
            this.flow_明细.Controls.Add(this.lb_按赠品查询);
            // 
            // cb_按赠品查询
            // 
            this.cb_按赠品查询.Name = "cb_按赠品查询";
            this.cb_按赠品查询.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_按赠品查询.Items.AddRange(new object[] { "全部", "赠品", "非赠品" });
            this.flow_明细.Controls.Add(this.cb_按赠品查询);
            // 
            // lb_票明细状态
            // 
            this.lb_票明细状态.Name = "lb_票明细状态";
            this.lb_票明细状态.AutoSize = true;
            this.lb_票明细状态.Text = "票状态";
            this.flow_明细.Controls.Add(this.lb_票明细状态);
            // 
            // cb_票明细状态
            // 
            this.cb_票明细状态.Name = "cb_票明细状态";
            this.cb_票明细状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_票明细状态.Items.AddRange(new object[] { "全部" });
            this.flow_明细.Controls.Add(this.cb_票明细状态);
            // 
            // lb_分组查询_销售明细
            // 
            this.lb_分组查询_销售明细.Name = "lb_分组查询_销售明细";
            this.lb_分组查询_销售明细.AutoSize = true;
            this.lb_分组查询_销售明细.Text = "分组";
            this.flow_明细.Controls.Add(this.lb_分组查询_销售明细);
            // 
            // cb_分组查询_销售明细
            // 
            this.cb_分组查询_销售明细.Name = "cb_分组查询_销售明细";
            this.cb_分组查询_销售明细.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_分组查询_销售明细.Items.AddRange(new object[] { "不使用分组", "按月", "按年" });
            this.flow_明细.Controls.Add(this.cb_分组查询_销售明细);
            // 
            // Query_销售明细
            // 
            this.Query_销售明细.Name = "Query_销售明细";
            this.Query_销售明细.dgv_Using = this.dgv_全部明细;
            this.flow_明细.Controls.Add(this.Query_销售明细);
            // 
            // dgvToolButton_销售明细
            // 
            this.dgvToolButton_销售明细.Name = "dgvToolButton_销售明细";
            this.dgvToolButton_销售明细.dgv_Using = this.dgv_全部明细;
            this.dgvToolButton_销售明细.Text = "表格";
            this.flow_明细.Controls.Add(this.dgvToolButton_销售明细);
            this.btn_序列号 = new DevComponents.DotNetBar.ButtonX();
            this.btn_序列号.Name = "btn_序列号";
            this.btn_序列号.Text = "序列号";
            this.btn_序列号.Click += new System.EventHandler(this.btn_序列号_Click);
            this.flow_明细.Controls.Add(this.btn_序列号);
            this.btn_显示图片 = new DevComponents.DotNetBar.ButtonX();
            this.btn_显示图片.Name = "btn_显示图片";
            this.btn_显示图片.Text = "图片";
            this.btn_显示图片.Click += new System.EventHandler(this.btn_显示图片_Click);
            this.flow_明细.Controls.Add(this.btn_显示图片);
            this.dgv_全部明细.CurrentCellChanged += new System.EventHandler(this.dgv_全部明细_CurrentCellChanged);
            this.dgv_票.SelectionChanged += new System.EventHandler(this.dgv_票_SelectionChanged);
            this.btn_供应商.Click += new System.EventHandler(this.btn_供应商_Click);
            this.btn_顾客_采购明细.Click += new System.EventHandler(this.btn_顾客_采购明细_Click);
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            this.txt_拼音码_销售明细.TextChanged += new System.EventHandler(this.txt_拼音码_销售明细_TextChanged);
            this.cb_分组查询.SelectedIndexChanged += new System.EventHandler(this.cb_分组查询_SelectedIndexChanged);
            this.cb_分组查询_销售明细.SelectedIndexChanged += new System.EventHandler(this.cb_分组查询_销售明细_SelectedIndexChanged);
            this.Query_销售单.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_销售单_MagicQuery查询事件);
            this.Query_销售明细.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_销售明细_MagicQuery查询事件);
            // 
            // FrmQ_销售查询
            // 
            this.lb_Caption.Text = "销售查询";
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "FrmQ_销售查询";
            this.Text = "销售查询";
            this.Load += new System.EventHandler(this.FrmQ_销售查询_Load);
            this.Shown += new System.EventHandler(this.FrmQ_销售查询_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_明细)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_全部明细)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabPanel_票;
        private DevComponents.DotNetBar.TabControlPanel tabPanel_明细;
        private DevComponents.DotNetBar.TabItem tabItem_票;
        private DevComponents.DotNetBar.TabItem tabItem_明细;
        private System.Windows.Forms.DataGridView dgv_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_票_c_运费;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_票_c_总数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_票_c_总价;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_票_c_进价金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_票_c_折扣前金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_票_c_利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_票_c_分摊办事处;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_票_c_分摊业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_票_c_销售票ID;
        private System.Windows.Forms.DataGridView dgv_明细;
        private System.Windows.Forms.TextBox txt_票合计;
        private System.Windows.Forms.FlowLayoutPanel flow_票;
        private Common.DateInterval dtp_日期1;
        private System.Windows.Forms.CheckBox chk_顾客;
        private System.Windows.Forms.TextBox txt_顾客;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private System.Windows.Forms.Label lb_拼音码;
        private System.Windows.Forms.TextBox txt_拼音码;
        private System.Windows.Forms.Label lb_仓库_票;
        private Common.MyComboBox cb_仓库_票;
        private System.Windows.Forms.FlowLayoutPanel panel_网络版;
        private System.Windows.Forms.Label lb_销售机号;
        private System.Windows.Forms.ComboBox cb_销售机号;
        private System.Windows.Forms.Label lb_票状态;
        private System.Windows.Forms.ComboBox cb_票状态;
        private System.Windows.Forms.Label lb_分组查询;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分组查询;
        private Common.MagicQuery Query_销售单;
        private Frame.MyControls.dgvToolButton dgvToolButton_销售单;
        private System.Windows.Forms.DataGridView dgv_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_明细_c_数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_明细_c_金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_明细_c_副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_明细_c_利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_明细_c_进价金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_明细_c_序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_明细_c_商品ID;
        private System.Windows.Forms.TextBox txt_明细合计;
        private System.Windows.Forms.FlowLayoutPanel flow_明细;
        private Common.DateInterval dtp_日期_采购明细;
        private System.Windows.Forms.CheckBox chk_顾客_采购明细;
        private System.Windows.Forms.TextBox txt_顾客_采购明细;
        private DevComponents.DotNetBar.ButtonX btn_顾客_采购明细;
        private System.Windows.Forms.Label lb_拼音码_销售明细;
        private System.Windows.Forms.TextBox txt_拼音码_销售明细;
        private System.Windows.Forms.Label lb_仓库_明细;
        private Common.MyComboBox cb_仓库_明细;
        private System.Windows.Forms.Label lb_按赠品查询;
        private System.Windows.Forms.ComboBox cb_按赠品查询;
        private System.Windows.Forms.Label lb_票明细状态;
        private System.Windows.Forms.ComboBox cb_票明细状态;
        private System.Windows.Forms.Label lb_分组查询_销售明细;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分组查询_销售明细;
        private Common.MagicQuery Query_销售明细;
        private Frame.MyControls.dgvToolButton dgvToolButton_销售明细;
        private int _flowType;
        private bool _IsHave_进价利润查看权;
        private bool _ISHave_全仓库查询权;
        private Parameters.o_Customer _oCustomer;
        private Parameters.o_Customer _oCustomer_采购明细;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.ButtonX btn_评价;
        private DevComponents.DotNetBar.ButtonX btn_序列号;
        private DevComponents.DotNetBar.ButtonX btn_显示图片;
        private Common.FrmD_商品图片 _FrmD_商品图片;
    }
}
