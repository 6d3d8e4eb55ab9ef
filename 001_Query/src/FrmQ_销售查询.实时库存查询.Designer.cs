namespace Query
{
    partial class FrmQ_销售查询
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_Using = new System.Windows.Forms.DataGridView();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.提成率_1 = new DevComponents.DotNetBar.ElementStyle();
            this.dateInterval1 = new Common.DateInterval();
            this.dgv_订单明细 = new System.Windows.Forms.DataGridView();
            this.collapsiblePanelControl1 = new DevComponents.DotNetBar.Rendering.CollapsiblePanelControl();
            this.tabControl_订单信息 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.btn_UsingSalesReturn_M = new DevComponents.DotNetBar.ButtonX();
            this.cb_数据方式 = new System.Windows.Forms.ComboBox();
            this.textBoxLine33 = new Frame.TextBoxLine();
            this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.batchItemControl1 = new DevComponents.DotNetBar.BatchItemControl();
            this.magicQuery1 = new Common.MagicQuery(this.components);
            this.chk_显示不可用的库存 = new System.Windows.Forms.CheckBox();
            this.btn_查询 = new System.Windows.Forms.Button();
            this.cbo_有无10天以上库存 = new System.Windows.Forms.ComboBox();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cbo_部门 = new System.Windows.Forms.ComboBox();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.cboSaleModeID = new System.Windows.Forms.ComboBox();
            this.textBoxLine13 = new Frame.TextBoxLine();
            this.cbo_分部 = new System.Windows.Forms.ComboBox();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.gp_Condition = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btn_MQcolumnSet = new System.Windows.Forms.Button();
            this.customerProvider1 = new Common.CustomerProvider(this.components);
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.customerProvider3 = new Common.CustomerProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Using)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateInterval1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_订单明细)).BeginInit();
            this.collapsiblePanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_订单信息)).BeginInit();
            this.tabControl_订单信息.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.batchItemControl1.SuspendLayout();
            this.gp_Condition.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_Using
            // 
            this.dgv_Using.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgv_Using.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_Using.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgv_Using.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Using.Location = new System.Drawing.Point(2, 109);
            this.dgv_Using.Name = "dgv_Using";
            this.dgv_Using.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_Using.RowTemplate.Height = 23;
            this.dgv_Using.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Using.ShowCellToolTips = false;
            this.dgv_Using.Size = new System.Drawing.Size(881, 584);
            this.dgv_Using.TabIndex = 16;
            this.dgv_Using.SelectionChanged += new System.EventHandler(this.FrmQ_销售查询_SelectionChanged);
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(574, 46);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(58, 21);
            this.labelX7.Style = 提成率_1;
            this.labelX7.TabIndex = 201;
            // 
            // dateInterval1
            // 
            this.dateInterval1._CurrentDate = new System.DateTime(2012, 6, 16, 17, 4, 53, 686);
            this.dateInterval1._IsHorizontal = true;
            this.dateInterval1.BackColor = System.Drawing.Color.Transparent;
            this.dateInterval1.Location = new System.Drawing.Point(3, 17);
            this.dateInterval1.Name = "dateInterval1";
            this.dateInterval1.Size = new System.Drawing.Size(508, 21);
            this.dateInterval1.TabIndex = 215;
            // 
            // dgv_订单明细
            // 
            this.dgv_订单明细.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgv_订单明细.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_订单明细.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.dgv_订单明细.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_订单明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_订单明细.Location = new System.Drawing.Point(1, 23);
            this.dgv_订单明细.Name = "dgv_订单明细";
            this.dgv_订单明细.ReadOnly = true;
            this.dgv_订单明细.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_订单明细.RowTemplate.Height = 23;
            this.dgv_订单明细.Size = new System.Drawing.Size(568, 333);
            this.dgv_订单明细.TabIndex = 15;
            // 
            // collapsiblePanelControl1
            // 
            this.collapsiblePanelControl1.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.collapsiblePanelControl1.BackgroundStyle.Class = "";
            this.collapsiblePanelControl1.BorderThickness = 0;
            this.collapsiblePanelControl1.Controls.Add(this.tabControl_订单信息);
            this.collapsiblePanelControl1.Controls.Add(this.dgv_订单明细);
            this.collapsiblePanelControl1.DisableAnimation = true;
            this.collapsiblePanelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.collapsiblePanelControl1.Location = new System.Drawing.Point(0, 543);
            this.collapsiblePanelControl1.Name = "collapsiblePanelControl1";
            this.collapsiblePanelControl1.Size = new System.Drawing.Size(985, 541);
            this.collapsiblePanelControl1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.collapsiblePanelControl1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.collapsiblePanelControl1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            this.collapsiblePanelControl1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.collapsiblePanelControl1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.collapsiblePanelControl1.Style.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.collapsiblePanelControl1.Style.GradientAngle = 90;
            this.collapsiblePanelControl1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.collapsiblePanelControl1.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.collapsiblePanelControl1.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.collapsiblePanelControl1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.collapsiblePanelControl1.TitleStyle.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.collapsiblePanelControl1.TitleStyle.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.collapsiblePanelControl1.TitleStyle.GradientAngle = 90;
            this.collapsiblePanelControl1.TitleText = "详细信息";
            // 
            // tabControl_订单信息
            // 
            this.tabControl_订单信息.CanReorderTabs = true;
            this.tabControl_订单信息.CloseButtonVisible = true;
            this.tabControl_订单信息.ColorScheme.TabBackground = System.Drawing.Color.LightSteelBlue;
            this.tabControl_订单信息.ColorScheme.TabBackground2 = System.Drawing.Color.AliceBlue;
            this.tabControl_订单信息.ColorScheme.TabItemBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(0F, System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(214)))), ((int)(((byte)(233)))))),
            new DevComponents.DotNetBar.BackgroundColorBlend(0.5F, System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(190)))), ((int)(((byte)(234)))))),
            new DevComponents.DotNetBar.BackgroundColorBlend(1F, System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(214)))), ((int)(((byte)(233)))))),
            new DevComponents.DotNetBar.BackgroundColorBlend(1F, System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(158)))), ((int)(((byte)(207)))))),
            new DevComponents.DotNetBar.BackgroundColorBlend(1F, System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(158)))), ((int)(((byte)(207))))))});
            this.tabControl_订单信息.ColorScheme.TabItemHotBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(0F, System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(214)))), ((int)(((byte)(233)))))),
            new DevComponents.DotNetBar.BackgroundColorBlend(0.5F, System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(190)))), ((int)(((byte)(234)))))),
            new DevComponents.DotNetBar.BackgroundColorBlend(1F, System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(214)))), ((int)(((byte)(233)))))),
            new DevComponents.DotNetBar.BackgroundColorBlend(1F, System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(158)))), ((int)(((byte)(207)))))),
            new DevComponents.DotNetBar.BackgroundColorBlend(1F, System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(158)))), ((int)(((byte)(207))))))});
            this.tabControl_订单信息.ColorScheme.TabItemSelectedBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(0F, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))),
            new DevComponents.DotNetBar.BackgroundColorBlend(1F, System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))))),
            new DevComponents.DotNetBar.BackgroundColorBlend(1F, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))))});
            this.tabControl_订单信息.Controls.Add(this.tabControlPanel2);
            this.tabControl_订单信息.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl_订单信息.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.tabControl_订单信息.Location = new System.Drawing.Point(1, 23);
            this.tabControl_订单信息.Name = "tabControl_订单信息";
            this.tabControl_订单信息.SelectedTabFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.tabControl_订单信息.SelectedTabIndex = 0;
            this.tabControl_订单信息.Size = new System.Drawing.Size(416, 333);
            this.tabControl_订单信息.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl_订单信息.TabIndex = 0;
            this.tabControl_订单信息.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.Simple;
            this.tabControl_订单信息.Tabs.Add(this.tabItem1);
            this.tabControl_订单信息.Text = "tabControl1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.btn_UsingSalesReturn_M);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 28);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(416, 305);
            this.tabControlPanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(119)))));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem1;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel2;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "销售退货";
            // 
            // btn_UsingSalesReturn_M
            // 
            this.btn_UsingSalesReturn_M.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_UsingSalesReturn_M.Location = new System.Drawing.Point(11, 12);
            this.btn_UsingSalesReturn_M.Name = "btn_UsingSalesReturn_M";
            this.btn_UsingSalesReturn_M.Size = new System.Drawing.Size(75, 23);
            this.btn_UsingSalesReturn_M.TabIndex = 0;
            this.btn_UsingSalesReturn_M.Text = "退货";
            this.btn_UsingSalesReturn_M.Click += new System.EventHandler(this.btn_UsingSalesReturn_M_Click);
            // 
            // cb_数据方式
            // 
            this.cb_数据方式.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_数据方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数据方式.FormattingEnabled = true;
            this.cb_数据方式.ItemHeight = 16;
            this.cb_数据方式.Location = new System.Drawing.Point(887, 338);
            this.cb_数据方式.Name = "cb_数据方式";
            this.cb_数据方式.Size = new System.Drawing.Size(84, 22);
            this.cb_数据方式.TabIndex = 32;
            this.cb_数据方式.Visible = false;
            this.cb_数据方式.SelectedIndexChanged += new System.EventHandler(this.cb_数据方式_SelectedIndexChanged);
            // 
            // textBoxLine33
            // 
            this.textBoxLine33.AllowDrop = true;
            this.textBoxLine33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(97)))), ((int)(((byte)(160)))));
            this.textBoxLine33.LineColor = System.Drawing.Color.SteelBlue;
            this.textBoxLine33.Location = new System.Drawing.Point(661, 44);
            this.textBoxLine33.Name = "textBoxLine33";
            this.textBoxLine33.Size = new System.Drawing.Size(160, 23);
            this.textBoxLine33.TabIndex = 214;
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.DisplayMember = "Text";
            this.comboBoxEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(97)))), ((int)(((byte)(160)))));
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.Items.AddRange(new object[] {
            "线上",
            "快销"});
            this.comboBoxEx2.Location = new System.Drawing.Point(858, 45);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.PopupHeight = 72;
            this.comboBoxEx2.PopupWidth = 121;
            this.comboBoxEx2.Size = new System.Drawing.Size(126, 22);
            this.comboBoxEx2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx2.Sorted = true;
            this.comboBoxEx2.TabIndex = 217;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(825, 46);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(34, 21);
            this.labelX8.Style = 提成率_1;
            this.labelX8.TabIndex = 216;
            // 
            // batchItemControl1
            // 
            this.batchItemControl1.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.batchItemControl1.BackgroundStyle.Class = "";
            this.batchItemControl1.BackgroundStyle.PaddingBottom = 5;
            this.batchItemControl1.BackgroundStyle.PaddingLeft = 5;
            this.batchItemControl1.BackgroundStyle.PaddingRight = 5;
            this.batchItemControl1.BackgroundStyle.PaddingTop = 5;
            this.batchItemControl1.ContainerControlProcessDialogKey = true;
            this.batchItemControl1.Controls.Add(this.chk_显示不可用的库存);
            this.batchItemControl1.Controls.Add(this.btn_查询);
            this.batchItemControl1.Controls.Add(this.cbo_有无10天以上库存);
            this.batchItemControl1.Controls.Add(this.groupPanel1);
            this.batchItemControl1.Controls.Add(this.cb_数据方式);
            this.batchItemControl1.Controls.Add(this.labelX8);
            this.batchItemControl1.Controls.Add(this.labelX1);
            this.batchItemControl1.Controls.Add(this.comboBoxEx2);
            this.batchItemControl1.Controls.Add(this.cbo_部门);
            this.batchItemControl1.Controls.Add(this.labelX14);
            this.batchItemControl1.Controls.Add(this.textBoxLine33);
            this.batchItemControl1.Controls.Add(this.cboSaleModeID);
            this.batchItemControl1.Controls.Add(this.textBoxLine13);
            this.batchItemControl1.Controls.Add(this.cbo_分部);
            this.batchItemControl1.Controls.Add(this.labelX13);
            this.batchItemControl1.Controls.Add(this.labelX7);
            this.batchItemControl1.Controls.Add(this.dateInterval1);
            this.batchItemControl1.Controls.Add(this.gp_Condition);
            this.batchItemControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.batchItemControl1.Location = new System.Drawing.Point(0, 0);
            this.batchItemControl1.Name = "batchItemControl1";
            this.batchItemControl1.Padding = new System.Windows.Forms.Padding(1);
            this.batchItemControl1.Size = new System.Drawing.Size(985, 103);
            this.batchItemControl1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.batchItemControl1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.batchItemControl1.Style.BorderColor.Color = System.Drawing.SystemColors.Control;
            this.batchItemControl1.Style.Class = "BatchField";
            this.batchItemControl1.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(97)))), ((int)(((byte)(159)))));
            this.batchItemControl1.Style.GradientAngle = 90;
            this.batchItemControl1.TabIndex = 218;
            // 
            // magicQuery1
            // 
            this.magicQuery1.dgv_Using = this.dgv_Using;
            this.magicQuery1.is横向 = true;
            this.magicQuery1.Location = new System.Drawing.Point(683, 65);
            this.magicQuery1.NoShowColumns = "";
            this.magicQuery1.Name = "magicQuery1";
            this.magicQuery1.Size = new System.Drawing.Size(92, 24);
            this.magicQuery1.TabIndex = 34;
            this.magicQuery1.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.magicQuery1_MagicQuery查询);
            // 
            // chk_显示不可用的库存
            // 
            this.chk_显示不可用的库存.AutoSize = true;
            this.chk_显示不可用的库存.ForeColor = System.Drawing.SystemColors.Highlight;
            this.chk_显示不可用的库存.Location = new System.Drawing.Point(3, 72);
            this.chk_显示不可用的库存.Name = "chk_显示不可用的库存";
            this.chk_显示不可用的库存.Size = new System.Drawing.Size(114, 18);
            this.chk_显示不可用的库存.TabIndex = 212;
            this.chk_显示不可用的库存.Text = "显示冻结库存";
            this.chk_显示不可用的库存.UseVisualStyleBackColor = true;
            // 
            // btn_查询
            // 
            this.btn_查询.Location = new System.Drawing.Point(410, 72);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(95, 24);
            this.btn_查询.TabIndex = 216;
            this.btn_查询.Text = "查询";
            this.btn_查询.UseVisualStyleBackColor = true;
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // cbo_有无10天以上库存
            // 
            this.cbo_有无10天以上库存.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo_有无10天以上库存.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_有无10天以上库存.FormattingEnabled = true;
            this.cbo_有无10天以上库存.ItemHeight = 16;
            this.cbo_有无10天以上库存.Items.AddRange(new object[] {
            "包含库存10天之内",
            "",
            "不含库存10天之内"});
            this.cbo_有无10天以上库存.Location = new System.Drawing.Point(123, 70);
            this.cbo_有无10天以上库存.Name = "cbo_有无10天以上库存";
            this.cbo_有无10天以上库存.Size = new System.Drawing.Size(164, 22);
            this.cbo_有无10天以上库存.TabIndex = 218;
            // 
            // groupPanel1
            // 
            this.groupPanel1.AutoSize = true;
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColor = System.Drawing.SystemColors.ControlText;
            this.groupPanel1.StyleMouseDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.groupPanel1.StyleMouseDown.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(177)))), ((int)(((byte)(242)))));
            this.groupPanel1.StyleMouseDown.BackColorGradientAngle = 90;
            this.groupPanel1.StyleMouseDown.CornerDiameter = 4;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.StyleMouseDown.TextColor = System.Drawing.SystemColors.ControlText;
            this.groupPanel1.StyleMouseDown.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.StyleMouseOver.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(243)))), ((int)(((byte)(254)))));
            this.groupPanel1.StyleMouseOver.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(216)))), ((int)(((byte)(252)))));
            this.groupPanel1.StyleMouseOver.BackColorGradientAngle = 90;
            this.groupPanel1.StyleMouseOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(217)))), ((int)(((byte)(244)))));
            this.groupPanel1.StyleMouseOver.CornerDiameter = 4;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.StyleMouseOver.TextColor = System.Drawing.SystemColors.ControlText;
            this.groupPanel1.StyleMouseOver.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.TabIndex = 217;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(790, 19);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(33, 21);
            this.labelX1.Style = 提成率_1;
            this.labelX1.TabIndex = 54;
            this.labelX1.Text = "部门";
            // 
            // cbo_部门
            // 
            this.cbo_部门.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo_部门.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_部门.FormattingEnabled = true;
            this.cbo_部门.ItemHeight = 16;
            this.cbo_部门.Location = new System.Drawing.Point(826, 18);
            this.cbo_部门.Name = "cbo_部门";
            this.cbo_部门.Size = new System.Drawing.Size(158, 22);
            this.cbo_部门.TabIndex = 55;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Location = new System.Drawing.Point(574, 19);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(34, 21);
            this.labelX14.Style = 提成率_1;
            this.labelX14.TabIndex = 223;
            // 
            // cboSaleModeID
            // 
            this.cboSaleModeID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSaleModeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSaleModeID.FormattingEnabled = true;
            this.cboSaleModeID.ItemHeight = 16;
            this.cboSaleModeID.Items.AddRange(new object[] {
            "饼干",
            "线上"});
            this.cboSaleModeID.Location = new System.Drawing.Point(663, 18);
            this.cboSaleModeID.Name = "cboSaleModeID";
            this.cboSaleModeID.Size = new System.Drawing.Size(118, 22);
            this.cboSaleModeID.TabIndex = 222;
            // 
            // textBoxLine13
            // 
            this.textBoxLine13.AllowDrop = true;
            this.textBoxLine13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(97)))), ((int)(((byte)(160)))));
            this.textBoxLine13.LineColor = System.Drawing.Color.SteelBlue;
            this.textBoxLine13.Location = new System.Drawing.Point(4, 44);
            this.textBoxLine13.Name = "textBoxLine13";
            this.textBoxLine13.Size = new System.Drawing.Size(174, 23);
            this.textBoxLine13.TabIndex = 215;
            // 
            // cbo_分部
            // 
            this.cbo_分部.AllowDrop = true;
            this.cbo_分部.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo_分部.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_分部.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cbo_分部.FormattingEnabled = true;
            this.cbo_分部.ItemHeight = 17;
            this.cbo_分部.Location = new System.Drawing.Point(527, 18);
            this.cbo_分部.Name = "cbo_分部";
            this.cbo_分部.Size = new System.Drawing.Size(109, 23);
            this.cbo_分部.TabIndex = 221;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Location = new System.Drawing.Point(512, 19);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(19, 21);
            this.labelX13.Style = 提成率_1;
            this.labelX13.TabIndex = 220;
            this.labelX13.Text = "分部";
            // 
            // gp_Condition
            // 
            this.gp_Condition.AutoSize = true;
            this.gp_Condition.BackColor = System.Drawing.Color.Transparent;
            this.gp_Condition.Style.BackColorGradientAngle = 90;
            this.gp_Condition.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gp_Condition.Style.BorderBottomWidth = 1;
            this.gp_Condition.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gp_Condition.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gp_Condition.Style.BorderLeftWidth = 1;
            this.gp_Condition.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gp_Condition.Style.BorderRightWidth = 1;
            this.gp_Condition.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gp_Condition.Style.BorderTopColor = System.Drawing.SystemColors.ActiveCaption;
            this.gp_Condition.Style.BorderTopWidth = 1;
            this.gp_Condition.Style.CornerDiameter = 4;
            this.gp_Condition.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gp_Condition.Style.TextColor = System.Drawing.SystemColors.ControlText;
            this.gp_Condition.StyleMouseDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.gp_Condition.StyleMouseDown.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(177)))), ((int)(((byte)(242)))));
            this.gp_Condition.StyleMouseDown.BackColorGradientAngle = 90;
            this.gp_Condition.StyleMouseDown.CornerDiameter = 4;
            this.gp_Condition.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gp_Condition.StyleMouseDown.TextColor = System.Drawing.SystemColors.ControlText;
            this.gp_Condition.StyleMouseDown.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gp_Condition.StyleMouseOver.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(243)))), ((int)(((byte)(254)))));
            this.gp_Condition.StyleMouseOver.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(216)))), ((int)(((byte)(252)))));
            this.gp_Condition.StyleMouseOver.BackColorGradientAngle = 90;
            this.gp_Condition.StyleMouseOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(217)))), ((int)(((byte)(244)))));
            this.gp_Condition.StyleMouseOver.CornerDiameter = 4;
            this.gp_Condition.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gp_Condition.StyleMouseOver.TextColor = System.Drawing.SystemColors.ControlText;
            this.gp_Condition.StyleMouseOver.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gp_Condition.TabIndex = 213;
            // 
            // btn_MQcolumnSet
            // 
            this.btn_MQcolumnSet.Location = new System.Drawing.Point(188, 9);
            this.btn_MQcolumnSet.Name = "btn_MQcolumnSet";
            this.btn_MQcolumnSet.Size = new System.Drawing.Size(125, 23);
            this.btn_MQcolumnSet.TabIndex = 35;
            this.btn_MQcolumnSet.Text = "选择显示的列名";
            this.btn_MQcolumnSet.UseVisualStyleBackColor = true;
            this.btn_MQcolumnSet.Click += new System.EventHandler(this.btn_MQcolumnSet_Click);
            // 
            // customerProvider1
            // 
            this.customerProvider1.currentEquipmentName_ID = 1;
            this.customerProvider1.IsBench = false;
            this.customerProvider1.PassCustomerType = Common.PassCustomerTypeEnum.PassByDate;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Location = new System.Drawing.Point(165, 349);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(50, 11);
            this.labelX10.Style = 提成率_1;
            this.labelX10.TabIndex = 217;
            this.labelX10.Text = "库存类型";
            // 
            // customerProvider3
            // 
            this.customerProvider3.currentEquipmentName_ID = 1;
            this.customerProvider3.IsBench = false;
            this.customerProvider3.PassCustomerType = Common.PassCustomerTypeEnum.PassByDate;
            // 
            // FrmQ_销售查询
            // 
            this.ClientSize = new System.Drawing.Size(985, 1112);
            this.Controls.Add(this.batchItemControl1);
            this.Controls.Add(this.collapsiblePanelControl1);
            this.Name = "FrmQ_销售查询";
            this.Text = "实时库存查询";
            this.Load += new System.EventHandler(this.FrmQ_销售查询_Load);
            this.Shown += new System.EventHandler(this.FrmQ_销售查询_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Using)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateInterval1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_订单明细)).EndInit();
            this.collapsiblePanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_订单信息)).EndInit();
            this.tabControl_订单信息.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.batchItemControl1.ResumeLayout(false);
            this.batchItemControl1.PerformLayout();
            this.gp_Condition.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv_Using;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ElementStyle 提成率_1;
        private Common.DateInterval dateInterval1;
        private System.Windows.Forms.DataGridView dgv_订单明细;
        private DevComponents.DotNetBar.Rendering.CollapsiblePanelControl collapsiblePanelControl1;
        private DevComponents.DotNetBar.TabControl tabControl_订单信息;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.ButtonX btn_UsingSalesReturn_M;
        private System.Windows.Forms.ComboBox cb_数据方式;
        private Frame.TextBoxLine textBoxLine33;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.BatchItemControl batchItemControl1;
        private System.Windows.Forms.CheckBox chk_显示不可用的库存;
        private Common.MagicQuery magicQuery1;
        private System.Windows.Forms.Button btn_查询;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ComboBox cbo_部门;
        private DevComponents.DotNetBar.LabelX labelX14;
        private System.Windows.Forms.ComboBox cboSaleModeID;
        private Frame.TextBoxLine textBoxLine13;
        private System.Windows.Forms.ComboBox cbo_分部;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.GroupPanel gp_Condition;
        private System.Windows.Forms.Button btn_MQcolumnSet;
        private System.Windows.Forms.ComboBox cbo_有无10天以上库存;
        private Common.CustomerProvider customerProvider1;
        private DevComponents.DotNetBar.LabelX labelX10;
        private Common.CustomerProvider customerProvider3;
    }
}
