using DevComponents.DotNetBar.Controls;
namespace ItemsSetting
{
    public partial class FrmD_ClearDB : Frame.FrmBaseFrame
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Caption = new System.Windows.Forms.Label();
            this.btn_Close = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top = new DevComponents.DotNetBar.PanelEx();
            this.panel_Main = new DevComponents.DotNetBar.PanelEx();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_Close = new DevComponents.DotNetBar.PanelEx();
            this.btn_积分清零 = new DevComponents.DotNetBar.ButtonX();
            this.group_Doc = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.group_Rec = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chk_顾客类型 = new System.Windows.Forms.CheckBox();
            this.chk_忙状态 = new System.Windows.Forms.CheckBox();
            this.chk_交接班记录 = new System.Windows.Forms.CheckBox();
            this.chk_积分设置 = new System.Windows.Forms.CheckBox();
            this.chk_库存 = new System.Windows.Forms.CheckBox();
            this.chk_费用记录 = new System.Windows.Forms.CheckBox();
            this.chk_转换票_转换帐 = new System.Windows.Forms.CheckBox();
            this.chk_盘点_盘点批次_盘点明细 = new System.Windows.Forms.CheckBox();
            this.chk_部门出入库记录 = new System.Windows.Forms.CheckBox();
            this.chk_部门资料 = new System.Windows.Forms.CheckBox();
            this.chk_员工 = new System.Windows.Forms.CheckBox();
            this.chk_顾客 = new System.Windows.Forms.CheckBox();
            this.chk_店铺 = new System.Windows.Forms.CheckBox();
            this.chk_网店订单 = new System.Windows.Forms.CheckBox();
            this.chk_地区 = new System.Windows.Forms.CheckBox();
            this.chk_取消订单 = new System.Windows.Forms.CheckBox();
            this.chk_入库票_入库帐 = new System.Windows.Forms.CheckBox();
            this.chk_出货单 = new System.Windows.Forms.CheckBox();
            this.chk_积分兑现记录 = new System.Windows.Forms.CheckBox();
            this.chk_快递公司 = new System.Windows.Forms.CheckBox();
            this.chk_销售票_销售帐 = new System.Windows.Forms.CheckBox();
            this.chk_仓库 = new System.Windows.Forms.CheckBox();
            this.chk_供应商 = new System.Windows.Forms.CheckBox();
            this.chk_付款记录_付款记录明细 = new System.Windows.Forms.CheckBox();
            this.chk_经营分类 = new System.Windows.Forms.CheckBox();
            this.chk_基本资料 = new System.Windows.Forms.CheckBox();
            this.chk_商品分类 = new System.Windows.Forms.CheckBox();
            this.chk_银行设置 = new System.Windows.Forms.CheckBox();
            this.chk_商品 = new System.Windows.Forms.CheckBox();
            this.chk_调库票_调库帐 = new System.Windows.Forms.CheckBox();
            this.group_Finance = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.chk_调价记录 = new System.Windows.Forms.CheckBox();
            this.btn_SelectAllMed = new DevComponents.DotNetBar.ButtonX();
            this.btn_SelectAllInf = new DevComponents.DotNetBar.ButtonX();
            this.btn_SelectAllMoney = new DevComponents.DotNetBar.ButtonX();
            this.btn_ClearAllSelectInf = new DevComponents.DotNetBar.ButtonX();
            this.btn_ClearAllSelectedMed = new DevComponents.DotNetBar.ButtonX();
            this.chk_商品历史价 = new System.Windows.Forms.CheckBox();
            this.btn_ClearAllSelectedMoney = new DevComponents.DotNetBar.ButtonX();
            this.btn_Delete = new DevComponents.DotNetBar.ButtonX();
            this.panel_Main.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.group_Doc.SuspendLayout();
            this.group_Rec.SuspendLayout();
            this.group_Finance.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.BackColor = System.Drawing.Color.Transparent;
            this.lb_Caption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Caption.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Caption.ForeColor = System.Drawing.Color.White;
            this.lb_Caption.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_Caption.Location = new System.Drawing.Point(0, 1);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.Size = new System.Drawing.Size(631, 40);
            this.lb_Caption.TabIndex = 22;
            this.lb_Caption.Text = "数据初始化";
            this.lb_Caption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Close
            // 
            this.btn_Close.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Location = new System.Drawing.Point(8, 8);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(96, 23);
            this.btn_Close.TabIndex = 0;
            this.btn_Close.Text = "关闭(ESC)";
            // 
            // panel_Top
            // 
            this.panel_Top.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Top.Controls.Add(this.panel_Close);
            this.panel_Top.Controls.Add(this.lb_Caption);
            this.panel_Top.DisabledBackColor = System.Drawing.Color.Empty;
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(631, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(117)))), ((int)(((byte)(222)))));
            this.panel_Top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.TabIndex = 4;
            // 
            // panel_Main
            // 
            this.panel_Main.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Main.Controls.Add(this.btn_积分清零);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.group_Finance);
            this.panel_Main.Controls.Add(this.group_Rec);
            this.panel_Main.Controls.Add(this.group_Doc);
            this.panel_Main.Controls.Add(this.btn_Delete);
            this.panel_Main.DisabledBackColor = System.Drawing.Color.Empty;
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(0, 40);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(631, 532);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 9F);
            this.label2.Location = new System.Drawing.Point(194, 505);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(427, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "注:数据库有很多数据之间有关联关系，确保清理成功，请选择全部后再操作!";
            // 
            // panel_Close
            // 
            this.panel_Close.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Close.Controls.Add(this.btn_Close);
            this.panel_Close.DisabledBackColor = System.Drawing.Color.Empty;
            this.panel_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Close.Location = new System.Drawing.Point(507, 0);
            this.panel_Close.Name = "panel_Close";
            this.panel_Close.Size = new System.Drawing.Size(124, 40);
            this.panel_Close.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Close.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(183)))), ((int)(((byte)(255)))));
            this.panel_Close.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(117)))), ((int)(((byte)(222)))));
            this.panel_Close.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Close.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(255)))), ((int)(((byte)(202)))));
            this.panel_Close.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panel_Close.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.panel_Close.Style.GradientAngle = 90;
            this.panel_Close.TabIndex = 28;
            // 
            // btn_积分清零
            // 
            this.btn_积分清零.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_积分清零.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_积分清零.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_积分清零.Font = new System.Drawing.Font("宋体", 9F);
            this.btn_积分清零.Location = new System.Drawing.Point(189, 465);
            this.btn_积分清零.Name = "btn_积分清零";
            this.btn_积分清零.Size = new System.Drawing.Size(130, 22);
            this.btn_积分清零.TabIndex = 6;
            this.btn_积分清零.Text = "清  零";
            this.btn_积分清零.Click += new System.EventHandler(this.btn_积分清零_Click);
            // 
            // group_Doc
            // 
            this.group_Doc.BackColor = System.Drawing.Color.Transparent;
            this.group_Doc.CanvasColor = System.Drawing.SystemColors.Control;
            this.group_Doc.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.group_Doc.Controls.Add(this.chk_快递公司);
            this.group_Doc.Controls.Add(this.chk_地区);
            this.group_Doc.Controls.Add(this.chk_店铺);
            this.group_Doc.Controls.Add(this.chk_银行设置);
            this.group_Doc.Controls.Add(this.btn_ClearAllSelectInf);
            this.group_Doc.Controls.Add(this.btn_SelectAllInf);
            this.group_Doc.Controls.Add(this.chk_顾客类型);
            this.group_Doc.Controls.Add(this.chk_积分设置);
            this.group_Doc.Controls.Add(this.chk_经营分类);
            this.group_Doc.Controls.Add(this.chk_部门资料);
            this.group_Doc.Controls.Add(this.chk_基本资料);
            this.group_Doc.Controls.Add(this.chk_供应商);
            this.group_Doc.Controls.Add(this.chk_顾客);
            this.group_Doc.Controls.Add(this.chk_员工);
            this.group_Doc.Controls.Add(this.chk_商品分类);
            this.group_Doc.Controls.Add(this.chk_仓库);
            this.group_Doc.Controls.Add(this.chk_商品);
            this.group_Doc.DisabledBackColor = System.Drawing.Color.Empty;
            this.group_Doc.Location = new System.Drawing.Point(12, 3);
            this.group_Doc.Name = "group_Doc";
            this.group_Doc.Size = new System.Drawing.Size(168, 516);
            // 
            // 
            // 
            this.group_Doc.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.group_Doc.Style.BackColorGradientAngle = 90;
            this.group_Doc.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.group_Doc.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Doc.Style.BorderBottomWidth = 1;
            this.group_Doc.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.group_Doc.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Doc.Style.BorderLeftWidth = 1;
            this.group_Doc.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Doc.Style.BorderRightWidth = 1;
            this.group_Doc.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Doc.Style.BorderTopWidth = 1;
            this.group_Doc.Style.Class = "";
            this.group_Doc.Style.CornerDiameter = 4;
            this.group_Doc.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.group_Doc.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.group_Doc.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.group_Doc.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.group_Doc.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.group_Doc.StyleMouseOver.Class = "";
            this.group_Doc.TabIndex = 2;
            this.group_Doc.Text = "";
            // 
            // group_Rec
            // 
            this.group_Rec.BackColor = System.Drawing.Color.Transparent;
            this.group_Rec.CanvasColor = System.Drawing.SystemColors.Control;
            this.group_Rec.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.group_Rec.Controls.Add(this.chk_出货单);
            this.group_Rec.Controls.Add(this.chk_网店订单);
            this.group_Rec.Controls.Add(this.chk_取消订单);
            this.group_Rec.Controls.Add(this.btn_ClearAllSelectedMed);
            this.group_Rec.Controls.Add(this.btn_SelectAllMed);
            this.group_Rec.Controls.Add(this.chk_盘点_盘点批次_盘点明细);
            this.group_Rec.Controls.Add(this.chk_库存);
            this.group_Rec.Controls.Add(this.chk_转换票_转换帐);
            this.group_Rec.Controls.Add(this.chk_忙状态);
            this.group_Rec.Controls.Add(this.chk_调价记录);
            this.group_Rec.Controls.Add(this.chk_调库票_调库帐);
            this.group_Rec.Controls.Add(this.chk_积分兑现记录);
            this.group_Rec.Controls.Add(this.chk_销售票_销售帐);
            this.group_Rec.Controls.Add(this.chk_部门出入库记录);
            this.group_Rec.Controls.Add(this.chk_入库票_入库帐);
            this.group_Rec.Controls.Add(this.chk_商品历史价);
            this.group_Rec.DisabledBackColor = System.Drawing.Color.Empty;
            this.group_Rec.Location = new System.Drawing.Point(191, 3);
            this.group_Rec.Name = "group_Rec";
            this.group_Rec.Size = new System.Drawing.Size(215, 432);
            // 
            // 
            // 
            this.group_Rec.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.group_Rec.Style.BackColorGradientAngle = 90;
            this.group_Rec.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.group_Rec.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Rec.Style.BorderBottomWidth = 1;
            this.group_Rec.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.group_Rec.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Rec.Style.BorderLeftWidth = 1;
            this.group_Rec.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Rec.Style.BorderRightWidth = 1;
            this.group_Rec.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Rec.Style.BorderTopWidth = 1;
            this.group_Rec.Style.Class = "";
            this.group_Rec.Style.CornerDiameter = 4;
            this.group_Rec.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.group_Rec.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.group_Rec.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.group_Rec.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.group_Rec.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.group_Rec.StyleMouseOver.Class = "";
            this.group_Rec.TabIndex = 2;
            this.group_Rec.Text = "所有进销存帐";
            // 
            // chk_顾客类型
            // 
            this.chk_顾客类型.AutoSize = true;
            this.chk_顾客类型.BackColor = System.Drawing.Color.Transparent;
            this.chk_顾客类型.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_顾客类型.ForeColor = System.Drawing.Color.Black;
            this.chk_顾客类型.Location = new System.Drawing.Point(16, 187);
            this.chk_顾客类型.Name = "chk_顾客类型";
            this.chk_顾客类型.Size = new System.Drawing.Size(82, 18);
            this.chk_顾客类型.TabIndex = 0;
            this.chk_顾客类型.Tag = "chk_顾客类型";
            this.chk_顾客类型.Text = "顾客类型";
            this.chk_顾客类型.UseVisualStyleBackColor = true;
            // 
            // chk_忙状态
            // 
            this.chk_忙状态.AutoSize = true;
            this.chk_忙状态.BackColor = System.Drawing.Color.Transparent;
            this.chk_忙状态.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_忙状态.ForeColor = System.Drawing.Color.Black;
            this.chk_忙状态.Location = new System.Drawing.Point(17, 242);
            this.chk_忙状态.Name = "chk_忙状态";
            this.chk_忙状态.Size = new System.Drawing.Size(60, 16);
            this.chk_忙状态.TabIndex = 0;
            this.chk_忙状态.Tag = "chk_忙状态";
            this.chk_忙状态.Text = "忙状态";
            this.chk_忙状态.UseVisualStyleBackColor = true;
            // 
            // chk_交接班记录
            // 
            this.chk_交接班记录.AutoSize = true;
            this.chk_交接班记录.BackColor = System.Drawing.Color.Transparent;
            this.chk_交接班记录.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_交接班记录.ForeColor = System.Drawing.Color.Black;
            this.chk_交接班记录.Location = new System.Drawing.Point(14, 10);
            this.chk_交接班记录.Name = "chk_交接班记录";
            this.chk_交接班记录.Size = new System.Drawing.Size(84, 16);
            this.chk_交接班记录.TabIndex = 0;
            this.chk_交接班记录.Tag = "chk_交接班记录";
            this.chk_交接班记录.Text = "交接班记录";
            this.chk_交接班记录.UseVisualStyleBackColor = true;
            // 
            // chk_积分设置
            // 
            this.chk_积分设置.AutoSize = true;
            this.chk_积分设置.BackColor = System.Drawing.Color.Transparent;
            this.chk_积分设置.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_积分设置.ForeColor = System.Drawing.Color.Black;
            this.chk_积分设置.Location = new System.Drawing.Point(16, 211);
            this.chk_积分设置.Name = "chk_积分设置";
            this.chk_积分设置.Size = new System.Drawing.Size(82, 18);
            this.chk_积分设置.TabIndex = 0;
            this.chk_积分设置.Tag = "chk_积分设置";
            this.chk_积分设置.Text = "积分设置";
            this.chk_积分设置.UseVisualStyleBackColor = true;
            // 
            // chk_库存
            // 
            this.chk_库存.AutoSize = true;
            this.chk_库存.BackColor = System.Drawing.Color.Transparent;
            this.chk_库存.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_库存.ForeColor = System.Drawing.Color.Black;
            this.chk_库存.Location = new System.Drawing.Point(17, 10);
            this.chk_库存.Name = "chk_库存";
            this.chk_库存.Size = new System.Drawing.Size(108, 16);
            this.chk_库存.TabIndex = 0;
            this.chk_库存.Text = "库存及库存明细";
            this.chk_库存.UseVisualStyleBackColor = true;
            // 
            // chk_费用记录
            // 
            this.chk_费用记录.AutoSize = true;
            this.chk_费用记录.BackColor = System.Drawing.Color.Transparent;
            this.chk_费用记录.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_费用记录.ForeColor = System.Drawing.Color.Black;
            this.chk_费用记录.Location = new System.Drawing.Point(14, 34);
            this.chk_费用记录.Name = "chk_费用记录";
            this.chk_费用记录.Size = new System.Drawing.Size(72, 16);
            this.chk_费用记录.TabIndex = 0;
            this.chk_费用记录.Tag = "chk_费用记录";
            this.chk_费用记录.Text = "费用录入";
            this.chk_费用记录.UseVisualStyleBackColor = true;
            // 
            // chk_转换票_转换帐
            // 
            this.chk_转换票_转换帐.AutoSize = true;
            this.chk_转换票_转换帐.BackColor = System.Drawing.Color.Transparent;
            this.chk_转换票_转换帐.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_转换票_转换帐.ForeColor = System.Drawing.Color.Black;
            this.chk_转换票_转换帐.Location = new System.Drawing.Point(17, 114);
            this.chk_转换票_转换帐.Name = "chk_转换票_转换帐";
            this.chk_转换票_转换帐.Size = new System.Drawing.Size(96, 16);
            this.chk_转换票_转换帐.TabIndex = 0;
            this.chk_转换票_转换帐.Text = "转换票及转换帐";
            this.chk_转换票_转换帐.UseVisualStyleBackColor = true;
            // 
            // chk_盘点_盘点批次_盘点明细
            // 
            this.chk_盘点_盘点批次_盘点明细.AutoSize = true;
            this.chk_盘点_盘点批次_盘点明细.BackColor = System.Drawing.Color.Transparent;
            this.chk_盘点_盘点批次_盘点明细.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_盘点_盘点批次_盘点明细.ForeColor = System.Drawing.Color.Black;
            this.chk_盘点_盘点批次_盘点明细.Location = new System.Drawing.Point(17, 138);
            this.chk_盘点_盘点批次_盘点明细.Name = "chk_盘点_盘点批次_盘点明细";
            this.chk_盘点_盘点批次_盘点明细.Size = new System.Drawing.Size(72, 16);
            this.chk_盘点_盘点批次_盘点明细.TabIndex = 1;
            this.chk_盘点_盘点批次_盘点明细.Text = "盘点,批次,盘点明细";
            this.chk_盘点_盘点批次_盘点明细.UseVisualStyleBackColor = true;
            // 
            // chk_部门出入库记录
            // 
            this.chk_部门出入库记录.AutoSize = true;
            this.chk_部门出入库记录.BackColor = System.Drawing.Color.Transparent;
            this.chk_部门出入库记录.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_部门出入库记录.ForeColor = System.Drawing.Color.Black;
            this.chk_部门出入库记录.Location = new System.Drawing.Point(17, 266);
            this.chk_部门出入库记录.Name = "chk_部门出入库记录";
            this.chk_部门出入库记录.Size = new System.Drawing.Size(168, 16);
            this.chk_部门出入库记录.TabIndex = 0;
            this.chk_部门出入库记录.Text = "部门出入库及部门库存明细";
            this.chk_部门出入库记录.UseVisualStyleBackColor = true;
            // 
            // chk_部门资料
            // 
            this.chk_部门资料.AutoSize = true;
            this.chk_部门资料.BackColor = System.Drawing.Color.Transparent;
            this.chk_部门资料.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_部门资料.ForeColor = System.Drawing.Color.Black;
            this.chk_部门资料.Location = new System.Drawing.Point(16, 320);
            this.chk_部门资料.Name = "chk_部门资料";
            this.chk_部门资料.Size = new System.Drawing.Size(152, 18);
            this.chk_部门资料.TabIndex = 0;
            this.chk_部门资料.Text = "部门资料";
            this.chk_部门资料.UseVisualStyleBackColor = true;
            // 
            // chk_员工
            // 
            this.chk_员工.AutoSize = true;
            this.chk_员工.BackColor = System.Drawing.Color.Transparent;
            this.chk_员工.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_员工.ForeColor = System.Drawing.Color.Black;
            this.chk_员工.Location = new System.Drawing.Point(16, 58);
            this.chk_员工.Name = "chk_员工";
            this.chk_员工.Size = new System.Drawing.Size(54, 18);
            this.chk_员工.TabIndex = 0;
            this.chk_员工.Tag = "chk_员工";
            this.chk_员工.Text = "员工";
            this.chk_员工.UseVisualStyleBackColor = true;
            // 
            // chk_顾客
            // 
            this.chk_顾客.AutoSize = true;
            this.chk_顾客.BackColor = System.Drawing.Color.Transparent;
            this.chk_顾客.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_顾客.ForeColor = System.Drawing.Color.Black;
            this.chk_顾客.Location = new System.Drawing.Point(16, 10);
            this.chk_顾客.Name = "chk_顾客";
            this.chk_顾客.Size = new System.Drawing.Size(54, 18);
            this.chk_顾客.TabIndex = 0;
            this.chk_顾客.Tag = "chk_顾客";
            this.chk_顾客.Text = "顾客";
            this.chk_顾客.UseVisualStyleBackColor = true;
            // 
            // chk_店铺
            // 
            this.chk_店铺.AutoSize = true;
            this.chk_店铺.BackColor = System.Drawing.Color.Transparent;
            this.chk_店铺.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_店铺.ForeColor = System.Drawing.Color.Black;
            this.chk_店铺.Location = new System.Drawing.Point(16, 354);
            this.chk_店铺.Name = "chk_店铺";
            this.chk_店铺.Size = new System.Drawing.Size(54, 18);
            this.chk_店铺.TabIndex = 6;
            this.chk_店铺.Tag = "chk_店铺";
            this.chk_店铺.Text = "店铺";
            this.chk_店铺.UseVisualStyleBackColor = true;
            // 
            // chk_网店订单
            // 
            this.chk_网店订单.AutoSize = true;
            this.chk_网店订单.BackColor = System.Drawing.Color.Transparent;
            this.chk_网店订单.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_网店订单.ForeColor = System.Drawing.Color.Black;
            this.chk_网店订单.Location = new System.Drawing.Point(17, 302);
            this.chk_网店订单.Name = "chk_网店订单";
            this.chk_网店订单.Size = new System.Drawing.Size(72, 16);
            this.chk_网店订单.TabIndex = 5;
            this.chk_网店订单.Tag = "chk_网店订单";
            this.chk_网店订单.Text = "网店订单";
            this.chk_网店订单.UseVisualStyleBackColor = true;
            // 
            // chk_地区
            // 
            this.chk_地区.AutoSize = true;
            this.chk_地区.BackColor = System.Drawing.Color.Transparent;
            this.chk_地区.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_地区.ForeColor = System.Drawing.Color.Black;
            this.chk_地区.Location = new System.Drawing.Point(16, 378);
            this.chk_地区.Name = "chk_地区";
            this.chk_地区.Size = new System.Drawing.Size(54, 18);
            this.chk_地区.TabIndex = 7;
            this.chk_地区.Tag = "chk_地区";
            this.chk_地区.Text = "地区";
            this.chk_地区.UseVisualStyleBackColor = true;
            // 
            // chk_取消订单
            // 
            this.chk_取消订单.AutoSize = true;
            this.chk_取消订单.BackColor = System.Drawing.Color.Transparent;
            this.chk_取消订单.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_取消订单.ForeColor = System.Drawing.Color.Black;
            this.chk_取消订单.Location = new System.Drawing.Point(17, 350);
            this.chk_取消订单.Name = "chk_取消订单";
            this.chk_取消订单.Size = new System.Drawing.Size(72, 16);
            this.chk_取消订单.TabIndex = 4;
            this.chk_取消订单.Tag = "chk_取消订单";
            this.chk_取消订单.Text = "取消订单";
            this.chk_取消订单.UseVisualStyleBackColor = true;
            // 
            // chk_入库票_入库帐
            // 
            this.chk_入库票_入库帐.AutoSize = true;
            this.chk_入库票_入库帐.BackColor = System.Drawing.Color.Transparent;
            this.chk_入库票_入库帐.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_入库票_入库帐.ForeColor = System.Drawing.Color.Black;
            this.chk_入库票_入库帐.Location = new System.Drawing.Point(17, 34);
            this.chk_入库票_入库帐.Name = "chk_入库票_入库帐";
            this.chk_入库票_入库帐.Size = new System.Drawing.Size(144, 16);
            this.chk_入库票_入库帐.TabIndex = 0;
            this.chk_入库票_入库帐.Text = "入库票及入库帐";
            this.chk_入库票_入库帐.UseVisualStyleBackColor = true;
            // 
            // chk_出货单
            // 
            this.chk_出货单.AutoSize = true;
            this.chk_出货单.BackColor = System.Drawing.Color.Transparent;
            this.chk_出货单.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_出货单.ForeColor = System.Drawing.Color.Black;
            this.chk_出货单.Location = new System.Drawing.Point(17, 326);
            this.chk_出货单.Name = "chk_出货单";
            this.chk_出货单.Size = new System.Drawing.Size(60, 16);
            this.chk_出货单.TabIndex = 6;
            this.chk_出货单.Tag = "chk_出货单";
            this.chk_出货单.Text = "出货单";
            this.chk_出货单.UseVisualStyleBackColor = true;
            // 
            // chk_积分兑现记录
            // 
            this.chk_积分兑现记录.AutoSize = true;
            this.chk_积分兑现记录.BackColor = System.Drawing.Color.Transparent;
            this.chk_积分兑现记录.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_积分兑现记录.ForeColor = System.Drawing.Color.Black;
            this.chk_积分兑现记录.Location = new System.Drawing.Point(17, 162);
            this.chk_积分兑现记录.Name = "chk_积分兑现记录";
            this.chk_积分兑现记录.Size = new System.Drawing.Size(96, 16);
            this.chk_积分兑现记录.TabIndex = 0;
            this.chk_积分兑现记录.Tag = "chk_积分兑现记录";
            this.chk_积分兑现记录.Text = "积分兑现记录";
            this.chk_积分兑现记录.UseVisualStyleBackColor = true;
            // 
            // chk_快递公司
            // 
            this.chk_快递公司.AutoSize = true;
            this.chk_快递公司.BackColor = System.Drawing.Color.Transparent;
            this.chk_快递公司.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_快递公司.ForeColor = System.Drawing.Color.Black;
            this.chk_快递公司.Location = new System.Drawing.Point(16, 404);
            this.chk_快递公司.Name = "chk_快递公司";
            this.chk_快递公司.Size = new System.Drawing.Size(82, 18);
            this.chk_快递公司.TabIndex = 8;
            this.chk_快递公司.Tag = "chk_快递公司";
            this.chk_快递公司.Text = "快递公司";
            this.chk_快递公司.UseVisualStyleBackColor = true;
            // 
            // chk_销售票_销售帐
            // 
            this.chk_销售票_销售帐.AutoSize = true;
            this.chk_销售票_销售帐.BackColor = System.Drawing.Color.Transparent;
            this.chk_销售票_销售帐.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_销售票_销售帐.ForeColor = System.Drawing.Color.Black;
            this.chk_销售票_销售帐.Location = new System.Drawing.Point(17, 58);
            this.chk_销售票_销售帐.Name = "chk_销售票_销售帐";
            this.chk_销售票_销售帐.Size = new System.Drawing.Size(144, 16);
            this.chk_销售票_销售帐.TabIndex = 0;
            this.chk_销售票_销售帐.Text = "销售票及销售帐";
            this.chk_销售票_销售帐.UseVisualStyleBackColor = true;
            // 
            // chk_仓库
            // 
            this.chk_仓库.AutoSize = true;
            this.chk_仓库.BackColor = System.Drawing.Color.Transparent;
            this.chk_仓库.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_仓库.ForeColor = System.Drawing.Color.Black;
            this.chk_仓库.Location = new System.Drawing.Point(16, 115);
            this.chk_仓库.Name = "chk_仓库";
            this.chk_仓库.Size = new System.Drawing.Size(54, 18);
            this.chk_仓库.TabIndex = 0;
            this.chk_仓库.Tag = "chk_仓库";
            this.chk_仓库.Text = "仓库";
            this.chk_仓库.UseVisualStyleBackColor = true;
            // 
            // chk_供应商
            // 
            this.chk_供应商.AutoSize = true;
            this.chk_供应商.BackColor = System.Drawing.Color.Transparent;
            this.chk_供应商.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_供应商.ForeColor = System.Drawing.Color.Black;
            this.chk_供应商.Location = new System.Drawing.Point(16, 34);
            this.chk_供应商.Name = "chk_供应商";
            this.chk_供应商.Size = new System.Drawing.Size(68, 18);
            this.chk_供应商.TabIndex = 0;
            this.chk_供应商.Tag = "chk_供应商";
            this.chk_供应商.Text = "供应商";
            this.chk_供应商.UseVisualStyleBackColor = true;
            // 
            // chk_付款记录_付款记录明细
            // 
            this.chk_付款记录_付款记录明细.AutoSize = true;
            this.chk_付款记录_付款记录明细.BackColor = System.Drawing.Color.Transparent;
            this.chk_付款记录_付款记录明细.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_付款记录_付款记录明细.ForeColor = System.Drawing.Color.Black;
            this.chk_付款记录_付款记录明细.Location = new System.Drawing.Point(14, 58);
            this.chk_付款记录_付款记录明细.Name = "chk_付款记录_付款记录明细";
            this.chk_付款记录_付款记录明细.Size = new System.Drawing.Size(72, 16);
            this.chk_付款记录_付款记录明细.TabIndex = 4;
            this.chk_付款记录_付款记录明细.Text = "付款记录";
            this.chk_付款记录_付款记录明细.UseVisualStyleBackColor = true;
            // 
            // chk_经营分类
            // 
            this.chk_经营分类.AutoSize = true;
            this.chk_经营分类.BackColor = System.Drawing.Color.Transparent;
            this.chk_经营分类.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_经营分类.ForeColor = System.Drawing.Color.Black;
            this.chk_经营分类.Location = new System.Drawing.Point(16, 163);
            this.chk_经营分类.Name = "chk_经营分类";
            this.chk_经营分类.Size = new System.Drawing.Size(82, 18);
            this.chk_经营分类.TabIndex = 5;
            this.chk_经营分类.Tag = "chk_经营分类";
            this.chk_经营分类.Text = "经营分类";
            this.chk_经营分类.UseVisualStyleBackColor = true;
            // 
            // chk_基本资料
            // 
            this.chk_基本资料.AutoSize = true;
            this.chk_基本资料.BackColor = System.Drawing.Color.Transparent;
            this.chk_基本资料.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_基本资料.ForeColor = System.Drawing.Color.Black;
            this.chk_基本资料.Location = new System.Drawing.Point(16, 259);
            this.chk_基本资料.Name = "chk_基本资料";
            this.chk_基本资料.Size = new System.Drawing.Size(82, 18);
            this.chk_基本资料.TabIndex = 0;
            this.chk_基本资料.Tag = "chk_基本资料";
            this.chk_基本资料.Text = "基本资料";
            this.chk_基本资料.UseVisualStyleBackColor = true;
            // 
            // chk_商品分类
            // 
            this.chk_商品分类.AutoSize = true;
            this.chk_商品分类.BackColor = System.Drawing.Color.Transparent;
            this.chk_商品分类.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_商品分类.ForeColor = System.Drawing.Color.Black;
            this.chk_商品分类.Location = new System.Drawing.Point(16, 139);
            this.chk_商品分类.Name = "chk_商品分类";
            this.chk_商品分类.Size = new System.Drawing.Size(82, 18);
            this.chk_商品分类.TabIndex = 0;
            this.chk_商品分类.Tag = "chk_商品分类";
            this.chk_商品分类.Text = "商品分类";
            this.chk_商品分类.UseVisualStyleBackColor = true;
            // 
            // chk_银行设置
            // 
            this.chk_银行设置.AutoSize = true;
            this.chk_银行设置.BackColor = System.Drawing.Color.Transparent;
            this.chk_银行设置.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_银行设置.ForeColor = System.Drawing.Color.Black;
            this.chk_银行设置.Location = new System.Drawing.Point(16, 235);
            this.chk_银行设置.Name = "chk_银行设置";
            this.chk_银行设置.Size = new System.Drawing.Size(82, 18);
            this.chk_银行设置.TabIndex = 5;
            this.chk_银行设置.Tag = "chk_银行设置";
            this.chk_银行设置.Text = "银行设置";
            this.chk_银行设置.UseVisualStyleBackColor = true;
            // 
            // chk_商品
            // 
            this.chk_商品.AutoSize = true;
            this.chk_商品.BackColor = System.Drawing.Color.Transparent;
            this.chk_商品.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_商品.ForeColor = System.Drawing.Color.Black;
            this.chk_商品.Location = new System.Drawing.Point(16, 82);
            this.chk_商品.Name = "chk_商品";
            this.chk_商品.Size = new System.Drawing.Size(110, 18);
            this.chk_商品.TabIndex = 0;
            this.chk_商品.Text = "商品及商品成本";
            this.chk_商品.UseVisualStyleBackColor = true;
            // 
            // chk_调库票_调库帐
            // 
            this.chk_调库票_调库帐.AutoSize = true;
            this.chk_调库票_调库帐.BackColor = System.Drawing.Color.Transparent;
            this.chk_调库票_调库帐.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_调库票_调库帐.ForeColor = System.Drawing.Color.Black;
            this.chk_调库票_调库帐.Location = new System.Drawing.Point(17, 90);
            this.chk_调库票_调库帐.Name = "chk_调库票_调库帐";
            this.chk_调库票_调库帐.Size = new System.Drawing.Size(72, 16);
            this.chk_调库票_调库帐.TabIndex = 0;
            this.chk_调库票_调库帐.Text = "调库票";
            this.chk_调库票_调库帐.UseVisualStyleBackColor = true;
            // 
            // group_Finance
            // 
            this.group_Finance.BackColor = System.Drawing.Color.Transparent;
            this.group_Finance.CanvasColor = System.Drawing.SystemColors.Control;
            this.group_Finance.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.group_Finance.Controls.Add(this.label1);
            this.group_Finance.Controls.Add(this.chk_付款记录_付款记录明细);
            this.group_Finance.Controls.Add(this.btn_ClearAllSelectedMoney);
            this.group_Finance.Controls.Add(this.btn_SelectAllMoney);
            this.group_Finance.Controls.Add(this.chk_交接班记录);
            this.group_Finance.Controls.Add(this.chk_费用记录);
            this.group_Finance.DisabledBackColor = System.Drawing.Color.Empty;
            this.group_Finance.Location = new System.Drawing.Point(416, 3);
            this.group_Finance.Name = "group_Finance";
            this.group_Finance.Size = new System.Drawing.Size(199, 296);
            // 
            // 
            // 
            this.group_Finance.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.group_Finance.Style.BackColorGradientAngle = 90;
            this.group_Finance.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.group_Finance.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Finance.Style.BorderBottomWidth = 1;
            this.group_Finance.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.group_Finance.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Finance.Style.BorderLeftWidth = 1;
            this.group_Finance.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Finance.Style.BorderRightWidth = 1;
            this.group_Finance.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Finance.Style.BorderTopWidth = 1;
            this.group_Finance.Style.Class = "";
            this.group_Finance.Style.CornerDiameter = 4;
            this.group_Finance.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.group_Finance.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.group_Finance.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.group_Finance.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.group_Finance.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.group_Finance.StyleMouseOver.Class = "";
            this.group_Finance.TabIndex = 4;
            this.group_Finance.Text = "财务帐";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(34, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 28);
            this.label1.TabIndex = 5;
            this.label1.Text = "";
            // 
            // chk_调价记录
            // 
            this.chk_调价记录.AutoSize = true;
            this.chk_调价记录.BackColor = System.Drawing.Color.Transparent;
            this.chk_调价记录.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_调价记录.ForeColor = System.Drawing.Color.Black;
            this.chk_调价记录.Location = new System.Drawing.Point(17, 218);
            this.chk_调价记录.Name = "chk_调价记录";
            this.chk_调价记录.Size = new System.Drawing.Size(72, 16);
            this.chk_调价记录.TabIndex = 0;
            this.chk_调价记录.Tag = "chk_调价记录";
            this.chk_调价记录.Text = "调价记录";
            this.chk_调价记录.UseVisualStyleBackColor = true;
            // 
            // btn_SelectAllMed
            // 
            this.btn_SelectAllMed.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SelectAllMed.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_SelectAllMed.Font = new System.Drawing.Font("宋体", 9F);
            this.btn_SelectAllMed.Location = new System.Drawing.Point(9, 373);
            this.btn_SelectAllMed.Name = "btn_SelectAllMed";
            this.btn_SelectAllMed.Size = new System.Drawing.Size(75, 23);
            this.btn_SelectAllMed.TabIndex = 2;
            this.btn_SelectAllMed.Text = "全部选择";
            this.btn_SelectAllMed.Visible = false;
            this.btn_SelectAllMed.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // btn_SelectAllInf
            // 
            this.btn_SelectAllInf.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SelectAllInf.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_SelectAllInf.Font = new System.Drawing.Font("宋体", 9F);
            this.btn_SelectAllInf.Location = new System.Drawing.Point(3, 458);
            this.btn_SelectAllInf.Name = "btn_SelectAllInf";
            this.btn_SelectAllInf.Size = new System.Drawing.Size(75, 23);
            this.btn_SelectAllInf.TabIndex = 1;
            this.btn_SelectAllInf.Text = "全部选择";
            this.btn_SelectAllInf.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // btn_SelectAllMoney
            // 
            this.btn_SelectAllMoney.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SelectAllMoney.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_SelectAllMoney.Font = new System.Drawing.Font("宋体", 9F);
            this.btn_SelectAllMoney.Location = new System.Drawing.Point(14, 240);
            this.btn_SelectAllMoney.Name = "btn_SelectAllMoney";
            this.btn_SelectAllMoney.Size = new System.Drawing.Size(75, 23);
            this.btn_SelectAllMoney.TabIndex = 2;
            this.btn_SelectAllMoney.Text = "全部选择";
            this.btn_SelectAllMoney.Visible = false;
            this.btn_SelectAllMoney.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // btn_ClearAllSelectInf
            // 
            this.btn_ClearAllSelectInf.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ClearAllSelectInf.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ClearAllSelectInf.Font = new System.Drawing.Font("宋体", 9F);
            this.btn_ClearAllSelectInf.Location = new System.Drawing.Point(82, 458);
            this.btn_ClearAllSelectInf.Name = "btn_ClearAllSelectInf";
            this.btn_ClearAllSelectInf.Size = new System.Drawing.Size(75, 23);
            this.btn_ClearAllSelectInf.TabIndex = 2;
            this.btn_ClearAllSelectInf.Text = "全部取消";
            this.btn_ClearAllSelectInf.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // btn_ClearAllSelectedMed
            // 
            this.btn_ClearAllSelectedMed.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ClearAllSelectedMed.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ClearAllSelectedMed.Font = new System.Drawing.Font("宋体", 9F);
            this.btn_ClearAllSelectedMed.Location = new System.Drawing.Point(90, 373);
            this.btn_ClearAllSelectedMed.Name = "btn_ClearAllSelectedMed";
            this.btn_ClearAllSelectedMed.Size = new System.Drawing.Size(75, 23);
            this.btn_ClearAllSelectedMed.TabIndex = 3;
            this.btn_ClearAllSelectedMed.Text = "全部取消";
            this.btn_ClearAllSelectedMed.Visible = false;
            this.btn_ClearAllSelectedMed.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // chk_商品历史价
            // 
            this.chk_商品历史价.AutoSize = true;
            this.chk_商品历史价.BackColor = System.Drawing.Color.Transparent;
            this.chk_商品历史价.Font = new System.Drawing.Font("宋体", 9F);
            this.chk_商品历史价.ForeColor = System.Drawing.Color.Black;
            this.chk_商品历史价.Location = new System.Drawing.Point(17, 186);
            this.chk_商品历史价.Name = "chk_商品历史价";
            this.chk_商品历史价.Size = new System.Drawing.Size(84, 16);
            this.chk_商品历史价.TabIndex = 0;
            this.chk_商品历史价.Tag = "chk_商品历史价";
            this.chk_商品历史价.Text = "商品历史价";
            this.chk_商品历史价.UseVisualStyleBackColor = true;
            // 
            // btn_ClearAllSelectedMoney
            // 
            this.btn_ClearAllSelectedMoney.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ClearAllSelectedMoney.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ClearAllSelectedMoney.Font = new System.Drawing.Font("宋体", 9F);
            this.btn_ClearAllSelectedMoney.Location = new System.Drawing.Point(95, 240);
            this.btn_ClearAllSelectedMoney.Name = "btn_ClearAllSelectedMoney";
            this.btn_ClearAllSelectedMoney.Size = new System.Drawing.Size(75, 23);
            this.btn_ClearAllSelectedMoney.TabIndex = 3;
            this.btn_ClearAllSelectedMoney.Text = "全部取消";
            this.btn_ClearAllSelectedMoney.Visible = false;
            this.btn_ClearAllSelectedMoney.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Delete.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_Delete.Location = new System.Drawing.Point(471, 446);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(144, 39);
            this.btn_Delete.TabIndex = 1;
            this.btn_Delete.Text = "数据清理";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // FrmD_ClearDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(631, 572);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Top);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmD_ClearDB";
            this.Load += new System.EventHandler(this.FrmD_ClearDB_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.group_Doc.ResumeLayout(false);
            this.group_Doc.PerformLayout();
            this.group_Rec.ResumeLayout(false);
            this.group_Rec.PerformLayout();
            this.group_Finance.ResumeLayout(false);
            this.group_Finance.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lb_Caption;
        private DevComponents.DotNetBar.ButtonX btn_Close;
        private DevComponents.DotNetBar.PanelEx panel_Top;
        private DevComponents.DotNetBar.PanelEx panel_Main;


        private DevComponents.DotNetBar.PanelEx panel_Close;
        private DevComponents.DotNetBar.Controls.GroupPanel group_Doc;
        private DevComponents.DotNetBar.Controls.GroupPanel group_Rec;
        private DevComponents.DotNetBar.Controls.GroupPanel group_Finance;
        private DevComponents.DotNetBar.ButtonX btn_Delete;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk_商品;
        private System.Windows.Forms.CheckBox chk_商品历史价;
        private System.Windows.Forms.CheckBox chk_供应商;
        private System.Windows.Forms.CheckBox chk_仓库;
        private System.Windows.Forms.CheckBox chk_快递公司;
        private System.Windows.Forms.CheckBox chk_顾客;
        private System.Windows.Forms.CheckBox chk_销售票_销售帐;
        private System.Windows.Forms.CheckBox chk_付款记录_付款记录明细;
        private System.Windows.Forms.CheckBox chk_商品分类;
        private System.Windows.Forms.CheckBox chk_银行设置;
        private System.Windows.Forms.CheckBox chk_调库票_调库帐;
        private System.Windows.Forms.CheckBox chk_经营分类;
        private System.Windows.Forms.CheckBox chk_基本资料;
        private System.Windows.Forms.CheckBox chk_积分兑现记录;
        private System.Windows.Forms.CheckBox chk_入库票_入库帐;
        private System.Windows.Forms.CheckBox chk_取消订单;
        private System.Windows.Forms.CheckBox chk_地区;
        private System.Windows.Forms.CheckBox chk_网店订单;
        private System.Windows.Forms.CheckBox chk_出货单;
        private System.Windows.Forms.CheckBox chk_店铺;
        private System.Windows.Forms.CheckBox chk_库存;
        private System.Windows.Forms.CheckBox chk_员工;
        private System.Windows.Forms.CheckBox chk_部门资料;
        private System.Windows.Forms.CheckBox chk_盘点_盘点批次_盘点明细;
        private System.Windows.Forms.CheckBox chk_转换票_转换帐;
        private System.Windows.Forms.CheckBox chk_费用记录;
        private System.Windows.Forms.CheckBox chk_部门出入库记录;
        private DevComponents.DotNetBar.ButtonX btn_ClearAllSelectedMed;
        private DevComponents.DotNetBar.ButtonX btn_SelectAllInf;
        private DevComponents.DotNetBar.ButtonX btn_SelectAllMed;
        private System.Windows.Forms.CheckBox chk_交接班记录;
        private System.Windows.Forms.CheckBox chk_积分设置;
        private System.Windows.Forms.CheckBox chk_忙状态;
        private System.Windows.Forms.CheckBox chk_顾客类型;
        private System.Windows.Forms.CheckBox chk_调价记录;
        private DevComponents.DotNetBar.ButtonX btn_ClearAllSelectInf;
        private DevComponents.DotNetBar.ButtonX btn_积分清零;
        private DevComponents.DotNetBar.ButtonX btn_SelectAllMoney;
        private DevComponents.DotNetBar.ButtonX btn_ClearAllSelectedMoney;
    }
}
