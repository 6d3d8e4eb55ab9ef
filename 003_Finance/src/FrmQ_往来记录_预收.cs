/*
 * Shows one customer's advance-receipt ledger rows in a read-only grid, filtered by a date range
 * and optionally including voided (已红冲) rows, with sales, payment and balance totals in the footer
 * text box. It also lets a permitted operator void the selected record. A host calls RefreshAll
 * with a customer id, which is kept in _i_顾客ID and reused whenever the date range or the checkbox
 * change triggers Refresh_WangLai. Voiding goes through the business layer and then raises Boiled,
 * so the host decides what to reload.
 */
using Frame;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Finance
{
    public class FrmQ_往来记录_预收 : Frame.FrmBaseFrame
    {
        public FrmQ_往来记录_预收()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container, which owns the components created with it, before the
        /// base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inside the tab, the filter bar docks to the top, the totals bar docks to the bottom and
        /// the grid fills the rest. Some column Names differ from their DataPropertyName (来往单位ID
        /// binds 顾客ID), and the code below finds cells by Name.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_往来 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.记录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.来往单位ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.来往单位名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收付款_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票据来源 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.记录类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额_借 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款金额_贷 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已红冲 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chk_显示作废往来记录 = new System.Windows.Forms.CheckBox();
            this.date_往来日期 = new Common.DateInterval();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btn_作废 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.txt_往来 = new Frame.TextBoxLine(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.dgvToolButton3 = new Frame.MyControls.dgvToolButton(this.components);
            this.tp_往来记录 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(792, 40);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(695, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(792, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Visible = false;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Size = new System.Drawing.Size(792, 233);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // tabControl1
            // 
            this.tabControl1.AutoHideSystemBox = false;
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.FixedTabSize = new System.Drawing.Size(1, 1);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 1;
            this.tabControl1.Size = new System.Drawing.Size(792, 233);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.RoundHeader;
            this.tabControl1.TabIndex = 44;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultilineWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tp_往来记录);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_往来);
            this.tabControlPanel2.Controls.Add(this.panel1);
            this.tabControlPanel2.Controls.Add(this.panelEx4);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 4);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(792, 229);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tp_往来记录;
            // 
            // dgv_往来
            // 
            this.dgv_往来.AllowUserToAddRows = false;
            this.dgv_往来.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_往来.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_往来.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_往来.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.记录ID,
            this.来往单位ID,
            this.日期_往来记录,
            this.票号,
            this.来往单位名称,
            this.收付款_往来记录,
            this.票据来源,
            this.记录类型,
            this.付款方式_往来记录,
            this.销售金额_借,
            this.付款金额_贷,
            this.欠款额,
            this.优惠,
            this.操作员_往来记录,
            this.已红冲});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_往来.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_往来.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_往来.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_往来.Location = new System.Drawing.Point(1, 31);
            this.dgv_往来.MultiSelect = false;
            this.dgv_往来.Name = "dgv_往来";
            this.dgv_往来.ReadOnly = true;
            this.dgv_往来.RowHeadersWidth = 25;
            this.dgv_往来.RowTemplate.Height = 23;
            this.dgv_往来.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_往来.Size = new System.Drawing.Size(790, 167);
            this.dgv_往来.TabIndex = 88;
            // 
            // 记录ID
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.记录ID.DataPropertyName = "记录ID";
            this.记录ID.DefaultCellStyle = dataGridViewCellStyle3;
            this.记录ID.HeaderText = "记录ID";
            this.记录ID.Name = "记录ID";
            this.记录ID.ReadOnly = true;
            this.记录ID.Visible = false;
            // 
            // 来往单位ID
            // 
            this.来往单位ID.DataPropertyName = "顾客ID";
            this.来往单位ID.HeaderText = "顾客ID";
            this.来往单位ID.Name = "来往单位ID";
            this.来往单位ID.ReadOnly = true;
            this.来往单位ID.Visible = false;
            // 
            // 日期_往来记录
            // 
            this.日期_往来记录.DataPropertyName = "日期";
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            this.日期_往来记录.DefaultCellStyle = dataGridViewCellStyle4;
            this.日期_往来记录.HeaderText = "日期";
            this.日期_往来记录.Name = "日期_往来记录";
            this.日期_往来记录.ReadOnly = true;
            this.日期_往来记录.Width = 80;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号.DefaultCellStyle = dataGridViewCellStyle5;
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 来往单位名称
            // 
            this.来往单位名称.DataPropertyName = "单位名称";
            this.来往单位名称.HeaderText = "单位名称";
            this.来往单位名称.Name = "来往单位名称";
            this.来往单位名称.ReadOnly = true;
            this.来往单位名称.Visible = false;
            // 
            // 收付款_往来记录
            // 
            this.收付款_往来记录.DataPropertyName = "收付款";
            this.收付款_往来记录.HeaderText = "收付款";
            this.收付款_往来记录.Name = "收付款_往来记录";
            this.收付款_往来记录.ReadOnly = true;
            this.收付款_往来记录.Visible = false;
            this.收付款_往来记录.Width = 55;
            // 
            // 票据来源
            // 
            this.票据来源.DataPropertyName = "来源";
            this.票据来源.HeaderText = "来源";
            this.票据来源.Name = "票据来源";
            this.票据来源.ReadOnly = true;
            this.票据来源.Visible = false;
            this.票据来源.Width = 70;
            // 
            // 记录类型
            // 
            this.记录类型.DataPropertyName = "记录类型";
            this.记录类型.HeaderText = "记录类型";
            this.记录类型.Name = "记录类型";
            this.记录类型.ReadOnly = true;
            this.记录类型.Width = 70;
            // 
            // 付款方式_往来记录
            // 
            this.付款方式_往来记录.DataPropertyName = "付款方式";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.付款方式_往来记录.DefaultCellStyle = dataGridViewCellStyle6;
            this.付款方式_往来记录.HeaderText = "付款方式";
            this.付款方式_往来记录.Name = "付款方式_往来记录";
            this.付款方式_往来记录.ReadOnly = true;
            // 
            // 销售金额_借
            // 
            this.销售金额_借.DataPropertyName = "销售金额";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.销售金额_借.DefaultCellStyle = dataGridViewCellStyle7;
            this.销售金额_借.HeaderText = "销售金额(借)";
            this.销售金额_借.Name = "销售金额_借";
            this.销售金额_借.ReadOnly = true;
            // 
            // 付款金额_贷
            // 
            this.付款金额_贷.DataPropertyName = "付款金额";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.付款金额_贷.DefaultCellStyle = dataGridViewCellStyle8;
            this.付款金额_贷.HeaderText = "付款金额(贷)";
            this.付款金额_贷.Name = "付款金额_贷";
            this.付款金额_贷.ReadOnly = true;
            this.付款金额_贷.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.付款金额_贷.Width = 120;
            // 
            // 欠款额
            // 
            this.欠款额.DataPropertyName = "欠款额";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.欠款额.DefaultCellStyle = dataGridViewCellStyle9;
            this.欠款额.HeaderText = "欠款额";
            this.欠款额.Name = "欠款额";
            this.欠款额.ReadOnly = true;
            this.欠款额.Visible = false;
            this.欠款额.Width = 75;
            // 
            // 优惠
            // 
            this.优惠.DataPropertyName = "优惠金额";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.优惠.DefaultCellStyle = dataGridViewCellStyle10;
            this.优惠.HeaderText = "优惠金额";
            this.优惠.Name = "优惠";
            this.优惠.ReadOnly = true;
            this.优惠.Width = 75;
            // 
            // 操作员_往来记录
            // 
            this.操作员_往来记录.DataPropertyName = "操作员";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.操作员_往来记录.DefaultCellStyle = dataGridViewCellStyle11;
            this.操作员_往来记录.HeaderText = "操作员";
            this.操作员_往来记录.Name = "操作员_往来记录";
            this.操作员_往来记录.ReadOnly = true;
            this.操作员_往来记录.Width = 70;
            // 
            // 已红冲
            // 
            this.已红冲.DataPropertyName = "已红冲";
            this.已红冲.HeaderText = "红冲";
            this.已红冲.Name = "已红冲";
            this.已红冲.ReadOnly = true;
            this.已红冲.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.chk_显示作废往来记录);
            this.panel1.Controls.Add(this.date_往来日期);
            this.panel1.Controls.Add(this.labelX2);
            this.panel1.Controls.Add(this.btn_作废);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 30);
            this.panel1.TabIndex = 87;
            // 
            // chk_显示作废往来记录
            // 
            this.chk_显示作废往来记录.AutoSize = true;
            this.chk_显示作废往来记录.BackColor = System.Drawing.Color.Transparent;
            this.chk_显示作废往来记录.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_显示作废往来记录.Location = new System.Drawing.Point(370, 7);
            this.chk_显示作废往来记录.Name = "chk_显示作废往来记录";
            this.chk_显示作废往来记录.Size = new System.Drawing.Size(96, 18);
            this.chk_显示作废往来记录.TabIndex = 84;
            this.chk_显示作废往来记录.Text = "显示作废记录";
            this.chk_显示作废往来记录.UseVisualStyleBackColor = false;
            this.chk_显示作废往来记录.CheckStateChanged += new System.EventHandler(this.chk_显示作废往来记录_CheckStateChanged);
            // 
            // date_往来日期
            // 
            this.date_往来日期._BeginDate = new System.DateTime(2010, 6, 17, 0, 0, 0, 0);
            this.date_往来日期._CurrentDate = new System.DateTime(2010, 6, 17, 11, 32, 46, 136);
            this.date_往来日期._EndDate = new System.DateTime(2010, 6, 17, 11, 32, 46, 136);
            this.date_往来日期._IsHorizontal = true;
            this.date_往来日期.BackColor = System.Drawing.Color.Transparent;
            this.date_往来日期.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.date_往来日期.Location = new System.Drawing.Point(42, 4);
            this.date_往来日期.MaximumSize = new System.Drawing.Size(320, 23);
            this.date_往来日期.MinimumSize = new System.Drawing.Size(320, 23);
            this.date_往来日期.Name = "date_往来日期";
            this.date_往来日期.Size = new System.Drawing.Size(320, 23);
            this.date_往来日期.TabIndex = 82;
            this.date_往来日期.ValueChanged += new Common.DateInterval.ValueChangeHanlder(this.date_往来日期_ValueChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(2, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(34, 22);
            this.labelX2.TabIndex = 83;
            this.labelX2.Text = "日期";
            // 
            // btn_作废
            // 
            this.btn_作废.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_作废.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_作废.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_作废.Location = new System.Drawing.Point(676, 3);
            this.btn_作废.Name = "btn_作废";
            this.btn_作废.Size = new System.Drawing.Size(110, 24);
            this.btn_作废.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_作废.TabIndex = 76;
            this.btn_作废.Text = "作废";
            this.btn_作废.Click += new System.EventHandler(this.btn_作废_Click);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.txt_往来);
            this.panelEx4.Controls.Add(this.label6);
            this.panelEx4.Controls.Add(this.dgvToolButton3);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx4.Location = new System.Drawing.Point(1, 198);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(790, 30);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 86;
            // 
            // txt_往来
            // 
            this.txt_往来.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_往来.BackColor = System.Drawing.Color.FromArgb(200, 220, 255);
            this.txt_往来.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_往来.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_往来.Border.BorderBottomWidth = 1;
            this.txt_往来.Border.Class = "TextBoxBorder";
            this.txt_往来.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_往来.Location = new System.Drawing.Point(32, 10);
            this.txt_往来.Name = "txt_往来";
            this.txt_往来.ReadOnly = true;
            this.txt_往来.Size = new System.Drawing.Size(679, 17);
            this.txt_往来.TabIndex = 77;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(0, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 14);
            this.label6.TabIndex = 78;
            this.label6.Text = "合计:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvToolButton3
            // 
            this.dgvToolButton3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.dgvToolButton3.dgv_Using = this.dgv_往来;
            this.dgvToolButton3.ExcelCaption = null;
            this.dgvToolButton3.isToExcelAndPrint = true;
            this.dgvToolButton3.Location = new System.Drawing.Point(717, 3);
            this.dgvToolButton3.Name = "dgvToolButton3";
            this.dgvToolButton3.NoShowColumns = "";
            this.dgvToolButton3.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton3.TabIndex = 79;
            this.dgvToolButton3.Text = "导出";
            this.dgvToolButton3.TheEndText = "";
            this.dgvToolButton3.TheHeaderText = "";
            // 
            // tp_往来记录
            // 
            this.tp_往来记录.AttachedControl = this.tabControlPanel2;
            this.tp_往来记录.Name = "tp_往来记录";
            this.tp_往来记录.Text = "预收往来记录";
            // 
            // FrmQ_往来记录_预收
            // 
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(792, 273);
            this.MinimizeBox = false;
            this.Name = "FrmQ_往来记录_预收";
            this.Text = "预收往来记录";
            this.Load += new System.EventHandler(this.FrmQ_往来记录_预收_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.ResumeLayout(false);
        }

        private void FrmQ_往来记录_预收_Load(object sender, System.EventArgs e)
        {
            // Only the designer-defined columns are shown. This must be set before the first
            // DataSource assignment.
            this.dgv_往来.AutoGenerateColumns = false;
            // The default range is the last month up to now.
            this.date_往来日期._BeginDate = DateTime.Now.AddMonths(-1);
            this.date_往来日期._EndDate = DateTime.Now;
        }

        /// <summary>
        /// 刷新界面上的往来记录。
        /// </summary>
        /// <param name="i_顾客ID"></param>
        public void RefreshAll(int i_顾客ID)
        {
            // The id is stored first because Refresh_WangLai and later date or checkbox changes
            // read it.
            _i_顾客ID = i_顾客ID;
            Refresh_WangLai();
        }

        private void btn_作废_Click(object sender, System.EventArgs e)
        {
            this.InvalidateRecord();
        }

        /// <summary>
        /// 注销记录。
        /// </summary>
        private void InvalidateRecord()
        {
            // Nothing happens unless exactly one row is selected, because MultiSelect is off.
            if (dgv_往来.SelectedRows.Count < 1) return;
            // A DBNull in the bound id becomes "" through ToString, so the next check exits
            // quietly.
            string str_YingSFjlID = dgv_往来.SelectedRows[0].Cells["记录ID"].Value.ToString();
            if (str_YingSFjlID == "") return;
            // The record is reloaded from the business layer by its id string rather than read
            // from the grid row, so the checks below use stored values.
            Parameters.o_YingSF_rec o = (Parameters.o_YingSF_rec)Parameters.biz_YingSF_rec.Query_oByID(str_YingSFjlID);

            if (o == null) return;

            // The permission is checked only after the record has been found, so an empty or
            // missing record exits silently.
            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight("财务管理", "预收作废"))
            {
                MessageBox.Show("您没有此操作的权限");
                return;
            }

            // Only rows whose stored source is exactly "预收" can be voided from this form.
            if (o.来源 != "预收")
            {
                MessageBox.Show("该记录不是预收记录");
                return;
            }
            if (o.已红冲 == 1)
            {
                MessageBox.Show("该记录已红冲");
                return;
            }
            // The user confirms only after the source and voided checks have passed.
            if (MessageBox.Show("确认作废?", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            // An empty or blank message means success. Any other text is shown as the reason for
            // the failure.
            string strMessage = Parameters.CaiWu.付款记录.KillRecord_收款_预收预付(o);
            // Trim makes a whitespace-only reply count as success.
            if (strMessage.Trim() != "")
            {
                MessageBox.Show("注销失败，" + strMessage);
                return;
            }

            MessageBox.Show("操作完毕");

            // Boiled is raised only after a successful void. This form does not reload its own
            // grid here; the hosting screen is notified instead.
            if (Boiled != null) Boiled(this);
            return;
        }

        /// <summary>
        /// Before RefreshAll has run, the stored id is 0, so a date change only clears the grid.
        /// </summary>
        private void date_往来日期_ValueChanged()
        {
            Refresh_WangLai();
        }

        /// <summary>
        /// 刷新往来记录。
        /// </summary>
        private void Refresh_WangLai()
        {
            // A customer id below 1 means no customer is set. The grid and the totals are cleared
            // instead of querying.
            if (this._i_顾客ID < 1)
            {
                this.txt_往来.Text = "";
                this.dgv_往来.DataSource = null;
                return;
            }
            // The five pieces are joined into a WHERE clause. For example, with id 42 and the box
            // unchecked, the result is " Where (日期 between 'D1 00:00:00' and 'D2 23:59:59') And
            // 顾客ID = 42 and 已红冲=0", where D1 and D2 are the yyyy-MM-dd begin and end days.
            string[] str_WangLai = new string[5];
            // The filter covers whole days: from the start of the begin day through the last
            // second of the end day, inclusive.
            str_WangLai[0] = " Where (日期 between '";
            str_WangLai[1] = this.date_往来日期._BeginDate.ToString("yyyy-MM-dd");
            str_WangLai[2] = " 00:00:00' and '";
            str_WangLai[3] = this.date_往来日期._EndDate.ToString("yyyy-MM-dd");
            str_WangLai[4] = " 23:59:59')";

            string Str_WangLai = string.Concat(str_WangLai);
            Str_WangLai = Str_WangLai + " And 顾客ID = " + this._i_顾客ID.ToString();

            DataSet ds = null;

            if (this.chk_显示作废往来记录.Checked == false)
            {
                // When the checkbox is unchecked, voided rows (已红冲=1) are left out of the query
                // entirely.
                Str_WangLai = Str_WangLai + " and 已红冲=0";
            }
            Parameters.db_YingSF_rec db_yingsf = new Parameters.db_YingSF_rec();
            // The result is cast to DataSet, and a null result clears both the grid and the
            // totals.
            ds = (DataSet)db_yingsf.Select_预收往来记录(Str_WangLai);
            this.txt_往来.Text = "";
            if (ds == null)
            {
                this.dgv_往来.DataSource = null;
                this.txt_往来.Text = "";
            }
            else
            {
                // Only the first table of the set is bound; any further tables are ignored.
                this.dgv_往来.DataSource = ds.Tables[0];

                // Totals are looked up by grid column Name (销售金额_借, 付款金额_贷), not by data field
                // name, so renaming those columns changes the sums. Only rows whose 已红冲 is "0" are
                // summed, so voided rows never count even when shown.
                decimal dec_销售合计Total = CommFun.GetSumFrom_Dgv(this.dgv_往来, "销售金额_借", "已红冲", "0");
                decimal dec_付款合计Total = CommFun.GetSumFrom_Dgv(this.dgv_往来, "付款金额_贷", "已红冲", "0");
                // Balance is sales minus payments. For example, sales 500 and payments 800 give
                // -300, shown as "-300.000".
                decimal dec_欠款合计Total = dec_销售合计Total - dec_付款合计Total;

                this.txt_往来.Text = "销售合计" + dec_销售合计Total.ToString("0.000") + " 付款合计" + dec_付款合计Total.ToString("0.000") + " 预收余额" + dec_欠款合计Total.ToString("0.000");
            }

            // This must run after DataSource is assigned, because it styles the rows that the
            // binding creates. It runs on every refresh.
            SetInvalidateRecordColor(this.dgv_往来, "已红冲");

        }

        /// <summary>
        /// Paints every row whose value in the named column reads "1" in red, including when the
        /// row is selected. Other rows keep the grid's default colours. Each refresh binds fresh
        /// rows, so earlier colouring does not carry over.
        /// </summary>
        private void SetInvalidateRecordColor(DataGridView dgv, string strColumnName)
        {
            foreach (DataGridViewRow dgvr in dgv.Rows)
            {
                // Reads the hidden 已红冲 column by its Name. A hidden column still holds its bound
                // value, so it must stay in the grid even though it is not visible.
                if (dgvr.Cells[strColumnName].Value.ToString() == "1")
                {
                    dgvr.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                    dgvr.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Red;
                }
            }
        
        }

        /// <summary>
        /// Toggling the box re-queries. The totals stay the same either way because they exclude
        /// voided rows.
        /// </summary>
        private void chk_显示作废往来记录_CheckStateChanged(object sender, EventArgs e)
        {
            this.Refresh_WangLai();
        }

        /// <summary>
        /// The form passes itself as sender, so a subscriber can tell which ledger window voided a
        /// record.
        /// </summary>
        public delegate void BoiledEventHandler(object sender);
        public event BoiledEventHandler Boiled;
        /// <summary>
        /// Defaults to 0, which Refresh_WangLai treats as no customer.
        /// </summary>
        private int _i_顾客ID;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chk_显示作废往来记录;
        private Common.DateInterval date_往来日期;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btn_作废;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private Frame.TextBoxLine txt_往来;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Its dgv_Using points at dgv_往来, so it acts on whatever that grid is currently showing.
        /// </summary>
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private DevComponents.DotNetBar.TabItem tp_往来记录;
        /// <summary>
        /// 记录ID and 已红冲 are hidden, but they must stay in the grid because voiding and row
        /// colouring read their bound values by Name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来往单位ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来往单位名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收付款_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票据来源;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额_借;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款金额_贷;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已红冲;
    }
}
