namespace Finance
{
    partial class FrmQ_往来记录_应收
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_定位销售票付款单 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton3 = new Frame.MyControls.dgvToolButton();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_往来 = new Frame.TextBoxLine();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.date_往来日期 = new Common.DateInterval();
            this.btn_作废 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_往来记录 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgv_往来 = new Frame.DataGridViewEx();
            this.销售票ID_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客ID_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.首次付款_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_明细查询 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.付款对象_单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款单号_单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式_单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款额_单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠额_单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款人_单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款人_单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款记录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.来源 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.记录类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_定位销售票付款单
            // 
            this.btn_定位销售票付款单.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_定位销售票付款单.Location = new System.Drawing.Point(400, 3);
            this.btn_定位销售票付款单.Name = "btn_定位销售票付款单";
            this.btn_定位销售票付款单.Size = new System.Drawing.Size(80, 24);
            this.btn_定位销售票付款单.TabIndex = 929;
            this.btn_定位销售票付款单.Text = "搜索(&E)";
            this.btn_定位销售票付款单.Visible = false;
            // 
            // dgvToolButton3
            // 
            this.dgvToolButton3.dgv_Using = this.dgv_往来;
            this.dgvToolButton3.Location = new System.Drawing.Point(2, 83);
            this.dgvToolButton3.Name = "dgvToolButton3";
            this.dgvToolButton3.TheHeaderText = "行";
            this.dgvToolButton3.Size = new System.Drawing.Size(78, 25);
            this.dgvToolButton3.TabIndex = 7;
            this.dgvToolButton3.TabStop = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(375, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 17);
            this.label6.TabIndex = 923;
            this.label6.Text = "票号：";
            this.label6.Visible = false;
            // 
            // txt_往来
            // 
            this.txt_往来.BackColor = System.Drawing.Color.Lavender;
            // 
            // 
            // 
            this.txt_往来.Border.BackColor = System.Drawing.Color.Lavender;
            this.txt_往来.Border.Class = "TextBoxBorder";
            this.txt_往来.Location = new System.Drawing.Point(375, 24);
            this.txt_往来.Multiline = true;
            this.txt_往来.Name = "txt_往来";
            this.txt_往来.ReadOnly = true;
            this.txt_往来.Size = new System.Drawing.Size(270, 54);
            this.txt_往来.TabIndex = 915;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.labelX2);
            this.panelEx4.Controls.Add(this.btn_查询);
            this.panelEx4.Controls.Add(this.date_往来日期);
            this.panelEx4.Location = new System.Drawing.Point(4, 24);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(364, 24);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(212)))), ((int)(((byte)(233)))));
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.panelEx4.Style.BackColorGradientAngle = 90;
            this.panelEx4.Style.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(116)))), ((int)(((byte)(189)))));
            this.panelEx4.Style.LineColor2.Color = System.Drawing.Color.White;
            this.panelEx4.Style.LineSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx4.Style.LineStyle = DevComponents.DotNetBar.eLineStyle.Solid;
            this.panelEx4.Style.TextColor = System.Drawing.SystemColors.ControlText;
            this.panelEx4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelEx4.TabIndex = 21;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.labelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX2.Location = new System.Drawing.Point(81, 3);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(97, 21);
            this.labelX2.SingleLineColor = System.Drawing.SystemColors.ControlText;
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "往来日期：";
            // 
            // btn_查询
            // 
            this.btn_查询.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_查询.Location = new System.Drawing.Point(281, 2);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(80, 21);
            this.btn_查询.TabIndex = 20;
            this.btn_查询.Text = "查询(&F)";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // date_往来日期
            // 
            // 
            // 
            // 
            this.date_往来日期.Location = new System.Drawing.Point(178, 2);
            this.date_往来日期.Name = "date_往来日期";
            this.date_往来日期.Size = new System.Drawing.Size(96, 21);
            this.date_往来日期.TabIndex = 22;
            // 
            // btn_作废
            // 
            this.btn_作废.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_作废.Location = new System.Drawing.Point(490, 3);
            this.btn_作废.Name = "btn_作废";
            this.btn_作废.Size = new System.Drawing.Size(77, 21);
            this.btn_作废.TabIndex = 905;
            this.btn_作废.Text = "作废(&R)";
            this.btn_作废.Click += new System.EventHandler(this.btn_作废_Click);
            // 
            // tabControl1
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.tabControl1.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.tabControl1.ControlBox.MenuBox.Name = "";
            this.tabControl1.ControlBox.Name = "";
            this.tabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabControl1.ControlBox.MenuBox,
            this.tabControl1.ControlBox.CloseBox});
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(666, 433);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005;
            this.tabControl1.TabIndex = 926;
            this.tabControl1.Tabs.Add(this.tp_往来记录);
            this.tabControl1.TabStyle = DevComponents.DotNetBar.eTabStripStyle.VS2005;
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.CanvasColor = System.Drawing.Color.Silver;
            this.tabControlPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.tabControlPanel2.Controls.Add(this.dgv_往来);
            this.tabControlPanel2.Controls.Add(this.panel2);
            this.tabControlPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 29);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(666, 404);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(210)))), ((int)(((byte)(238)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(210)))), ((int)(((byte)(238)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(148)))));
            this.tabControlPanel2.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tp_往来记录;
            // 
            // tp_往来记录
            // 
            this.tp_往来记录.AttachedControl = this.tabControlPanel2;
            this.tp_往来记录.Name = "tp_往来记录";
            this.tp_往来记录.Text = "应收往来记录";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.dgvToolButton3);
            this.panel2.Controls.Add(this.panelEx4);
            this.panel2.Controls.Add(this.btn_定位销售票付款单);
            this.panel2.Controls.Add(this.txt_往来);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.btn_作废);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(660, 108);
            this.panel2.TabIndex = 921;
            // 
            // dgv_往来
            // 
            this.dgv_往来.AllowUserToAddRows = false;
            this.dgv_往来.AllowUserToDeleteRows = false;
            this.dgv_往来.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_往来.ColumnHeadersHeight = 22;
            this.dgv_往来.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.销售票ID_票,
            this.顾客ID_票,
            this.日期_票,
            this.票号_票,
            this.顾客名称,
            this.销售金额_票,
            this.首次付款_票,
            this.欠款额_票,
            this.操作员_票,
            this.btn_明细查询,
            this.付款对象_单,
            this.付款单号_单,
            this.付款方式_单,
            this.付款额_单,
            this.优惠额_单,
            this.付款人_单,
            this.收款人_单,
            this.操作员_单,
            this.备注_单,
            this.付款记录ID,
            this.来源,
            this.记录类型});
            this.dgv_往来.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_往来.Location = new System.Drawing.Point(2, 2);
            this.dgv_往来.Name = "dgv_往来";
            this.dgv_往来.ReadOnly = true;
            this.dgv_往来.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            this.dgv_往来.RowTemplate.Height = 23;
            this.dgv_往来.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_往来.Size = new System.Drawing.Size(652, 80);
            this.dgv_往来.TabIndex = 0;
            // 
            // 销售票ID_票
            // 
            this.销售票ID_票.DataPropertyName = "销售票ID_票";
            this.销售票ID_票.HeaderText = "销售票ID";
            this.销售票ID_票.Name = "销售票ID_票";
            this.销售票ID_票.ReadOnly = true;
            // 
            // 顾客ID_票
            // 
            this.顾客ID_票.DataPropertyName = "顾客ID_票";
            this.顾客ID_票.HeaderText = "顾客ID";
            this.顾客ID_票.Name = "顾客ID_票";
            this.顾客ID_票.ReadOnly = true;
            // 
            // 日期_票
            // 
            this.日期_票.DataPropertyName = "日期_票";
            this.日期_票.HeaderText = "日期";
            this.日期_票.Name = "日期_票";
            this.日期_票.ReadOnly = true;
            // 
            // 票号_票
            // 
            this.票号_票.DataPropertyName = "票号_票";
            this.票号_票.HeaderText = "票号";
            this.票号_票.Name = "票号_票";
            this.票号_票.ReadOnly = true;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            this.顾客名称.HeaderText = "顾客名称";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            // 
            // 销售金额_票
            // 
            this.销售金额_票.DataPropertyName = "销售金额_票";
            this.销售金额_票.HeaderText = "销售金额";
            this.销售金额_票.Name = "销售金额_票";
            this.销售金额_票.ReadOnly = true;
            // 
            // 首次付款_票
            // 
            this.首次付款_票.DataPropertyName = "首次付款_票";
            this.首次付款_票.HeaderText = "首次付款额";
            this.首次付款_票.Name = "首次付款_票";
            this.首次付款_票.ReadOnly = true;
            // 
            // 欠款额_票
            // 
            this.欠款额_票.DataPropertyName = "欠款额_票";
            this.欠款额_票.HeaderText = "欠款额";
            this.欠款额_票.Name = "欠款额_票";
            this.欠款额_票.ReadOnly = true;
            // 
            // 操作员_票
            // 
            this.操作员_票.DataPropertyName = "操作员_票";
            this.操作员_票.HeaderText = "操作员";
            this.操作员_票.Name = "操作员_票";
            this.操作员_票.ReadOnly = true;
            // 
            // btn_明细查询
            // 
            this.btn_明细查询.HeaderText = "销售票信息";
            this.btn_明细查询.Name = "btn_明细查询";
            this.btn_明细查询.ReadOnly = true;
            this.btn_明细查询.Width = 85;
            // 
            // 付款对象_单
            // 
            this.付款对象_单.DataPropertyName = "付款对象_单";
            this.付款对象_单.HeaderText = "付款对象";
            this.付款对象_单.Name = "付款对象_单";
            this.付款对象_单.ReadOnly = true;
            // 
            // 付款单号_单
            // 
            this.付款单号_单.DataPropertyName = "付款单号_单";
            this.付款单号_单.HeaderText = "付款单号";
            this.付款单号_单.Name = "付款单号_单";
            this.付款单号_单.ReadOnly = true;
            // 
            // 付款方式_单
            // 
            this.付款方式_单.DataPropertyName = "付款方式_单";
            this.付款方式_单.HeaderText = "付款方式";
            this.付款方式_单.Name = "付款方式_单";
            this.付款方式_单.ReadOnly = true;
            // 
            // 付款额_单
            // 
            this.付款额_单.DataPropertyName = "付款额_单";
            this.付款额_单.HeaderText = "付款额";
            this.付款额_单.Name = "付款额_单";
            this.付款额_单.ReadOnly = true;
            // 
            // 优惠额_单
            // 
            this.优惠额_单.DataPropertyName = "优惠额_单";
            this.优惠额_单.HeaderText = "优惠额";
            this.优惠额_单.Name = "优惠额_单";
            this.优惠额_单.ReadOnly = true;
            // 
            // 付款人_单
            // 
            this.付款人_单.DataPropertyName = "付款人_单";
            this.付款人_单.HeaderText = "付款人";
            this.付款人_单.Name = "付款人_单";
            this.付款人_单.ReadOnly = true;
            // 
            // 收款人_单
            // 
            this.收款人_单.DataPropertyName = "收款人_单";
            this.收款人_单.HeaderText = "收款人";
            this.收款人_单.Name = "收款人_单";
            this.收款人_单.ReadOnly = true;
            // 
            // 操作员_单
            // 
            this.操作员_单.DataPropertyName = "操作员_单";
            this.操作员_单.HeaderText = "操作员";
            this.操作员_单.Name = "操作员_单";
            this.操作员_单.ReadOnly = true;
            // 
            // 备注_单
            // 
            this.备注_单.DataPropertyName = "备注_单";
            this.备注_单.HeaderText = "备注";
            this.备注_单.Name = "备注_单";
            this.备注_单.ReadOnly = true;
            // 
            // 付款记录ID
            // 
            this.付款记录ID.DataPropertyName = "付款记录ID";
            this.付款记录ID.HeaderText = "付款记录ID";
            this.付款记录ID.Name = "付款记录ID";
            this.付款记录ID.ReadOnly = true;
            this.付款记录ID.Visible = false;
            // 
            // 来源
            // 
            this.来源.DataPropertyName = "来源";
            this.来源.HeaderText = "来源";
            this.来源.Name = "来源";
            this.来源.ReadOnly = true;
            this.来源.Visible = false;
            // 
            // 记录类型
            // 
            this.记录类型.DataPropertyName = "记录类型";
            this.记录类型.HeaderText = "记录类型";
            this.记录类型.Name = "记录类型";
            this.记录类型.ReadOnly = true;
            this.记录类型.Visible = false;
            // 
            // FrmQ_往来记录_应收
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(666, 433);
            this.Controls.Add(this.tabControl1);
            this.MinimumSize = new System.Drawing.Size(665, 423);
            this.Name = "FrmQ_往来记录_应收";
            this.Load += new System.EventHandler(this.FrmQ_往来记录_应收_Load);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private Frame.DataGridViewEx dgv_往来;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.ButtonX btn_作废;
        private DevComponents.DotNetBar.LabelX labelX2;
        private Common.DateInterval date_往来日期;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private Frame.TextBoxLine txt_往来;
        private System.Windows.Forms.Label label6;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private DevComponents.DotNetBar.TabItem tp_往来记录;
        /// <summary>
        /// Column order comes from the AddRange call in InitializeComponent, not from these fields.
        /// The code addresses ticket columns by index 3 to 8 and payment-slip columns by index 10
        /// to 18, so reordering them there shifts those ranges.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 首次付款_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_票;
        /// <summary>
        /// At index 9, this button column separates the ticket block from the payment-slip block,
        /// so neither greying loop touches it.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn btn_明细查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款对象_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款单号_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款人_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款人_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_单;
        /// <summary>
        /// These three columns are hidden but the refresh reads 来源 for every row with a slip
        /// number, so they must stay in the grid.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来源;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录类型;
        private DevComponents.DotNetBar.ButtonX btn_定位销售票付款单;

    }
}
