using System;
using Common;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Editors.DateTimeAdv;
using System.Collections.Generic;
using Frame.MyControls;
using Frame;

namespace Stock
{
	public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_InOrder_Edit));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			this.panel_Bottom = new System.Windows.Forms.Panel();
			this.dgvToolButton_表格设置 = new Frame.MyControls.dgvToolButton(this.components);
			this.dgv_Main = new System.Windows.Forms.DataGridView();
			this.btn_回收站 = new DevComponents.DotNetBar.ButtonX();
			this.btn_删除单据 = new DevComponents.DotNetBar.ButtonX();
			this.btn_打印入库单 = new DevComponents.DotNetBar.ButtonX();
			this.btn_审核入库 = new DevComponents.DotNetBar.ButtonX();
			this.contextMenuStrip_回收站 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.panel2 = new System.Windows.Forms.Panel();
			this.ImgPanel_Center = new System.Windows.Forms.Panel();
			this.btn_选择商品 = new DevComponents.DotNetBar.ButtonX();
			this.panel_PicTop = new System.Windows.Forms.Panel();
			this.cb_经办人 = new Common.MyComboBox();
			this.txt_单据号 = new Frame.TextNumBox();
			this.lb_单据号标示 = new System.Windows.Forms.Label();
			this.lb_单据号 = new Frame.MyControls.LableLine(this.components);
			this.dtp_交货日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.txt_供应商 = new Frame.MyControls.LableLine(this.components);
			this.lb_供应商 = new System.Windows.Forms.Label();
			this.btn_供应商 = new DevComponents.DotNetBar.ButtonX();
			this.txt_供应商IME = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txt_票号 = new Frame.MyControls.LableLine(this.components);
			this.txt_日期 = new Frame.MyControls.LableLine(this.components);
			this.lb_经办人 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cb_仓库 = new Common.MyComboBox();
			this.txt_经办人 = new Frame.MyControls.LableLine(this.components);
			this.txt_仓库 = new Frame.MyControls.LableLine(this.components);
			this.txt_交货日期 = new Frame.MyControls.LableLine(this.components);
			this.panel10 = new System.Windows.Forms.Panel();
			this.ImgPanel_Left2 = new System.Windows.Forms.Panel();
			this.ImgPanel_Left1 = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.ImgPanel_Right2 = new System.Windows.Forms.Panel();
			this.ImgPanel_Right1 = new System.Windows.Forms.Panel();
			this.panel14 = new System.Windows.Forms.Panel();
			this.ImgPanel_Bottom = new System.Windows.Forms.Panel();
			this.btn_小资料 = new Common.btn_SmallDoc();
			this.cb_备注 = new Common.MyComboBox();
			this.txt_金额 = new Frame.MyControls.LableLine(this.components);
			this.label6 = new System.Windows.Forms.Label();
			this.txt_备注 = new Frame.MyControls.LableLine(this.components);
			this.label7 = new System.Windows.Forms.Label();
			this.txt_数量 = new Frame.MyControls.LableLine(this.components);
			this.lb_金额 = new System.Windows.Forms.Label();
			this.txt_品种 = new Frame.MyControls.LableLine(this.components);
			this.label3 = new System.Windows.Forms.Label();
			this.ImgPanel_LeftBottom = new System.Windows.Forms.Panel();
			this.ImgPanel_RightBottom = new System.Windows.Forms.Panel();
			this.panel13 = new System.Windows.Forms.Panel();
			this.ImgPanel_Top = new System.Windows.Forms.Panel();
			this.lb_PiaoTitle = new System.Windows.Forms.Label();
			this.lableLine2 = new Frame.MyControls.LableLine(this.components);
			this.lableLine1 = new Frame.MyControls.LableLine(this.components);
			this.ImgPanel_LeftTop = new System.Windows.Forms.Panel();
			this.ImgPanel_RightTop = new System.Windows.Forms.Panel();
			this.balloonTip_供应商 = new DevComponents.DotNetBar.BalloonTip();
			this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.订单帐ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.订单票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.入库数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.未入库数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.空白 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btn_删除行 = new System.Windows.Forms.DataGridViewButtonColumn();
			this.要保存吗 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel_Top.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Main.SuspendLayout();
			this.panel_Bottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
			this.contextMenuStrip_回收站.SuspendLayout();
			this.panel2.SuspendLayout();
			this.ImgPanel_Center.SuspendLayout();
			this.panel_PicTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtp_交货日期)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).BeginInit();
			this.panel10.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel14.SuspendLayout();
			this.ImgPanel_Bottom.SuspendLayout();
			this.panel13.SuspendLayout();
			this.ImgPanel_Top.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_Top
			// 
			this.panel_Top.Size = new System.Drawing.Size(1026, 40);
			this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			// 
			// panel_Close
			// 
			this.panel_Close.Location = new System.Drawing.Point(936, 0);
			// 
			// lb_Caption
			// 
			this.lb_Caption.Size = new System.Drawing.Size(1026, 40);
			this.lb_Caption.TabIndex = 2;
			this.lb_Caption.Text = "";
			// 
			// panel_Main
			// 
			this.panel_Main.Controls.Add(this.panel2);
			this.panel_Main.Controls.Add(this.panel_Bottom);
			this.panel_Main.Size = new System.Drawing.Size(1026, 436);
			this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			// 
			// panel_Bottom
			// 
			this.panel_Bottom.Controls.Add(this.dgvToolButton_表格设置);
			this.panel_Bottom.Controls.Add(this.btn_回收站);
			this.panel_Bottom.Controls.Add(this.btn_删除单据);
			this.panel_Bottom.Controls.Add(this.btn_打印入库单);
			this.panel_Bottom.Controls.Add(this.btn_审核入库);
			this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_Bottom.Location = new System.Drawing.Point(0, 373);
			this.panel_Bottom.Name = "panel_Bottom";
			this.panel_Bottom.Size = new System.Drawing.Size(1026, 63);
			this.panel_Bottom.TabIndex = 2;
			// 
			// dgvToolButton_表格设置
			// 
			this.dgvToolButton_表格设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.dgvToolButton_表格设置.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvToolButton_表格设置.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.dgvToolButton_表格设置.dgv_Using = this.dgv_Main;
			this.dgvToolButton_表格设置.Image = null;
			this.dgvToolButton_表格设置.Location = new System.Drawing.Point(833, 21);
			this.dgvToolButton_表格设置.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
			this.dgvToolButton_表格设置.Name = "dgvToolButton_表格设置";
			this.dgvToolButton_表格设置.Size = new System.Drawing.Size(105, 23);
			this.dgvToolButton_表格设置.TabIndex = 48;
			this.dgvToolButton_表格设置.Text = "";
			this.dgvToolButton_表格设置.Tooltip = "";
			// 
			// dgv_Main
			// 
			this.dgv_Main.AllowUserToOrderColumns = true;
			this.dgv_Main.BackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("复合文档", 10.5F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgv_Main.ColumnHeadersHeight = 25;
			this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.拼音码,
			this.订单帐ID,
			this.订单票ID,
			this.商品ID,
			this.商家编码,
			this.品名,
			this.规格,
			this.数量,
			this.单位,
			this.进价,
			this.金额,
			this.备注,
			this.入库数量,
			this.未入库数量,
			this.库存数量,
			this.品牌,
			this.条码,
			this.商品备注,
			this.空白,
			this.btn_删除行,
			this.要保存吗});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("复合文档", 10.5F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgv_Main.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
			this.dgv_Main.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.dgv_Main.Location = new System.Drawing.Point(0, 66);
			this.dgv_Main.MultiSelect = false;
			this.dgv_Main.Name = "dgv_Main";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("复合文档", 10.5F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgv_Main.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgv_Main.RowHeadersWidth = 25;
			this.dgv_Main.RowTemplate.Height = 23;
			this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dgv_Main.Size = new System.Drawing.Size(959, 179);
			this.dgv_Main.TabIndex = 12;
			this.dgv_Main.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValidated);
			// 
			// btn_回收站
			// 
			this.btn_回收站.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_回收站.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_回收站.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btn_回收站.Location = new System.Drawing.Point(966, 4);
			this.btn_回收站.Name = "btn_回收站";
			this.btn_回收站.Size = new System.Drawing.Size(47, 54);
			this.btn_回收站.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btn_回收站.TabIndex = 12;
			this.btn_回收站.Tooltip = "";
			// 
			// btn_删除单据
			// 
			this.btn_删除单据.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_删除单据.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btn_删除单据.Location = new System.Drawing.Point(232, 21);
			this.btn_删除单据.Name = "btn_删除单据";
			this.btn_删除单据.Size = new System.Drawing.Size(103, 23);
			this.btn_删除单据.TabIndex = 2;
			this.btn_删除单据.Text = "";
			this.btn_删除单据.Click += new System.EventHandler(this.btn_删除单据_Click);
			// 
			// btn_打印入库单
			// 
			this.btn_打印入库单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_打印入库单.Location = new System.Drawing.Point(123, 4);
			this.btn_打印入库单.Name = "btn_打印入库单";
			this.btn_打印入库单.Size = new System.Drawing.Size(103, 54);
			this.btn_打印入库单.TabIndex = 1;
			this.btn_打印入库单.Text = "打印入库单";
			this.btn_打印入库单.Click += new System.EventHandler(this.btn_打印入库单_Click);
			// 
			// btn_审核入库
			// 
			this.btn_审核入库.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_审核入库.Location = new System.Drawing.Point(14, 4);
			this.btn_审核入库.Name = "btn_审核入库";
			this.btn_审核入库.Size = new System.Drawing.Size(103, 54);
			this.btn_审核入库.TabIndex = 0;
			this.btn_审核入库.Text = "审核入库";
			this.btn_审核入库.Click += new System.EventHandler(this.btn_审核入库_Click);
			// 
			// contextMenuStrip_回收站
			// 
			this.contextMenuStrip_回收站.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem1,
			this.toolStripMenuItem2});
			this.contextMenuStrip_回收站.Name = "contextMenuStrip_回收站";
			this.contextMenuStrip_回收站.Size = new System.Drawing.Size(193, 48);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(192, 22);
			this.toolStripMenuItem1.Text = "toolStripMenuItem1";
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(192, 22);
			this.toolStripMenuItem2.Text = "toolStripMenuItem2";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.Controls.Add(this.ImgPanel_Center);
			this.panel2.Controls.Add(this.panel10);
			this.panel2.Controls.Add(this.panel7);
			this.panel2.Controls.Add(this.panel14);
			this.panel2.Controls.Add(this.panel13);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1026, 373);
			this.panel2.TabIndex = 33;
			// 
			// ImgPanel_Center
			// 
			this.ImgPanel_Center.BackColor = System.Drawing.Color.Transparent;
			this.ImgPanel_Center.BackgroundImage = ((System.Drawing.Image)(Properties.Resources.ResourceManager.GetObject("ImgPanel_Center.BackgroundImage")));
			this.ImgPanel_Center.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ImgPanel_Center.Controls.Add(this.btn_选择商品);
			this.ImgPanel_Center.Controls.Add(this.dgv_Main);
			this.ImgPanel_Center.Controls.Add(this.panel_PicTop);
			this.ImgPanel_Center.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ImgPanel_Center.Location = new System.Drawing.Point(30, 60);
			this.ImgPanel_Center.Name = "ImgPanel_Center";
			this.ImgPanel_Center.Size = new System.Drawing.Size(959, 245);
			this.ImgPanel_Center.TabIndex = 0;
			// 
			// btn_选择商品
			// 
			this.btn_选择商品.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_选择商品.Location = new System.Drawing.Point(58, 91);
			this.btn_选择商品.Name = "btn_选择商品";
			this.btn_选择商品.Size = new System.Drawing.Size(36, 23);
			this.btn_选择商品.TabIndex = 11;
			this.btn_选择商品.Text = "";
			this.btn_选择商品.Click += new System.EventHandler(this.btn_选择商品_Click);
			// 
			// panel_PicTop
			// 
			this.panel_PicTop.BackColor = System.Drawing.Color.Transparent;
			this.panel_PicTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.panel_PicTop.Controls.Add(this.cb_经办人);
			this.panel_PicTop.Controls.Add(this.txt_单据号);
			this.panel_PicTop.Controls.Add(this.lb_单据号标示);
			this.panel_PicTop.Controls.Add(this.lb_单据号);
			this.panel_PicTop.Controls.Add(this.dtp_交货日期);
			this.panel_PicTop.Controls.Add(this.dtp_日期);
			this.panel_PicTop.Controls.Add(this.txt_供应商);
			this.panel_PicTop.Controls.Add(this.lb_供应商);
			this.panel_PicTop.Controls.Add(this.btn_供应商);
			this.panel_PicTop.Controls.Add(this.txt_供应商IME);
			this.panel_PicTop.Controls.Add(this.label5);
			this.panel_PicTop.Controls.Add(this.label4);
			this.panel_PicTop.Controls.Add(this.txt_票号);
			this.panel_PicTop.Controls.Add(this.txt_日期);
			this.panel_PicTop.Controls.Add(this.lb_经办人);
			this.panel_PicTop.Controls.Add(this.label1);
			this.panel_PicTop.Controls.Add(this.label2);
			this.panel_PicTop.Controls.Add(this.cb_仓库);
			this.panel_PicTop.Controls.Add(this.txt_经办人);
			this.panel_PicTop.Controls.Add(this.txt_仓库);
			this.panel_PicTop.Controls.Add(this.txt_交货日期);
			this.panel_PicTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_PicTop.Location = new System.Drawing.Point(0, 0);
			this.panel_PicTop.Name = "panel_PicTop";
			this.panel_PicTop.Size = new System.Drawing.Size(959, 66);
			this.panel_PicTop.TabIndex = 0;
			// 
			// cb_经办人
			// 
			this.cb_经办人.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cb_经办人.ContentType = Common.EnumContentType.经办人;
			this.cb_经办人.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cb_经办人.FormattingEnabled = true;
			this.cb_经办人.ItemHeight = 17;
			this.cb_经办人.Location = new System.Drawing.Point(482, 35);
			this.cb_经办人.Name = "cb_经办人";
			this.cb_经办人.Size = new System.Drawing.Size(73, 23);
			this.cb_经办人.TabIndex = 3;
			this.cb_经办人.TabStop = false;
			// 
			// txt_单据号
			// 
			this.txt_单据号.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_单据号.Border.Class = "";
			this.txt_单据号.DecimalPlaces = 0;
			this.txt_单据号.FocusHighlightEnabled = true;
			this.txt_单据号.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.txt_单据号.InputType = Frame.TextNumBox.enumInputType.整数;
			this.txt_单据号.Location = new System.Drawing.Point(327, 36);
			this.txt_单据号.MaxLength = 20;
			this.txt_单据号.Name = "txt_单据号";
			this.txt_单据号.Size = new System.Drawing.Size(93, 23);
			this.txt_单据号.TabIndex = 39;
			this.txt_单据号.TabStop = false;
			// 
			// lb_单据号标示
			// 
			this.lb_单据号标示.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lb_单据号标示.AutoSize = true;
			this.lb_单据号标示.Location = new System.Drawing.Point(277, 43);
			this.lb_单据号标示.Name = "lb_单据号标示";
			this.lb_单据号标示.Size = new System.Drawing.Size(49, 14);
			this.lb_单据号标示.TabIndex = 38;
			this.lb_单据号标示.Text = "";
			// 
			// lb_单据号
			// 
			this.lb_单据号.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lb_单据号.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lb_单据号.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
			this.lb_单据号.BackgroundStyle.BorderWidth = 1;
			this.lb_单据号.BackgroundStyle.Class = "";
			this.lb_单据号.ForeColor = System.Drawing.Color.Black;
			this.lb_单据号.Location = new System.Drawing.Point(328, 36);
			this.lb_单据号.Name = "lb_单据号";
			this.lb_单据号.Size = new System.Drawing.Size(92, 23);
			this.lb_单据号.TabIndex = 37;
			// 
			// dtp_交货日期
			// 
			this.dtp_交货日期.AllowEmptyState = false;
			this.dtp_交货日期.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dtp_交货日期.BackColor = System.Drawing.Color.Transparent;
			this.dtp_交货日期.BackgroundStyle.BackColor = System.Drawing.Color.White;
			this.dtp_交货日期.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.dtp_交货日期.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(0, 0, 255);
			this.dtp_交货日期.BackgroundStyle.BorderWidth = 1;
			this.dtp_交货日期.BackgroundStyle.Class = "";
			this.dtp_交货日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.dtp_交货日期.CustomFormat = "";
			this.dtp_交货日期.FocusHighlightEnabled = true;
			this.dtp_交货日期.Font = new System.Drawing.Font("复合文档", 10F);
			this.dtp_交货日期.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
			this.dtp_交货日期.Location = new System.Drawing.Point(659, 34);
			this.dtp_交货日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			this.dtp_交货日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			this.dtp_交货日期.MonthCalendar.BackgroundStyle.Class = "";
			this.dtp_交货日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.dtp_交货日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.dtp_交货日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.dtp_交货日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.dtp_交货日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.dtp_交货日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.dtp_交货日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
			this.dtp_交货日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
			this.dtp_交货日期.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.dtp_交货日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			this.dtp_交货日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.dtp_交货日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dtp_交货日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.dtp_交货日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
			this.dtp_交货日期.MonthCalendar.TodayButtonVisible = true;
			this.dtp_交货日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.dtp_交货日期.Name = "dtp_交货日期";
			this.dtp_交货日期.Size = new System.Drawing.Size(112, 23);
			this.dtp_交货日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.dtp_交货日期.TabIndex = 4;
			// 
			// dtp_日期
			// 
			this.dtp_日期.AllowEmptyState = false;
			this.dtp_日期.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dtp_日期.BackColor = System.Drawing.Color.Transparent;
			this.dtp_日期.BackgroundStyle.BackColor = System.Drawing.Color.White;
			this.dtp_日期.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.dtp_日期.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(0, 0, 255);
			this.dtp_日期.BackgroundStyle.BorderWidth = 1;
			this.dtp_日期.BackgroundStyle.Class = "";
			this.dtp_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.dtp_日期.CustomFormat = "";
			this.dtp_日期.FocusHighlightEnabled = true;
			this.dtp_日期.Font = new System.Drawing.Font("复合文档", 10F);
			this.dtp_日期.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
			this.dtp_日期.Location = new System.Drawing.Point(841, 6);
			this.dtp_日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			this.dtp_日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			this.dtp_日期.MonthCalendar.BackgroundStyle.Class = "";
			this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
			this.dtp_日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
			this.dtp_日期.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.dtp_日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
			this.dtp_日期.MonthCalendar.TodayButtonVisible = true;
			this.dtp_日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.dtp_日期.Name = "dtp_日期";
			this.dtp_日期.Size = new System.Drawing.Size(112, 23);
			this.dtp_日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.dtp_日期.TabIndex = 1;
			// 
			// txt_供应商
			// 
			this.txt_供应商.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txt_供应商.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txt_供应商.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
			this.txt_供应商.BackgroundStyle.BorderWidth = 1;
			this.txt_供应商.BackgroundStyle.Class = "";
			this.txt_供应商.ForeColor = System.Drawing.Color.Black;
			this.txt_供应商.Location = new System.Drawing.Point(135, 38);
			this.txt_供应商.Name = "txt_供应商";
			this.txt_供应商.Size = new System.Drawing.Size(125, 19);
			this.txt_供应商.TabIndex = 33;
			// 
			// lb_供应商
			// 
			this.lb_供应商.AutoSize = true;
			this.lb_供应商.Location = new System.Drawing.Point(11, 40);
			this.lb_供应商.Name = "lb_供应商";
			this.lb_供应商.Size = new System.Drawing.Size(49, 14);
			this.lb_供应商.TabIndex = 0;
			this.lb_供应商.Text = "";
			// 
			// btn_供应商
			// 
			this.btn_供应商.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_供应商.Location = new System.Drawing.Point(100, 34);
			this.btn_供应商.Name = "btn_供应商";
			this.btn_供应商.Size = new System.Drawing.Size(35, 23);
			this.btn_供应商.TabIndex = 30;
			this.btn_供应商.Text = "";
			this.btn_供应商.TabStop = false;
			this.btn_供应商.Click += new System.EventHandler(this.btn_供应商_Click);
			// 
			// txt_供应商IME
			// 
			this.txt_供应商IME.BackColor = System.Drawing.Color.White;
			this.txt_供应商IME.Border.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txt_供应商IME.Border.BorderColor = System.Drawing.Color.FromArgb(0, 0, 255);
			this.txt_供应商IME.Border.BorderWidth = 1;
			this.txt_供应商IME.Border.Class = "";
			this.txt_供应商IME.FocusHighlightEnabled = true;
			this.txt_供应商IME.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txt_供应商IME.Location = new System.Drawing.Point(68, 40);
			this.txt_供应商IME.Name = "txt_供应商IME";
			this.txt_供应商IME.Size = new System.Drawing.Size(67, 17);
			this.txt_供应商IME.TabIndex = 2;
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(590, 40);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(63, 14);
			this.label5.TabIndex = 35;
			this.label5.Text = "";
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(800, 40);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(35, 14);
			this.label4.TabIndex = 29;
			this.label4.Text = "";
			// 
			// txt_票号
			// 
			this.txt_票号.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txt_票号.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
			this.txt_票号.BackgroundStyle.BorderWidth = 1;
			this.txt_票号.BackgroundStyle.Class = "";
			this.txt_票号.ForeColor = System.Drawing.Color.Transparent;
			this.txt_票号.Location = new System.Drawing.Point(65, 11);
			this.txt_票号.Name = "txt_票号";
			this.txt_票号.Size = new System.Drawing.Size(105, 16);
			this.txt_票号.TabIndex = 3;
			// 
			// txt_日期
			// 
			this.txt_日期.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_日期.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txt_日期.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
			this.txt_日期.BackgroundStyle.BorderWidth = 1;
			this.txt_日期.BackgroundStyle.Class = "";
			this.txt_日期.ForeColor = System.Drawing.Color.Black;
			this.txt_日期.Location = new System.Drawing.Point(841, 10);
			this.txt_日期.Name = "txt_日期";
			this.txt_日期.Size = new System.Drawing.Size(112, 19);
			this.txt_日期.TabIndex = 33;
			// 
			// lb_经办人
			// 
			this.lb_经办人.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lb_经办人.AutoSize = true;
			this.lb_经办人.Location = new System.Drawing.Point(427, 40);
			this.lb_经办人.Name = "lb_经办人";
			this.lb_经办人.Size = new System.Drawing.Size(49, 14);
			this.lb_经办人.TabIndex = 5;
			this.lb_经办人.Text = "";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(11, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(49, 14);
			this.label1.TabIndex = 27;
			this.label1.Text = "";
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(800, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 14);
			this.label2.TabIndex = 28;
			this.label2.Text = "";
			// 
			// cb_仓库
			// 
			this.cb_仓库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cb_仓库.ContentType = Common.EnumContentType.仓库;
			this.cb_仓库.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cb_仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_仓库.FormattingEnabled = true;
			this.cb_仓库.ItemHeight = 17;
			this.cb_仓库.Location = new System.Drawing.Point(838, 35);
			this.cb_仓库.Name = "cb_仓库";
			this.cb_仓库.Size = new System.Drawing.Size(117, 23);
			this.cb_仓库.TabIndex = 5;
			this.cb_仓库.TabStop = false;
			// 
			// txt_经办人
			// 
			this.txt_经办人.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_经办人.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txt_经办人.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
			this.txt_经办人.BackgroundStyle.BorderWidth = 1;
			this.txt_经办人.BackgroundStyle.Class = "";
			this.txt_经办人.ForeColor = System.Drawing.Color.Black;
			this.txt_经办人.Location = new System.Drawing.Point(483, 34);
			this.txt_经办人.Name = "txt_经办人";
			this.txt_经办人.Size = new System.Drawing.Size(72, 24);
			this.txt_经办人.TabIndex = 8;
			// 
			// txt_仓库
			// 
			this.txt_仓库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_仓库.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txt_仓库.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
			this.txt_仓库.BackgroundStyle.BorderWidth = 1;
			this.txt_仓库.BackgroundStyle.Class = "";
			this.txt_仓库.ForeColor = System.Drawing.Color.Black;
			this.txt_仓库.Location = new System.Drawing.Point(841, 38);
			this.txt_仓库.Name = "txt_仓库";
			this.txt_仓库.Size = new System.Drawing.Size(112, 19);
			this.txt_仓库.TabIndex = 1;
			// 
			// txt_交货日期
			// 
			this.txt_交货日期.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_交货日期.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txt_交货日期.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
			this.txt_交货日期.BackgroundStyle.BorderWidth = 1;
			this.txt_交货日期.BackgroundStyle.Class = "";
			this.txt_交货日期.ForeColor = System.Drawing.Color.Black;
			this.txt_交货日期.Location = new System.Drawing.Point(659, 36);
			this.txt_交货日期.Name = "txt_交货日期";
			this.txt_交货日期.Size = new System.Drawing.Size(112, 19);
			this.txt_交货日期.TabIndex = 36;
			// 
			// panel10
			// 
			this.panel10.Controls.Add(this.ImgPanel_Left2);
			this.panel10.Controls.Add(this.ImgPanel_Left1);
			this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel10.Location = new System.Drawing.Point(0, 60);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(30, 245);
			this.panel10.TabIndex = 3;
			// 
			// ImgPanel_Left2
			// 
			this.ImgPanel_Left2.BackgroundImage = ((System.Drawing.Image)(Properties.Resources.ResourceManager.GetObject("ImgPanel_Left2.BackgroundImage")));
			this.ImgPanel_Left2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ImgPanel_Left2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ImgPanel_Left2.Location = new System.Drawing.Point(17, 0);
			this.ImgPanel_Left2.Name = "ImgPanel_Left2";
			this.ImgPanel_Left2.Size = new System.Drawing.Size(13, 245);
			this.ImgPanel_Left2.TabIndex = 3;
			// 
			// ImgPanel_Left1
			// 
			this.ImgPanel_Left1.BackColor = System.Drawing.Color.Transparent;
			this.ImgPanel_Left1.BackgroundImage = ((System.Drawing.Image)(Properties.Resources.ResourceManager.GetObject("ImgPanel_Left1.BackgroundImage")));
			this.ImgPanel_Left1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ImgPanel_Left1.Dock = System.Windows.Forms.DockStyle.Left;
			this.ImgPanel_Left1.Location = new System.Drawing.Point(0, 0);
			this.ImgPanel_Left1.Name = "ImgPanel_Left1";
			this.ImgPanel_Left1.Size = new System.Drawing.Size(17, 245);
			this.ImgPanel_Left1.TabIndex = 2;
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.ImgPanel_Right2);
			this.panel7.Controls.Add(this.ImgPanel_Right1);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel7.Location = new System.Drawing.Point(989, 60);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(37, 245);
			this.panel7.TabIndex = 2;
			// 
			// ImgPanel_Right2
			// 
			this.ImgPanel_Right2.BackgroundImage = ((System.Drawing.Image)(Properties.Resources.ResourceManager.GetObject("ImgPanel_Right2.BackgroundImage")));
			this.ImgPanel_Right2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ImgPanel_Right2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ImgPanel_Right2.Location = new System.Drawing.Point(0, 0);
			this.ImgPanel_Right2.Name = "ImgPanel_Right2";
			this.ImgPanel_Right2.Size = new System.Drawing.Size(14, 245);
			this.ImgPanel_Right2.TabIndex = 1;
			// 
			// ImgPanel_Right1
			// 
			this.ImgPanel_Right1.BackColor = System.Drawing.Color.Transparent;
			this.ImgPanel_Right1.BackgroundImage = ((System.Drawing.Image)(Properties.Resources.ResourceManager.GetObject("ImgPanel_Right1.BackgroundImage")));
			this.ImgPanel_Right1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ImgPanel_Right1.Dock = System.Windows.Forms.DockStyle.Right;
			this.ImgPanel_Right1.Location = new System.Drawing.Point(14, 0);
			this.ImgPanel_Right1.Name = "ImgPanel_Right1";
			this.ImgPanel_Right1.Size = new System.Drawing.Size(23, 245);
			this.ImgPanel_Right1.TabIndex = 0;
			// 
			// panel14
			// 
			this.panel14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel14.Controls.Add(this.ImgPanel_Bottom);
			this.panel14.Controls.Add(this.ImgPanel_LeftBottom);
			this.panel14.Controls.Add(this.ImgPanel_RightBottom);
			this.panel14.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel14.Location = new System.Drawing.Point(0, 305);
			this.panel14.Name = "panel14";
			this.panel14.Size = new System.Drawing.Size(1026, 68);
			this.panel14.TabIndex = 0;
			// 
			// ImgPanel_Bottom
			// 
			this.ImgPanel_Bottom.BackgroundImage = ((System.Drawing.Image)(Properties.Resources.ResourceManager.GetObject("ImgPanel_Bottom.BackgroundImage")));
			this.ImgPanel_Bottom.Controls.Add(this.btn_小资料);
			this.ImgPanel_Bottom.Controls.Add(this.cb_备注);
			this.ImgPanel_Bottom.Controls.Add(this.txt_金额);
			this.ImgPanel_Bottom.Controls.Add(this.label6);
			this.ImgPanel_Bottom.Controls.Add(this.txt_备注);
			this.ImgPanel_Bottom.Controls.Add(this.label7);
			this.ImgPanel_Bottom.Controls.Add(this.txt_数量);
			this.ImgPanel_Bottom.Controls.Add(this.lb_金额);
			this.ImgPanel_Bottom.Controls.Add(this.txt_品种);
			this.ImgPanel_Bottom.Controls.Add(this.label3);
			this.ImgPanel_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ImgPanel_Bottom.Location = new System.Drawing.Point(60, 0);
			this.ImgPanel_Bottom.Name = "ImgPanel_Bottom";
			this.ImgPanel_Bottom.Size = new System.Drawing.Size(891, 68);
			this.ImgPanel_Bottom.TabIndex = 4;
			// 
			// btn_小资料
			// 
			this.btn_小资料.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.btn_小资料.BackColor = System.Drawing.Color.Transparent;
			this.btn_小资料.Location = new System.Drawing.Point(489, 5);
			this.btn_小资料.Name = "btn_小资料";
			this.btn_小资料.Set_绑定MyComboBox = this.cb_备注;
			this.btn_小资料.Set_资料分类 = Common.Small_Class.采购订单;
			this.btn_小资料.Size = new System.Drawing.Size(28, 23);
			this.btn_小资料.TabIndex = 34;
			// 
			// cb_备注
			// 
			this.cb_备注.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.cb_备注.ContentType = Common.EnumContentType.备注;
			this.cb_备注.DisplayMember = "";
			this.cb_备注.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cb_备注.FormattingEnabled = true;
			this.cb_备注.ItemHeight = 17;
			this.cb_备注.Location = new System.Drawing.Point(38, 5);
			this.cb_备注.MaxLength = 80;
			this.cb_备注.Name = "cb_备注";
			this.cb_备注.Size = new System.Drawing.Size(447, 23);
			this.cb_备注.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cb_备注.TabIndex = 0;
			this.cb_备注.TabStop = false;
			// 
			// txt_金额
			// 
			this.txt_金额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_金额.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txt_金额.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.txt_金额.BackgroundStyle.BorderWidth = 1;
			this.txt_金额.BackgroundStyle.Class = "";
			this.txt_金额.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.txt_金额.Location = new System.Drawing.Point(803, 7);
			this.txt_金额.Name = "txt_金额";
			this.txt_金额.Size = new System.Drawing.Size(85, 19);
			this.txt_金额.TabIndex = 3;
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(550, 9);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(63, 14);
			this.label6.TabIndex = 16;
			this.label6.Text = "";
			// 
			// txt_备注
			// 
			this.txt_备注.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_备注.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txt_备注.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
			this.txt_备注.BackgroundStyle.BorderWidth = 1;
			this.txt_备注.BackgroundStyle.Class = "";
			this.txt_备注.ForeColor = System.Drawing.Color.Black;
			this.txt_备注.Location = new System.Drawing.Point(39, 7);
			this.txt_备注.Name = "txt_备注";
			this.txt_备注.Size = new System.Drawing.Size(446, 19);
			this.txt_备注.TabIndex = 33;
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(665, 9);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(35, 14);
			this.label7.TabIndex = 13;
			this.label7.Text = "数量";
			// 
			// txt_数量
			// 
			this.txt_数量.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_数量.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txt_数量.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.txt_数量.BackgroundStyle.BorderWidth = 1;
			this.txt_数量.BackgroundStyle.Class = "";
			this.txt_数量.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.txt_数量.Location = new System.Drawing.Point(702, 7);
			this.txt_数量.Name = "txt_数量";
			this.txt_数量.Size = new System.Drawing.Size(58, 19);
			this.txt_数量.TabIndex = 2;
			// 
			// lb_金额
			// 
			this.lb_金额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lb_金额.AutoSize = true;
			this.lb_金额.Location = new System.Drawing.Point(766, 9);
			this.lb_金额.Name = "lb_金额";
			this.lb_金额.Size = new System.Drawing.Size(35, 14);
			this.lb_金额.TabIndex = 14;
			this.lb_金额.Text = "金额";
			// 
			// txt_品种
			// 
			this.txt_品种.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_品种.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txt_品种.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.txt_品种.BackgroundStyle.BorderWidth = 1;
			this.txt_品种.BackgroundStyle.Class = "";
			this.txt_品种.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.txt_品种.Location = new System.Drawing.Point(615, 7);
			this.txt_品种.Name = "txt_品种";
			this.txt_品种.Size = new System.Drawing.Size(40, 19);
			this.txt_品种.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(35, 14);
			this.label3.TabIndex = 15;
			this.label3.Text = "备注";
			// 
			// ImgPanel_LeftBottom
			// 
			this.ImgPanel_LeftBottom.BackgroundImage = ((System.Drawing.Image)(Properties.Resources.ResourceManager.GetObject("ImgPanel_LeftBottom.BackgroundImage")));
			this.ImgPanel_LeftBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ImgPanel_LeftBottom.Dock = System.Windows.Forms.DockStyle.Left;
			this.ImgPanel_LeftBottom.Location = new System.Drawing.Point(0, 0);
			this.ImgPanel_LeftBottom.Name = "ImgPanel_LeftBottom";
			this.ImgPanel_LeftBottom.Size = new System.Drawing.Size(60, 68);
			this.ImgPanel_LeftBottom.TabIndex = 1;
			// 
			// ImgPanel_RightBottom
			// 
			this.ImgPanel_RightBottom.BackgroundImage = ((System.Drawing.Image)(Properties.Resources.ResourceManager.GetObject("ImgPanel_RightBottom.BackgroundImage")));
			this.ImgPanel_RightBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ImgPanel_RightBottom.Dock = System.Windows.Forms.DockStyle.Right;
			this.ImgPanel_RightBottom.Location = new System.Drawing.Point(951, 0);
			this.ImgPanel_RightBottom.Name = "ImgPanel_RightBottom";
			this.ImgPanel_RightBottom.Size = new System.Drawing.Size(75, 68);
			this.ImgPanel_RightBottom.TabIndex = 1;
			// 
			// panel13
			// 
			this.panel13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel13.Controls.Add(this.ImgPanel_Top);
			this.panel13.Controls.Add(this.ImgPanel_LeftTop);
			this.panel13.Controls.Add(this.ImgPanel_RightTop);
			this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel13.Location = new System.Drawing.Point(0, 0);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(1026, 60);
			this.panel13.TabIndex = 0;
			// 
			// ImgPanel_Top
			// 
			this.ImgPanel_Top.BackgroundImage = ((System.Drawing.Image)(Properties.Resources.ResourceManager.GetObject("ImgPanel_Top.BackgroundImage")));
			this.ImgPanel_Top.Controls.Add(this.lb_PiaoTitle);
			this.ImgPanel_Top.Controls.Add(this.lableLine2);
			this.ImgPanel_Top.Controls.Add(this.lableLine1);
			this.ImgPanel_Top.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ImgPanel_Top.Location = new System.Drawing.Point(60, 0);
			this.ImgPanel_Top.Name = "ImgPanel_Top";
			this.ImgPanel_Top.Size = new System.Drawing.Size(891, 60);
			this.ImgPanel_Top.TabIndex = 0;
			// 
			// lb_PiaoTitle
			// 
			this.lb_PiaoTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lb_PiaoTitle.AutoSize = true;
			this.lb_PiaoTitle.Font = new System.Drawing.Font("复合文档", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lb_PiaoTitle.Location = new System.Drawing.Point(390, 24);
			this.lb_PiaoTitle.Name = "lb_PiaoTitle";
			this.lb_PiaoTitle.Size = new System.Drawing.Size(89, 20);
			this.lb_PiaoTitle.TabIndex = 10;
			this.lb_PiaoTitle.Text = "";
			// 
			// lableLine2
			// 
			this.lableLine2.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lableLine2.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lableLine2.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.lableLine2.BackgroundStyle.BorderWidth = 1;
			this.lableLine2.BackgroundStyle.Class = "";
			this.lableLine2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.lableLine2.Location = new System.Drawing.Point(382, 49);
			this.lableLine2.Name = "lableLine2";
			this.lableLine2.Size = new System.Drawing.Size(127, 2);
			this.lableLine2.TabIndex = 12;
			// 
			// lableLine1
			// 
			this.lableLine1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lableLine1.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lableLine1.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.lableLine1.BackgroundStyle.BorderWidth = 1;
			this.lableLine1.BackgroundStyle.Class = "";
			this.lableLine1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.lableLine1.Location = new System.Drawing.Point(382, 46);
			this.lableLine1.Name = "lableLine1";
			this.lableLine1.Size = new System.Drawing.Size(127, 2);
			this.lableLine1.TabIndex = 11;
			// 
			// ImgPanel_LeftTop
			// 
			this.ImgPanel_LeftTop.BackgroundImage = ((System.Drawing.Image)(Properties.Resources.ResourceManager.GetObject("ImgPanel_LeftTop.BackgroundImage")));
			this.ImgPanel_LeftTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ImgPanel_LeftTop.Dock = System.Windows.Forms.DockStyle.Left;
			this.ImgPanel_LeftTop.Location = new System.Drawing.Point(0, 0);
			this.ImgPanel_LeftTop.Name = "ImgPanel_LeftTop";
			this.ImgPanel_LeftTop.Size = new System.Drawing.Size(60, 60);
			this.ImgPanel_LeftTop.TabIndex = 1;
			// 
			// ImgPanel_RightTop
			// 
			this.ImgPanel_RightTop.BackgroundImage = ((System.Drawing.Image)(Properties.Resources.ResourceManager.GetObject("ImgPanel_RightTop.BackgroundImage")));
			this.ImgPanel_RightTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ImgPanel_RightTop.Dock = System.Windows.Forms.DockStyle.Right;
			this.ImgPanel_RightTop.Location = new System.Drawing.Point(951, 0);
			this.ImgPanel_RightTop.Name = "ImgPanel_RightTop";
			this.ImgPanel_RightTop.Size = new System.Drawing.Size(75, 60);
			this.ImgPanel_RightTop.TabIndex = 1;
			// 
			// balloonTip_供应商
			// 
			this.balloonTip_供应商.AutoClose = true;
			this.balloonTip_供应商.InitialDelay = 1000;
			this.balloonTip_供应商.ShowCloseButton = false;
			// 
			// 拼音码
			// 
			this.拼音码.DataPropertyName = "拼音码";
			this.拼音码.HeaderText = "";
			this.拼音码.MaxInputLength = 100;
			this.拼音码.Name = "拼音码";
			this.拼音码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.拼音码.Width = 70;
			// 
			// 订单帐ID
			// 
			this.订单帐ID.DataPropertyName = "订单帐ID";
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.订单帐ID.DefaultCellStyle = dataGridViewCellStyle4;
			this.订单帐ID.HeaderText = "订单帐ID";
			this.订单帐ID.Name = "订单帐ID";
			this.订单帐ID.ReadOnly = true;
			this.订单帐ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.订单帐ID.Visible = false;
			// 
			// 订单票ID
			// 
			this.订单票ID.DataPropertyName = "订单票ID";
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.订单票ID.DefaultCellStyle = dataGridViewCellStyle5;
			this.订单票ID.HeaderText = "订单票ID";
			this.订单票ID.Name = "订单票ID";
			this.订单票ID.ReadOnly = true;
			this.订单票ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.订单票ID.Visible = false;
			// 
			// 商品ID
			// 
			this.商品ID.DataPropertyName = "商品ID";
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.商品ID.DefaultCellStyle = dataGridViewCellStyle6;
			this.商品ID.HeaderText = "商品ID";
			this.商品ID.Name = "商品ID";
			this.商品ID.ReadOnly = true;
			this.商品ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.商品ID.Visible = false;
			// 
			// 商家编码
			// 
			this.商家编码.DataPropertyName = "商家编码";
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.商家编码.DefaultCellStyle = dataGridViewCellStyle7;
			this.商家编码.HeaderText = "商家编码";
			this.商家编码.Name = "商家编码";
			this.商家编码.ReadOnly = true;
			this.商家编码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.商家编码.Visible = false;
			// 
			// 品名
			// 
			this.品名.DataPropertyName = "品名";
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.品名.DefaultCellStyle = dataGridViewCellStyle8;
			this.品名.HeaderText = "品名";
			this.品名.MinimumWidth = 120;
			this.品名.Name = "品名";
			this.品名.ReadOnly = true;
			this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.品名.Width = 180;
			// 
			// 规格
			// 
			this.规格.DataPropertyName = "规格";
			dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.规格.DefaultCellStyle = dataGridViewCellStyle9;
			this.规格.HeaderText = "规格";
			this.规格.Name = "规格";
			this.规格.ReadOnly = true;
			this.规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// 数量
			// 
			this.数量.DataPropertyName = "数量";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Format = "";
			this.数量.DefaultCellStyle = dataGridViewCellStyle10;
			this.数量.HeaderText = "数量";
			this.数量.MaxInputLength = 10;
			this.数量.Name = "数量";
			this.数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.数量.Width = 50;
			// 
			// 单位
			// 
			this.单位.DataPropertyName = "单位";
			dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.单位.DefaultCellStyle = dataGridViewCellStyle11;
			this.单位.HeaderText = "单位";
			this.单位.Name = "单位";
			this.单位.ReadOnly = true;
			this.单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.单位.Width = 50;
			// 
			// 进价
			// 
			this.进价.DataPropertyName = "进价";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.Format = "";
			this.进价.DefaultCellStyle = dataGridViewCellStyle12;
			this.进价.HeaderText = "进价";
			this.进价.MaxInputLength = 12;
			this.进价.Name = "进价";
			this.进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.进价.Width = 70;
			// 
			// 金额
			// 
			this.金额.DataPropertyName = "金额";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			dataGridViewCellStyle13.Format = "";
			this.金额.DefaultCellStyle = dataGridViewCellStyle13;
			this.金额.HeaderText = "金额";
			this.金额.Name = "金额";
			this.金额.ReadOnly = true;
			this.金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.金额.Width = 70;
			// 
			// 备注
			// 
			this.备注.DataPropertyName = "";
			this.备注.HeaderText = "备注";
			this.备注.MaxInputLength = 100;
			this.备注.Name = "备注";
			this.备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// 入库数量
			// 
			this.入库数量.DataPropertyName = "入库数量";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			dataGridViewCellStyle14.Format = "";
			this.入库数量.DefaultCellStyle = dataGridViewCellStyle14;
			this.入库数量.HeaderText = "入库数量";
			this.入库数量.Name = "入库数量";
			this.入库数量.ReadOnly = true;
			this.入库数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.入库数量.Width = 80;
			// 
			// 未入库数量
			// 
			this.未入库数量.DataPropertyName = "未入库数量";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			dataGridViewCellStyle15.Format = "";
			this.未入库数量.DefaultCellStyle = dataGridViewCellStyle15;
			this.未入库数量.HeaderText = "未入库数量";
			this.未入库数量.Name = "未入库数量";
			this.未入库数量.ReadOnly = true;
			this.未入库数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.未入库数量.Width = 90;
			// 
			// 库存数量
			// 
			this.库存数量.DataPropertyName = "库存数量";
			dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			dataGridViewCellStyle16.Format = "";
			this.库存数量.DefaultCellStyle = dataGridViewCellStyle16;
			this.库存数量.HeaderText = "库存数量";
			this.库存数量.Name = "库存数量";
			this.库存数量.ReadOnly = true;
			this.库存数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.库存数量.Visible = false;
			this.库存数量.Width = 80;
			// 
			// 品牌
			// 
			this.品牌.DataPropertyName = "品牌";
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.品牌.DefaultCellStyle = dataGridViewCellStyle17;
			this.品牌.HeaderText = "品牌";
			this.品牌.Name = "品牌";
			this.品牌.ReadOnly = true;
			this.品牌.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.品牌.Visible = false;
			this.品牌.Width = 90;
			// 
			// 条码
			// 
			this.条码.DataPropertyName = "条码";
			dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.条码.DefaultCellStyle = dataGridViewCellStyle18;
			this.条码.HeaderText = "条码";
			this.条码.Name = "条码";
			this.条码.ReadOnly = true;
			this.条码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// 商品备注
			// 
			this.商品备注.DataPropertyName = "商品备注";
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.商品备注.DefaultCellStyle = dataGridViewCellStyle19;
			this.商品备注.HeaderText = "备注";
			this.商品备注.Name = "商品备注";
			this.商品备注.ReadOnly = true;
			this.商品备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.商品备注.Visible = false;
			this.商品备注.Width = 90;
			// 
			// 空白
			// 
			this.空白.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.空白.DefaultCellStyle = dataGridViewCellStyle20;
			this.空白.HeaderText = "";
			this.空白.Name = "空白";
			this.空白.ReadOnly = true;
			this.空白.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// btn_删除行
			// 
			this.btn_删除行.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.btn_删除行.DataPropertyName = "";
			this.btn_删除行.HeaderText = "";
			this.btn_删除行.Name = "btn_删除行";
			this.btn_删除行.ReadOnly = true;
			this.btn_删除行.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.btn_删除行.Text = "";
			this.btn_删除行.ToolTipText = "";
			this.btn_删除行.UseColumnTextForButtonValue = true;
			this.btn_删除行.Width = 41;
			// 
			// 要保存吗
			// 
			this.要保存吗.DataPropertyName = "要保存吗";
			this.要保存吗.HeaderText = "要保存吗";
			this.要保存吗.Name = "要保存吗";
			this.要保存吗.Visible = false;
			// 
			// Frm_InOrder_Edit
			// 
			this.ClientSize = new System.Drawing.Size(1026, 476);
			this.Font = new System.Drawing.Font("复合文档", 10.5F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "Frm_InOrder_Edit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
			this.Text = "";
			this.Load += new System.EventHandler(this.Frm_InOrder_Edit_Load);
			this.Shown += new System.EventHandler(this.Frm_InOrder_Edit_Shown);
			this.Controls.SetChildIndex(this.panel_Top, 0);
			this.Controls.SetChildIndex(this.panel_Main, 0);
			this.panel_Top.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.panel_Bottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
			this.contextMenuStrip_回收站.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ImgPanel_Center.ResumeLayout(false);
			this.panel_PicTop.ResumeLayout(false);
			this.panel_PicTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtp_交货日期)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).EndInit();
			this.panel10.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel14.ResumeLayout(false);
			this.ImgPanel_Bottom.ResumeLayout(false);
			this.ImgPanel_Bottom.PerformLayout();
			this.panel13.ResumeLayout(false);
			this.ImgPanel_Top.ResumeLayout(false);
			this.ImgPanel_Top.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
