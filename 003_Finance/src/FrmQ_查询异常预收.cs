/*
 * Scans all customers for advance-receipt balances that fail Common.CheckData.Check_预收 and lists
 * them, and shows the selected customer's transaction records in a second grid. One button drives
 * the run: Star_搜素异常应付 loads the customers and builds an empty difference table, then
 * Check_应付与统计应付 walks the rows and appends each failing one through Add_异常应付. Progress lives in
 * _当前数组下标, _bl_执行 and the two tables, so a run can pause and resume across clicks, and the button
 * caption decides the next step. Selecting a difference row calls ReFresh_顾客应收明细 to bind that
 * customer's records below.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;
using DevComponents.DotNetBar;
namespace Finance
{
	public class FrmQ_查询异常预收:Frame.FrmBaseFrame
        {
		#region  变量定义
		/// <summary>
		/// Index of the next customer row Check_应付与统计应付 will check. It is kept across pause and
		/// resume and set back to 0 only by Clear_变量.
		/// </summary>
		private int _当前数组下标 ;
		/// <summary>
		/// Customer rows from CheckData.Get_全部顾客, read by index in the scan and in Add_异常应付. It is
		/// null before a run and after Clear_变量.
		/// </summary>
		private DataTable _dt_顾客预收 ;
		/// <summary>
		/// Difference table bound to dgv_预收差异, so rows appended by Add_异常应付 appear in the grid as
		/// the scan goes.
		/// </summary>
		private DataTable _dt_预收差异 ;
		/// <summary>
		/// Pause flag read once per row. The pause click sets it false, and the loop breaks on its
		/// next iteration.
		/// </summary>
		private bool _bl_执行 ;
		#endregion



		#region  自动实现的方法
		private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_预收差异;
        private DevComponents.DotNetBar.PanelEx pl_进度条;
        private DevComponents.DotNetBar.LabelX lb_检索位置;
        private Button btn_控制进度条;
        private Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_顾客ID;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来;
        private DataGridViewTextBoxColumn 记录ID;
        private DataGridViewTextBoxColumn 来往单位ID;
        private DataGridViewTextBoxColumn 日期_往来记录;
        private DataGridViewTextBoxColumn 票号;
        private DataGridViewTextBoxColumn 票据来源;
        private DataGridViewTextBoxColumn 记录类型;
        private DataGridViewTextBoxColumn 付款额;
        private DataGridViewTextBoxColumn 收款额;
        private DataGridViewTextBoxColumn 操作员_往来记录;
        private DataGridViewTextBoxColumn 顾客ID;
        private DataGridViewTextBoxColumn 顾客名称;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 预收款;
        private DataGridViewTextBoxColumn 期初预收额;
        private DataGridViewTextBoxColumn 统计预收款;
        protected override void Dispose(bool disposing) {
                if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }



		/// <summary>
		/// Grid columns bind through DataPropertyName, so their names must match the columns built
		/// in Star_搜素异常应付 and the columns returned by Select_预收往来记录. The date column binds "日期" and
		/// the operator column binds "操作员".
		/// </summary>
		private void InitializeComponent() {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            this.dgv_预收差异 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pl_进度条 = new DevComponents.DotNetBar.PanelEx();
            this.lb_检索位置 = new DevComponents.DotNetBar.LabelX();
            this.btn_控制进度条 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_顾客ID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.dgv_往来 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.记录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.来往单位ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票据来源 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.记录类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初预收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.统计预收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_预收差异)).BeginInit();
            this.pl_进度条.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(734, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(644, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(734, 40);
            this.lb_Caption.Text = "查看异常预收";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_往来);
            this.panel_Main.Controls.Add(this.dgv_预收差异);
            this.panel_Main.Controls.Add(this.pl_进度条);
            this.panel_Main.Size = new System.Drawing.Size(734, 428);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // dgv_预收差异
            // 
            this.dgv_预收差异.AllowUserToAddRows = false;
            this.dgv_预收差异.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_预收差异.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_预收差异.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_预收差异.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.顾客ID,
            this.顾客名称,
            this.条码,
            this.预收款,
            this.期初预收额,
            this.统计预收款});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_预收差异.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_预收差异.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgv_预收差异.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_预收差异.Location = new System.Drawing.Point(0, 35);
            this.dgv_预收差异.MultiSelect = false;
            this.dgv_预收差异.Name = "dgv_预收差异";
            this.dgv_预收差异.ReadOnly = true;
            this.dgv_预收差异.RowHeadersWidth = 25;
            this.dgv_预收差异.RowTemplate.Height = 23;
            this.dgv_预收差异.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_预收差异.Size = new System.Drawing.Size(734, 169);
            this.dgv_预收差异.TabIndex = 97;
            this.dgv_预收差异.SelectionChanged += new System.EventHandler(this.dgv_应收差异_SelectionChanged);
            // 
            // pl_进度条
            // 
            this.pl_进度条.CanvasColor = System.Drawing.SystemColors.Control;
            this.pl_进度条.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pl_进度条.Controls.Add(this.lb_检索位置);
            this.pl_进度条.Controls.Add(this.btn_控制进度条);
            this.pl_进度条.Controls.Add(this.label1);
            this.pl_进度条.Controls.Add(this.txt_顾客ID);
            this.pl_进度条.Controls.Add(this.progressBar);
            this.pl_进度条.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl_进度条.Location = new System.Drawing.Point(0, 0);
            this.pl_进度条.Name = "pl_进度条";
            this.pl_进度条.Size = new System.Drawing.Size(734, 35);
            this.pl_进度条.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pl_进度条.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pl_进度条.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pl_进度条.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pl_进度条.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pl_进度条.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pl_进度条.Style.GradientAngle = 90;
            this.pl_进度条.TabIndex = 96;
            // 
            // lb_检索位置
            // 
            this.lb_检索位置.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_检索位置.BackgroundStyle.Class = "";
            this.lb_检索位置.Location = new System.Drawing.Point(549, 7);
            this.lb_检索位置.Name = "lb_检索位置";
            this.lb_检索位置.Size = new System.Drawing.Size(185, 23);
            this.lb_检索位置.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 110;
            this.label1.Text = "输入顾客ID:";
            // 
            // txt_顾客ID
            // 
            this.txt_顾客ID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_顾客ID.Border.Class = "TextBoxBorder";
            this.txt_顾客ID.FocusHighlightEnabled = true;
            this.txt_顾客ID.Location = new System.Drawing.Point(85, 7);
            this.txt_顾客ID.Name = "txt_顾客ID";
            this.txt_顾客ID.Size = new System.Drawing.Size(144, 23);
            this.txt_顾客ID.TabIndex = 109;
            this.txt_顾客ID.WatermarkText = "请输入顾客ID";
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.BackgroundStyle.Class = "";
            this.progressBar.Location = new System.Drawing.Point(332, 5);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(211, 26);
            this.progressBar.TabIndex = 0;
            // 
            // btn_控制进度条
            // 
            this.btn_控制进度条.Location = new System.Drawing.Point(235, 8);
            this.btn_控制进度条.Name = "btn_控制进度条";
            this.btn_控制进度条.Size = new System.Drawing.Size(91, 23);
            this.btn_控制进度条.TabIndex = 1;
            this.btn_控制进度条.Text = "检测预收";
            this.btn_控制进度条.UseVisualStyleBackColor = true;
            this.btn_控制进度条.Click += new System.EventHandler(this.btn_控制进度条_Click);
            // 
            // dgv_往来
            // 
            this.dgv_往来.AllowUserToAddRows = false;
            this.dgv_往来.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_往来.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_往来.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_往来.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.记录ID,
            this.来往单位ID,
            this.日期_往来记录,
            this.票号,
            this.票据来源,
            this.记录类型,
            this.付款额,
            this.收款额,
            this.操作员_往来记录});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_往来.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_往来.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_往来.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_往来.Location = new System.Drawing.Point(0, 204);
            this.dgv_往来.MultiSelect = false;
            this.dgv_往来.Name = "dgv_往来";
            this.dgv_往来.ReadOnly = true;
            this.dgv_往来.RowHeadersWidth = 25;
            this.dgv_往来.RowTemplate.Height = 23;
            this.dgv_往来.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_往来.Size = new System.Drawing.Size(734, 224);
            this.dgv_往来.TabIndex = 98;
            // 
            // 记录ID
            // 
            this.记录ID.DataPropertyName = "记录ID";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.记录ID.DefaultCellStyle = dataGridViewCellStyle1;
            this.记录ID.HeaderText = "记录ID";
            this.记录ID.Name = "记录ID";
            this.记录ID.ReadOnly = true;
            this.记录ID.Visible = false;
            // 
            // 来往单位ID
            // 
            this.来往单位ID.DataPropertyName = "来往单位ID";
            this.来往单位ID.HeaderText = "来往单位ID";
            this.来往单位ID.Name = "来往单位ID";
            this.来往单位ID.ReadOnly = true;
            this.来往单位ID.Visible = false;
            // 
            // 日期_往来记录
            // 
            this.日期_往来记录.DataPropertyName = "日期";
            dataGridViewCellStyle10.Format = "yyyy-MM-dd";
            this.日期_往来记录.DefaultCellStyle = dataGridViewCellStyle10;
            this.日期_往来记录.HeaderText = "日期";
            this.日期_往来记录.Name = "日期_往来记录";
            this.日期_往来记录.ReadOnly = true;
            this.日期_往来记录.Width = 80;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号.DefaultCellStyle = dataGridViewCellStyle6;
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 票据来源
            // 
            this.票据来源.DataPropertyName = "票据来源";
            this.票据来源.HeaderText = "票据来源";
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
            // 付款额
            // 
            this.付款额.DataPropertyName = "付款额";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "0.00";
            this.付款额.DefaultCellStyle = dataGridViewCellStyle7;
            this.付款额.HeaderText = "付款额";
            this.付款额.Name = "付款额";
            this.付款额.ReadOnly = true;
            // 
            // 收款额
            // 
            this.收款额.DataPropertyName = "收款额";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "0.00";
            this.收款额.DefaultCellStyle = dataGridViewCellStyle8;
            this.收款额.HeaderText = "收款额";
            this.收款额.Name = "收款额";
            this.收款额.ReadOnly = true;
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
            // 顾客ID
            // 
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.ReadOnly = true;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            this.顾客名称.HeaderText = "顾客名称";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            // 
            // 预收款
            // 
            this.预收款.DataPropertyName = "预收款";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.预收款.DefaultCellStyle = dataGridViewCellStyle9;
            this.预收款.HeaderText = "预收款";
            this.预收款.Name = "预收款";
            this.预收款.ReadOnly = true;
            // 
            // 期初预收额
            // 
            this.期初预收额.DataPropertyName = "期初预收额";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "#,##0.00";
            this.期初预收额.DefaultCellStyle = dataGridViewCellStyle12;
            this.期初预收额.HeaderText = "期初预收额";
            this.期初预收额.Name = "期初预收额";
            this.期初预收额.ReadOnly = true;
            this.期初预收额.Width = 90;
            // 
            // 统计预收款
            // 
            this.统计预收款.DataPropertyName = "统计预收款";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.统计预收款.DefaultCellStyle = dataGridViewCellStyle13;
            this.统计预收款.HeaderText = "统计预收款";
            this.统计预收款.Name = "统计预收款";
            this.统计预收款.ReadOnly = true;
            // 
            // FrmQ_查询异常预收
            // 
            this.ClientSize = new System.Drawing.Size(734, 468);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmQ_查询异常预收";
            this.Load += new System.EventHandler(this.FrmQ_查询异常预收_Load);
            this.Text = "查看异常预收";
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_预收差异)).EndInit();
            this.pl_进度条.ResumeLayout(false);
            this.pl_进度条.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region  构造函数,主窗口调用查询异常预收
		public FrmQ_查询异常预收() {
			InitializeComponent();
            this._bl_执行 = true;
		}
		#endregion

		private void FrmQ_查询异常预收_Load(object sender, EventArgs e)
		{
            // With auto-generation off, binding a table shows only the designed columns, and any
            // extra result columns stay hidden.
            this.dgv_往来.AutoGenerateColumns =this.dgv_预收差异.AutoGenerateColumns = false;
		}

        /// <summary>
        /// Prepares a run by validating the start ID, loading all customers, sizing the progress
        /// bar and binding an empty difference table. A non-empty ID that does not parse to a
        /// positive int stops here with a message.
        /// </summary>
        private void Star_搜素异常应付() {
            if (txt_顾客ID.Text.Trim() != "")
            {
                if (Frame.DataType.strToInt(txt_顾客ID.Text.Trim()) <= 0)
                {
                    MessageBox.Show("请输入正确的顾客ID!");
                    return;
                }
            }
            txt_顾客ID.Enabled = false;
            // When the load returns null, the ID box stays disabled until Clear_变量 runs.
            _dt_顾客预收 = CheckData.Get_全部顾客();
            if (_dt_顾客预收 == null) {
                return;
            }
            progressBar.Minimum = 0;
            // Maximum equals the row count, and each handled row sets Value to i + 1. Value
            // therefore reaches Maximum only after the last row.
            progressBar.Maximum = _dt_顾客预收.Rows.Count;
            progressBar.Step = 1;

            #region      创建结构

            // A fresh table is built for each new run. Add_异常应付 writes to these column names and
            // the grid columns bind to them.
            _dt_预收差异 = new DataTable();
            _dt_预收差异.Columns.Add("顾客名称");
            _dt_预收差异.Columns.Add("顾客ID");
            _dt_预收差异.Columns.Add("条码");
            _dt_预收差异.Columns.Add("预收款", Type.GetType("System.Decimal"));
            _dt_预收差异.Columns.Add("期初预收额", Type.GetType("System.Decimal"));
            _dt_预收差异.Columns.Add("统计预收款", Type.GetType("System.Decimal"));
            #endregion

            dgv_预收差异.DataSource = _dt_预收差异;
        }

        private void Check_应付与统计应付() {
            // The ID box has been disabled since Star_搜素异常应付, so a resumed call reads the same
            // start ID.
            int int_顾客ID = Frame.DataType.strToInt(txt_顾客ID.Text.Trim());
            decimal deci_统计应付额 = new decimal(0);
            if (_dt_顾客预收 == null)
                return;

            // The loop resumes at _当前数组下标, which holds the index of the next row to check,
            // so a resumed run does not check a row twice.
            for (int i = _当前数组下标; i < _dt_顾客预收.Rows.Count; i++) {
                // DoEvents lets the pause button's click run inside this loop; without it _bl_执行
                // could never turn false before the loop ends.
                Application.DoEvents();
                if (!_bl_执行)
                    break;
                // The start-ID skip applies only while _当前数组下标 is below 1, that is before any row
                // has been checked. Rows with a smaller customer ID are passed over, and the bar
                // jumps to the first row kept. Example: with start ID 100 and rows 90, 95, 100,
                // checking begins at index 2.
                if (int_顾客ID > 0 && _当前数组下标 < 1)
                {
                    if (Frame.DataType.int_from_obj(_dt_顾客预收.Rows[i]["顾客ID"]) < int_顾客ID)
                    {
                        progressBar.Value = i + 1;
                        continue;
                    }
                    progressBar.Value = i;
                }
                lb_检索位置.Text = "检索位置:" + _dt_顾客预收.Rows[i]["顾客ID"].ToString();
                decimal deci_预收款 = Frame.DataType.decimal_from_obj(_dt_顾客预收.Rows[i]["预收款"]);
                decimal deci_期初预收额 = Frame.DataType.decimal_from_obj(_dt_顾客预收.Rows[i]["期初预收额"]);
                // Check_预收 sets deci_统计应付额 through ref, and only rows it reports false are copied
                // into the difference table.
                if (Common.CheckData.Check_预收(_dt_顾客预收.Rows[i]["顾客ID"].ToString(), deci_预收款, deci_期初预收额, ref deci_统计应付额) == false) {
                    Add_异常应付(i, deci_统计应付额);
                }
                progressBar.Value = i + 1;
                // The index advances only past rows that were checked, not skipped ones. A pause
                // during the skipping phase therefore resumes from 0 and skips again. If every row
                // is below the start ID, the bar still reaches Maximum through i + 1 and the run
                // finishes with no rows.
                _当前数组下标 = i + 1;
            }

            // The finish state is reached only when the bar hits Maximum. A paused run leaves the
            // button on "继续检测".
            if (progressBar.Value == progressBar.Maximum)
            {
                btn_控制进度条.Text = "开始检测";
                lb_检索位置.Text = "检测异常数据完毕!";
            }
        }

        /// <summary>
        /// Copies customer row i with the total that Check_预收 returned into the difference table.
        /// It needs the table built by Star_搜素异常应付.
        /// </summary>
        private void Add_异常应付(int i,decimal deci_统计应付额) {
            DataRow dr = _dt_预收差异.NewRow();
            dr["预收款"] = _dt_顾客预收.Rows[i]["预收款"];
            dr["顾客ID"] = _dt_顾客预收.Rows[i]["顾客ID"];
            dr["条码"] = _dt_顾客预收.Rows[i]["条码"];
            dr["期初预收额"] = _dt_顾客预收.Rows[i]["期初预收额"];
            dr["统计预收款"] = deci_统计应付额;
            dr["顾客名称"] = _dt_顾客预收.Rows[i]["顾客名称"];
            _dt_预收差异.Rows.Add(dr);
        }

        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            // The button caption is the state machine. The order is 检测预收, then 暂停检测, then 继续检测 or
            // 开始检测, and back to 检测预收. Any change to a caption string must be matched here.
            if (btn_控制进度条.Text == "检测预收")
            {
                // This branch runs only with _dt_顾客预收 null, either at first use or after Clear_变量.
                // A rejected ID therefore leaves it null and no scan starts.
                Star_搜素异常应付();
                // An empty customer table gives Maximum 0 and Value 0, so the scan is skipped and
                // the button keeps "检测预收".
                if (_dt_顾客预收 != null && progressBar.Value != progressBar.Maximum)
                {
                    _bl_执行 = true;
                    btn_控制进度条.Text = "暂停检测";
                    Check_应付与统计应付();
                }
            }
            else if (btn_控制进度条.Text == "暂停检测")
            {
                btn_控制进度条.Text = "继续检测";
                _bl_执行 = false;
            }
            else if (btn_控制进度条.Text == "开始检测")
            {
                // Results stay visible after the finish. This click clears them, and another click
                // is then needed to start a new run.
                Clear_变量();
                btn_控制进度条.Text = "检测预收";
            }
            else if (btn_控制进度条.Text == "继续检测") {      
                _bl_执行 = true;
                btn_控制进度条.Text = "暂停检测";
                // Check_应付与统计应付 picks up at _当前数组下标, so rows checked before the pause are not
                // checked again.
                Check_应付与统计应付();
            }

        }

        /// <summary>
        /// Resets every piece of run state so the next "检测预收" click starts from row 0 with a new
        /// table.
        /// </summary>
        private void Clear_变量() {
            _当前数组下标 = 0;
            _dt_顾客预收 = null;
            dgv_预收差异.DataSource = null;
            dgv_往来.DataSource = null;
            lb_检索位置.Text = "";
            progressBar.Value = 0;
            _dt_预收差异 = null;
            txt_顾客ID.Enabled = true; 
            _bl_执行 = true;
        }

        private void dgv_应收差异_SelectionChanged(object sender, EventArgs e)
        {
            // A null current row, as with an empty or unbound grid, leaves the lower grid
            // unchanged.
            if (dgv_预收差异.CurrentRow == null)
                return;
            string str_顾客ID = Frame.DataType.string_from_obj(dgv_预收差异.CurrentRow.Cells["顾客ID"].Value);
            this.ReFresh_顾客应收明细(str_顾客ID);
        }

        /// <summary>
        /// 刷新顾客应收明细
        /// </summary>
        /// <param name="str_顾客ID"></param>
        private void ReFresh_顾客应收明细(string str_顾客ID) {
                DataSet DTS_信息 = null;
                DataTable dtb = null;
                if (str_顾客ID == "") 
                {
                    // An empty customer ID clears the lower grid instead of querying.
                    dgv_往来.DataSource = null;
                    return;
                }
                // The customer ID is passed through strToInt before being put into the filter
                // text, so only digits reach the query.
                DTS_信息 = (new Parameters.db_YingSF_rec()).Select_预收往来记录(" 和往来单位=" + Frame.DataType.strToInt(str_顾客ID).ToString());
                if (DTS_信息 == null)
                {
                    dgv_往来.DataSource = null;
                    return;
                }
                // Only the first table of the returned DataSet is shown.
                dtb = DTS_信息.Tables[0];

                dgv_往来.DataSource = dtb;
            }

    }
}
