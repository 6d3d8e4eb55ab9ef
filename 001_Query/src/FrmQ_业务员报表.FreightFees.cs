/*
 * Builds a per-salesperson freight-fee report from a date range the user enters. A search runs one
 * grouped SQL query over ArchFee and loads the raw DataTable into the hidden dgv_temp grid. Each
 * row is then copied by position into dgvData as two-decimal strings, and the toolbar button, the
 * Excel export and the print check all read from dgvData. Printing runs a separate filtered query
 * through getDT using the same date fields and shows the result in a Crystal report. The
 * constructor must run InitializeComponent before Init, because Init adds the designer-created
 * columns and wires the designer-created buttons.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data;
using System.Drawing;
using System.IO;
using Parameters;
using Finance;
using RightManage;
using DevComponents.DotNetBar.Controls;
using Frame;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors;

namespace Query
{
    /// <summary>
    /// 业务员报表
    /// </summary>
	public partial class FrmQ_业务员报表 : FrmBaseFrame
	{
        //报表
		private DataGridView dgvData = new DataGridView();
		/// <summary>
		/// Hidden grid (Visible is false in the designer) that receives the query's DataTable. The
		/// instances created by both field initializers are replaced by the ones
		/// InitializeComponent creates.
		/// </summary>
		private DataGridView dgv_temp = new DataGridView();
        /// <summary>
        /// Set by the Load handler only when the form found there is a FrmMdiMain; otherwise it
        /// stays null.
        /// </summary>
        private FrmMdiMain FrmStudentMDI;


		private System.Windows.Forms.Panel panelEx7;
		private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioBtnTime2;
        private System.Windows.Forms.RadioButton radioBtnTime1;
        private System.Windows.Forms.GroupBox groupBox4;
        private PanelEx panelEx15;

		private Frame.MyControls.dgvToolButton dgvtbBtn;
        private PanelEx panelEx2;
        private PanelEx panelEx5;
        /// <summary>
        /// InitDataGridView adds these eight columns to dgvData in this order, and btn_search_Click
        /// fills cells 0 to 7 by position. Reordering them changes which value lands under which
        /// header.
        /// </summary>
        private DataGridViewTextBoxColumn 业务员;
        private DataGridViewTextBoxColumn 实收运费;
        private DataGridViewTextBoxColumn 气垫补偿;
        private DataGridViewTextBoxColumn 运输服务费;
        private DataGridViewTextBoxColumn 基本运费;
        private DataGridViewTextBoxColumn 搬运费;
        private DataGridViewTextBoxColumn 入库费;
        private DataGridViewTextBoxColumn 补差费;
        private ExpandableSplitter expandableSplitter1;


		//自动创建的代码
		#region 构造函数
        public FrmQ_业务员报表()
		{

			InitializeComponent();
            // Init must follow InitializeComponent. Before that call these column fields are null,
            // so the AddRange in InitDataGridView would throw.
            this.Init();
		}
		#endregion

		#region 自动代码创建的代码
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit dispose; base.Dispose runs in both
			// cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx7 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_clear = new DevComponents.DotNetBar.ButtonX();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panelEx15 = new DevComponents.DotNetBar.PanelEx();
            this.tb负责人 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioBtnTime2 = new System.Windows.Forms.RadioButton();
            this.radioBtnTime1 = new System.Windows.Forms.RadioButton();
            this.dgvtbBtn = new Frame.MyControls.dgvToolButton();
            this.label11 = new System.Windows.Forms.Label();
            this.lb_Time = new System.Windows.Forms.Label();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.dgv_temp = new System.Windows.Forms.DataGridView();
            this.expandableSplitter2 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.实收运费 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.气垫补偿 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.运输服务费 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.基本运费 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.搬运费 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库费 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.补差费 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panelEx15.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_temp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.panelEx7);
            this.panelEx2.Controls.Add(this.panel2);
            this.panelEx2.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1181, 112);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(95)))), ((int)(((byte)(168)))));
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(95)))), ((int)(((byte)(168)))));
            this.panelEx2.Style.BackColorGradientAngle = 90;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx2.Style.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.panelEx2.Style.BorderBottomWidth = 1;
            this.panelEx2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlText;
            this.panelEx2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx2.Style.BorderLeftWidth = 1;
            this.panelEx2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx2.Style.BorderRightWidth = 1;
            this.panelEx2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx2.Style.BorderTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.panelEx2.Style.BorderTopWidth = 1;
            this.panelEx2.Style.CornerDiameter = 4;
            this.panelEx2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.panelEx2.Style.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelEx2.Style.TextColor = System.Drawing.SystemColors.ControlText;
            this.panelEx2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelEx2.TabIndex = 1;
            this.panelEx2.Text = "panelEx2";
            // 
            // panelEx7
            // 
            this.panelEx7.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.panelEx7.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.panelEx7.BackColor = System.Drawing.Color.Transparent;
            this.panelEx7.Location = new System.Drawing.Point(2, 30);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(1000, 1);
            this.panelEx7.TabIndex = 92;
            // 
            // panel2
            // 
            this.panel2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btn_clear);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.dgvtbBtn);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.lb_Time);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(1001, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(180, 112);
            this.panel2.TabIndex = 95;
            // 
            // btn_clear
            // 
            this.btn_clear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_clear.BackColor = System.Drawing.Color.Transparent;
            this.btn_clear.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_clear.Location = new System.Drawing.Point(21, 77);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(133, 23);
            this.btn_clear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_clear.TabIndex = 95;
            this.btn_clear.Text = "清空";
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.panelEx15);
            this.groupBox4.Location = new System.Drawing.Point(5, 46);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(173, 1);
            this.groupBox4.TabIndex = 94;
            this.groupBox4.TabStop = false;
            // 
            // panelEx15
            // 
            this.panelEx15.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx15.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx15.Controls.Add(this.tb负责人);
            this.panelEx15.Controls.Add(this.textBoxX4);
            this.panelEx15.Location = new System.Drawing.Point(-115, -273);
            this.panelEx15.Name = "panelEx15";
            this.panelEx15.Size = new System.Drawing.Size(1, 1);
            this.panelEx15.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx15.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(95)))), ((int)(((byte)(168)))));
            this.panelEx15.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(95)))), ((int)(((byte)(168)))));
            this.panelEx15.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx15.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx15.Style.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(199)))), ((int)(((byte)(240)))));
            this.panelEx15.Style.BorderBottomWidth = 1;
            this.panelEx15.Style.BorderColor.Color = System.Drawing.SystemColors.ControlText;
            this.panelEx15.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx15.Style.BorderLeftWidth = 1;
            this.panelEx15.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx15.Style.BorderRightWidth = 1;
            this.panelEx15.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx15.Style.BorderTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(199)))), ((int)(((byte)(240)))));
            this.panelEx15.Style.BorderTopWidth = 1;
            this.panelEx15.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelEx15.Style.TextColor = System.Drawing.SystemColors.ControlText;
            this.panelEx15.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelEx15.TabIndex = 81;
            this.panelEx15.Visible = false;
            // 
            // tb负责人
            // 
            this.tb负责人.BorderTypeColor = System.Drawing.SystemColors.ActiveBorder;
            this.tb负责人.FocusHighlightColor = System.Drawing.SystemColors.ActiveBorder;
            this.tb负责人.FocusHighlightEnabled = true;
            this.tb负责人.Location = new System.Drawing.Point(148, 9);
            this.tb负责人.Name = "tb负责人";
            this.tb负责人.ReadOnly = true;
            this.tb负责人.ShortcutsEnabled = false;
            this.tb负责人.Size = new System.Drawing.Size(60, 21);
            this.tb负责人.TabIndex = 2;
            // 
            // textBoxX4
            // 
            this.textBoxX4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(66)))), ((int)(((byte)(138)))));
            this.textBoxX4.Location = new System.Drawing.Point(87, 9);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.ReadOnly = true;
            this.textBoxX4.ShortcutsEnabled = false;
            this.textBoxX4.Size = new System.Drawing.Size(60, 21);
            this.textBoxX4.TabIndex = 0;
            this.textBoxX4.Text = "责任人：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioBtnTime2);
            this.groupBox3.Controls.Add(this.radioBtnTime1);
            this.groupBox3.Location = new System.Drawing.Point(3, 21);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(176, 27);
            this.groupBox3.TabIndex = 93;
            this.groupBox3.TabStop = false;
            // 
            // radioBtnTime2
            // 
            this.radioBtnTime2.AutoSize = true;
            this.radioBtnTime2.Location = new System.Drawing.Point(92, 11);
            this.radioBtnTime2.Name = "radioBtnTime2";
            this.radioBtnTime2.Size = new System.Drawing.Size(71, 16);
            this.radioBtnTime2.TabIndex = 1;
            this.radioBtnTime2.Text = "结算日期";
            this.radioBtnTime2.UseVisualStyleBackColor = true;
            // 
            // radioBtnTime1
            // 
            this.radioBtnTime1.AutoSize = true;
            this.radioBtnTime1.Checked = true;
            this.radioBtnTime1.Location = new System.Drawing.Point(18, 11);
            this.radioBtnTime1.Name = "radioBtnTime1";
            this.radioBtnTime1.Size = new System.Drawing.Size(71, 16);
            this.radioBtnTime1.TabIndex = 0;
            this.radioBtnTime1.TabStop = true;
            this.radioBtnTime1.Text = "录入日期";
            this.radioBtnTime1.UseVisualStyleBackColor = true;
            // 
            // dgvtbBtn
            // 
            this.dgvtbBtn.BackColor = System.Drawing.Color.Transparent;
            this.dgvtbBtn.dgv_Using = null;
            this.dgvtbBtn.ExcelCaption = null;
            this.dgvtbBtn.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.dgvtbBtn.isToExcelAndPrint = false;
            this.dgvtbBtn.Location = new System.Drawing.Point(3, 55);
            this.dgvtbBtn.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvtbBtn.Name = "dgvtbBtn";
            this.dgvtbBtn.NoShowColumns = null;
            this.dgvtbBtn.Size = new System.Drawing.Size(173, 14);
            this.dgvtbBtn.TabIndex = 78;
            this.dgvtbBtn.TheEndText = null;
            this.dgvtbBtn.TheHeaderText = null;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.label11.Location = new System.Drawing.Point(-51, -236);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 80;
            this.label11.Text = "专线";
            // 
            // lb_Time
            // 
            this.lb_Time.BackColor = System.Drawing.Color.Transparent;
            this.lb_Time.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.lb_Time.Location = new System.Drawing.Point(-51, -238);
            this.lb_Time.Name = "lb_Time";
            this.lb_Time.Size = new System.Drawing.Size(29, 13);
            this.lb_Time.TabIndex = 79;
            this.lb_Time.Text = "专线";
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx5.Controls.Add(this.expandableSplitter1);
            this.panelEx5.Controls.Add(this.dgv_temp);
            this.panelEx5.Controls.Add(this.expandableSplitter2);
            this.panelEx5.Controls.Add(this.dgvData);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(0, 112);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(1181, 463);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(199)))), ((int)(((byte)(240)))));
            this.panelEx5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(199)))), ((int)(((byte)(240)))));
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx5.Style.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(199)))), ((int)(((byte)(240)))));
            this.panelEx5.Style.BorderBottomWidth = 1;
            this.panelEx5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(199)))), ((int)(((byte)(240)))));
            this.panelEx5.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx5.Style.BorderLeftWidth = 1;
            this.panelEx5.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx5.Style.BorderRightWidth = 1;
            this.panelEx5.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx5.Style.BorderTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(199)))), ((int)(((byte)(240)))));
            this.panelEx5.Style.BorderTopWidth = 1;
            this.panelEx5.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelEx5.Style.TextColor = System.Drawing.SystemColors.ControlText;
            this.panelEx5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelEx5.TabIndex = 80;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.expandableSplitter1.BackColor2 = System.Drawing.SystemColors.GradientActiveCaption;
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandableSplitter1.ExpandableControl = this.dgv_temp;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(55)))), ((int)(((byte)(110)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelTextInactive;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(242)))), ((int)(((byte)(200)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(  3)))), ((int)(((byte)(5)))), ((int)(((byte)(8)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelTextInactive;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(288, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(3, 463);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2010;
            this.expandableSplitter1.TabIndex = 4;
            this.expandableSplitter1.TabStop = false;
            // 
            // dgv_temp
            // 
            this.dgv_temp.AllowUserToAddRows = false;
            this.dgv_temp.AllowUserToDeleteRows = false;
            this.dgv_temp.BackgroundColor = System.Drawing.Color.White;
            this.dgv_temp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_temp.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_temp.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_temp.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgv_temp.GridColor = System.Drawing.SystemColors.Desktop;
            this.dgv_temp.Location = new System.Drawing.Point(0, 0);
            this.dgv_temp.MultiSelect = false;
            this.dgv_temp.Name = "dgv_temp";
            this.dgv_temp.ReadOnly = true;
            this.dgv_temp.RowHeadersWidth = 30;
            this.dgv_temp.RowTemplate.Height = 30;
            this.dgv_temp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_temp.Size = new System.Drawing.Size(288, 463);
            this.dgv_temp.TabIndex = 0;
            this.dgv_temp.Visible = false;
            // 
            // expandableSplitter2
            // 
            this.expandableSplitter2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(217)))), ((int)(((byte)(242)))));
            this.expandableSplitter2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandableSplitter2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter2.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandableSplitter2.ExpandableControl = this.dgvData;
            this.expandableSplitter2.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(217)))), ((int)(((byte)(242)))));
            this.expandableSplitter2.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter2.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(217)))), ((int)(((byte)(242)))));
            this.expandableSplitter2.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandableSplitter2.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(139)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(139)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter2.HotBackColor = System.Drawing.Color.Silver;
            this.expandableSplitter2.HotBackColor2 = System.Drawing.Color.White;
            this.expandableSplitter2.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter2.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.expandableSplitter2.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(217)))), ((int)(((byte)(242)))));
            this.expandableSplitter2.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter2.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(217)))), ((int)(((byte)(242)))));
            this.expandableSplitter2.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandableSplitter2.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(139)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.Location = new System.Drawing.Point(288, 0);
            this.expandableSplitter2.Name = "expandableSplitter2";
            this.expandableSplitter2.Size = new System.Drawing.Size(3, 463);
            this.expandableSplitter2.Style = DevComponents.DotNetBar.eSplitterStyle.Office2010;
            this.expandableSplitter2.TabIndex = 3;
            this.expandableSplitter2.TabStop = false;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvData.GridColor = System.Drawing.SystemColors.Desktop;
            this.dgvData.Location = new System.Drawing.Point(0, 0);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersWidth = 35;
            this.dgvData.RowTemplate.Height = 80;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(288, 463);
            this.dgvData.TabIndex = 0;
            // 
            // 业务员
            // 
            this.业务员.DataPropertyName = "业务员";
            this.业务员.HeaderText = "业务员";
            this.业务员.Name = "业务员";
            this.业务员.ReadOnly = true;
            this.业务员.Width = 120;
            // 
            // 实收运费
            // 
            this.实收运费.DataPropertyName = "实收运费";
            this.实收运费.HeaderText = "实收运费";
            this.实收运费.Name = "实收运费";
            this.实收运费.ReadOnly = true;
            this.实收运费.ToolTipText = "单价";
            this.实收运费.Width = 120;
            // 
            // 气垫补偿
            // 
            this.气垫补偿.DataPropertyName = "气垫补偿";
            this.气垫补偿.HeaderText = "气垫补偿";
            this.气垫补偿.Name = "气垫补偿";
            this.气垫补偿.ReadOnly = true;
            this.气垫补偿.ToolTipText = "单价";
            this.气垫补偿.Width = 120;
            // 
            // 运输服务费
            // 
            this.运输服务费.DataPropertyName = "运输服务费";
            this.运输服务费.HeaderText = "运输服务费";
            this.运输服务费.Name = "运输服务费";
            this.运输服务费.ReadOnly = true;
            this.运输服务费.ToolTipText = "单价";
            this.运输服务费.Width = 120;
            // 
            // 基本运费
            // 
            this.基本运费.DataPropertyName = "基本运费";
            this.基本运费.HeaderText = "基本运费";
            this.基本运费.Name = "基本运费";
            this.基本运费.ReadOnly = true;
            this.基本运费.ToolTipText = "单价";
            this.基本运费.Width = 120;
            // 
            // 搬运费
            // 
            this.搬运费.DataPropertyName = "搬运费";
            this.搬运费.HeaderText = "搬运费";
            this.搬运费.Name = "搬运费";
            this.搬运费.ReadOnly = true;
            this.搬运费.ToolTipText = "单价";
            this.搬运费.Width = 120;
            // 
            // 入库费
            // 
            this.入库费.DataPropertyName = "入库费";
            this.入库费.HeaderText = "入库费";
            this.入库费.Name = "入库费";
            this.入库费.ReadOnly = true;
            this.入库费.ToolTipText = "单价";
            this.入库费.Width = 120;
            // 
            // 补差费
            // 
            this.补差费.DataPropertyName = "补差费";
            this.补差费.HeaderText = "补差费";
            this.补差费.Name = "补差费";
            this.补差费.ReadOnly = true;
            this.补差费.ToolTipText = "单价";
            this.补差费.Width = 120;
            // 
            // FrmQ_业务员报表
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1181, 575);
            this.Controls.Add(this.panelEx5);
            this.Controls.Add(this.panelEx2);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(1033, 565);
            this.Name = "FrmQ_业务员报表";
            this.Load += new System.EventHandler(this.FrmQ_业务员报表_Load);
            this.panelEx2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.panelEx15.ResumeLayout(false);
            this.panelEx15.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_temp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region 窗体基础上重写增加的代码

		#region 窗体基础事件重写代码
		/// <summary>
		/// 窗体构造成功后加载执行该方法
		/// </summary>
		/// <param name="sender">该方法对象引用句柄</param>
		/// <param name="e">窗体对象引用句柄</param>
        private void FrmQ_业务员报表_Load(object sender, System.EventArgs e)
		{
            // FindForm returns the form that contains this control, and the cast is kept only when
            // that form is a FrmMdiMain.
            if (this.FindForm() is FrmMdiMain)
            {
                FrmStudentMDI = this.FindForm() as FrmMdiMain;
            }
        }

        #endregion

        #region 自定义函数方法

        #region 查询

        /// <summary>
        /// Columns are built before events are wired, so the grids are ready before any button can
        /// be clicked.
        /// </summary>
        private void Init()
        {
            InitDataGridView();//加载表头
            InitEvent();//委托事件
        }

        private void InitEvent()
        {
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            this.btn_down.Click += new System.EventHandler(this.btn_down_Click);
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);           

            // The toolbar button works on dgvData, the formatted grid, not on dgv_temp.
            // ExcelCaption and TheHeaderText give its output the report title.
            this.dgvtbBtn.dgv_Using = this.dgvData;
            this.dgvtbBtn.ExcelCaption = "业务员报表";
            this.dgvtbBtn.isToExcelAndPrint = false;
            this.dgvtbBtn.TheEndText = "";
            this.dgvtbBtn.TheHeaderText = "业务员报表";

            // Both radio buttons share one handler, and switching fires CheckedChanged on each of
            // them. The handler therefore runs twice per switch, with the same result both times.
            this.radioBtnTime1.CheckedChanged += Datetimeinput_CheckedChanged;
            this.radioBtnTime2.CheckedChanged += Datetimeinput_CheckedChanged;
           
        }

        #region 检测输入条件 true通过检测
        /// <summary>
        /// Only checks that both date boxes hold non-blank text. Whether the text parses as a date
        /// is not checked here; unparsable text makes DateTime.Parse throw later, inside the
        /// search's try block.
        /// </summary>
        private bool IsConditionPass()
        {
            
            if (string.IsNullOrEmpty(dgtm_begin.Text.Trim()) || string.IsNullOrEmpty(dgtm_end.Text.Trim()))
            {
                ShowMsgUtil.ShowError("请输入时间段");
                return false;
            }
            return true;
        }
        #endregion


        #region 单选框事件
        private void Datetimeinput_CheckedChanged(object sender, EventArgs e)
        {
            // Only the start date is reset, to the control's Today value formatted yyyy-MM-dd. The
            // end date keeps whatever the user entered.
            this.dgtm_begin.Text = this.dgtm_begin.Today.ToString("yyyy-MM-dd");
        }
        #endregion

        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        private void btn_search_Click(object sender, EventArgs e)
        {
            //清空数据列
            Clear_data();

            //检测输入条件
            if (IsConditionPass() == false) return;

            try
            {
                // For each Unit_NO group, the salesperson is looked up in PriceEmployee, then
                // Negotiate, then price, and the first match wins; with no match the CASE yields
                // NULL. 实收运费 sums 总金额 over rows whose 做帐 lies in the range, and BETWEEN includes
                // both ends. Each fee column is the sum of ArchCalc.总金额 for one PriceMode, or 0
                // when no row has that mode.
                string sql = @"select 业务员=case when Unit_NO in (select bill_no from PriceEmployee) then (select 业务员 from PriceEmployee where bill_no=Unit_NO )
when Unit_NO in (select bill_no from Negotiate) then (select 业务员 from Negotiate where bill_no=Unit_NO ) 
when Unit_NO in (select bill_no from price) then (select 业务员 from price where bill_no=Unit_NO )  end 
,
sum(总金额) as 实收运费,
气垫补偿交反=case when exists (select * from ArchCalc where PriceMode='气垫补偿交反') then (select sum(总金额) from ArchCalc where PriceMode='气垫补偿交反') else 0 end,
运输服务费交反=case when exists (select * from ArchCalc where PriceMode='运输服务费交反') then (select sum(总金额) from ArchCalc where PriceMode='运输服务费交反') else 0 end,
基本运费=case when exists (select * from ArchCalc where PriceMode='基本运费') then (select sum(总金额) from ArchCalc where PriceMode='基本运费') else 0 end,
搬运费=case when exists (select * from ArchCalc where PriceMode='搬运费') then (select sum(总金额) from ArchCalc where PriceMode='搬运费') else 0 end,
入库费交反 =case when exists (select * from ArchCalc where PriceMode='入库费交反') then (select sum(总金额) from ArchCalc where PriceMode='入库费交反') else 0 end,
补差费=case when exists (select * from ArchCalc where PriceMode='补差费') then (select sum(总金额) from ArchCalc where PriceMode='补差费') else 0 end
from ArchFee 
where
做帐 between '" + DateTime.Parse(this.dgtm_begin.Text).ToString("yyyy-MM-dd") +"'"+" and '"+DateTime.Parse(this.dgtm_end.Text).ToString("yyyy-MM-dd")+"'"
+" group by Unit_NO" ;
                DataTable dt = BasicInfo.loadTable(sql);

                dgv_temp.DataSource = dt;
                // Show_formatData is called here but leaves the rows as they are.
                Show_formatData(dgv_temp);
                // Emptied before the refill so that repeated searches do not append to earlier
                // results.
                dgvData.Rows.Clear();
                // AllowUserToAddRows is false on dgv_temp, so RowCount equals the number of rows
                // in dt, with no placeholder row.
                for (int i = 0; i < dgv_temp.RowCount; i++)
                {


                    DataGridViewRow newRow = new DataGridViewRow();
                    newRow.CreateCells(dgvData);
                    newRow.Cells[0].Value = dgv_temp.Rows[i].Cells["业务员"].Value;
                    newRow.Cells[1].Value = Convert.ToDouble( dgv_temp.Rows[i].Cells["实收运费"].Value).ToString("0.00");
                    // The query aliases 气垫补偿交反, 运输服务费交反 and 入库费交反 are read by name. They land in
                    // the columns headed 气垫补偿, 运输服务费 and 入库费 only because of their cell position.
                    newRow.Cells[2].Value = Convert.ToDouble(dgv_temp.Rows[i].Cells["气垫补偿交反"].Value).ToString("0.00");
                    newRow.Cells[3].Value = Convert.ToDouble( dgv_temp.Rows[i].Cells["运输服务费交反"].Value).ToString("0.00");
                    newRow.Cells[4].Value = Convert.ToDouble( dgv_temp.Rows[i].Cells["基本运费"].Value).ToString("0.00");
                    newRow.Cells[5].Value = Convert.ToDouble( dgv_temp.Rows[i].Cells["搬运费"].Value).ToString("0.00");
                    newRow.Cells[6].Value = Convert.ToDouble( dgv_temp.Rows[i].Cells["入库费交反"].Value).ToString("0.00");
                    newRow.Cells[7].Value = Convert.ToDouble( dgv_temp.Rows[i].Cells["补差费"].Value).ToString("0.00");
                    dgvData.Rows.Add(newRow);
                }

            }
            catch (Exception ex)
            {
                // Any exception from parsing the dates, running the query or copying the rows
                // shows this same message.
                MessageBoxEx.Show("服务器连接失败，请联系管理员！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


		#endregion

        #region 打印
        /// <summary>
        /// 清空
        /// </summary>
        /// <returns></returns>
        private void btn_clear_Click(object sender, EventArgs e)
        {
            Clear_data();
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <returns></returns>
        private void btn_print_Click(object sender, EventArgs e)
        {
            // Printing needs a row in either grid. Neither grid allows an added row, so Count is
            // the number of real rows.
            if (dgvData.Rows.Count <= 0 && dgv_temp.Rows.Count <= 0)
            {
                MessageBoxEx.Show("无数据可导出！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                FrmShowReport frs = null;
                frs = new FrmShowReport();
                // The report's data comes from getDT's own query, not from the grid rows. Any
                // exception from that query or from loading the report shows the error box below.
                frs.LoadCrystalReport(getDT(),"OrgSettlelement.rpt");
                frs.ShowInTaskbar = true;

                frs.Show();

            }
            catch (Exception ex)
            {
                string strInfo = "报表验证失败";
                FrmPromptBox fpb = myBoxShow.ShowError(strInfo);
            }
        }

        private void btn_down_Click(object sender, EventArgs e)
        {
            // The export does nothing when dgvData has no rows.
            if (dgvData.Rows.Count <= 0)
            {
                return;
            }

            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "Excel files (*.xls)|*.xls|所有文件(*.*)|*.*";

                saveFileDialog1.FilterIndex = 0;
                saveFileDialog1.RestoreDirectory = true;
                // With CreatePrompt set, the dialog asks the user before creating a file that does
                // not exist yet.
                saveFileDialog1.CreatePrompt = true;
                saveFileDialog1.Title = "导出Excel文件到";
                saveFileDialog1.FileName = "业务员报表";

                
                Stream myStream;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // OpenFile creates or opens the chosen file. The stream is closed at once, so
                    // DgvDataToExcel can write to the path itself.
                    if ((myStream = saveFileDialog1.OpenFile()) != null)
                    {
                        myStream.Close();
                        SharedMethod shareMethods = new SharedMethod();
                        DataExPort dataExport = new DataExPort();

                        shareMethods.getting(dataExport);

                        // Exports dgvData, so the file receives the two-decimal strings under the
                        // report title. Any exception here is caught and discarded without a
                        // message.
                        dataExport.DgvDataToExcel(saveFileDialog1.FileName, dgvData, "业务员报表", "");
                    }
                }
            }
            catch(Exception ex){

            }
            
        }
        /// <summary>
        /// 只要是与报表交互传入小结信息在此方法传入即可
        /// </summary>
        /// <returns></returns>
        private DataTable getDT()
        {
            // 做帐 is converted to yyyy-mm-dd text (style 23) and compared against datetimes parsed
            // from both date boxes. Rows must also have Pickup equal to 0.
            string wherestr = string.Format("(CONVERT(CHAR(10),Convert(datetime,做帐,120),23) between Convert(datetime,'{0}',120)" +
               " and Convert(datetime,'{1}',120)) and Pickup=0", DateTime.Parse(this.dgtm_begin.Text).ToString("yyyy-MM-dd HH:mm:ss"), DateTime.Parse(this.dgtm_end.Text).ToString("yyyy-MM-dd HH:mm:ss"));

            // The filter is passed with the two fixed arguments to 重置查询, and its result is
            // returned unchanged.
            DataTable dt = query_comm.QueryCondition.重置查询("tblBusinessStaff", "730100", wherestr);

            return dt;
        }

        #endregion

		#region 表头


        private void InitDataGridView()
        {
            try
            {
                #region Part0
          
                // Gives dgv_temp 23 unbound columns, of which only the first three are named.
                // Setting DataSource later adds generated columns for the query aliases, and the
                // search reads cells by those alias names.
                dgv_temp.ColumnCount = 23;
                dgv_temp.Columns[0].HeaderText = "业务员ID";
                dgv_temp.Columns[0].Name = "业务员ID";
                dgv_temp.Columns[0].ToolTipText = "Company_ID";//隐藏项 用于编辑
                dgv_temp.Columns[1].HeaderText = "开始日期";
                dgv_temp.Columns[1].Name = "Date_Start";
                dgv_temp.Columns[2].HeaderText = "结束日期";
                dgv_temp.Columns[2].Name = "Date_End";
              
      
                //设置只读
                dgv_temp.Columns[1].ReadOnly = true;
                dgv_temp.Columns[2].ReadOnly = true;
                

               
                DataGridViewTransHelper.DataGridViewToRight(dgv_temp, 1);
                #endregion





                #region Part1
                dgvData.AllowUserToAddRows = false;
                dgvData.AllowUserToDeleteRows = false; 
                //定义表格样式风格
                DataGridViewCellStyle style = new DataGridViewCellStyle();
                style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                style.BackColor = System.Drawing.Color.Transparent;
                style.ForeColor = System.Drawing.SystemColors.WindowText;
                style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                style.WrapMode = DataGridViewTriState.True;
                // The same style object serves as both the alternating-row and the default style,
                // so alternating rows look the same as the others.
                dgvData.AlternatingRowsDefaultCellStyle = style;
                // In Fill mode the columns share the grid width by FillWeight, instead of keeping
                // the 120-pixel Width set in the designer.
                dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                dgvData.Columns.AddRange(
 业务员,
 实收运费,
 气垫补偿,
 运输服务费,
 基本运费,
 搬运费,
 入库费,
 补差费
);
                //设置默认样式

       

                dgvData.DefaultCellStyle = style;
                dgvData.RowHeadersWidth = 35;
                dgvData.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
                dgvData.GridColor = System.Drawing.SystemColors.Desktop;
                dgvData.MultiSelect = false;
                dgvData.ReadOnly = true;
                dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                #endregion

            }
            catch (Exception ex)
            {
                // Setup failures are shown and logged but not rethrown, so the form still opens
                // with whatever columns were added before the error.
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Log.Error(ex);
            }
        }

        ///// <summary>
        ///// 显示数据集
        ///// </summary>
        private void Show_formatData(DataGridView tempDgv)
        {
            // Visits each row only when the grid has rows; the loop body leaves every row as it
            // is.
            if (tempDgv.RowCount > 0)//如果有数据
            {
                foreach (DataGridViewRow dr in tempDgv.Rows)
                {

                }
            }
        }

		#endregion

        #endregion

		#endregion


        #region 清空TextBox内容
        /// <summary>
        /// Called before every search and by the clear button. The body is empty, so nothing is
        /// cleared here; the search empties dgvData itself just before refilling it.
        /// </summary>
        private void Clear_data()
        {
        }
        #endregion
	}
}
