using Frame;
namespace Common
{
    public partial class FrmD_拆分 : FrmBaseDialog
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txt_售价_下级商品 = new Frame.TextNumBox();
            this.txt_规格_下级商品 = new Frame.TextNumBox();
            this.lb_售价_下级商品 = new Frame.MyControls.LableLine(this.components);
            this.groupPanel_当前商品 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chk_指定批次 = new System.Windows.Forms.CheckBox();
            this.txt_数量_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.cb_仓库_当前商品 = new Common.MyComboBox();
            this.txt_仓库_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_售价_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_单位_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_规格_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lb_品名_当前商品 = new System.Windows.Forms.Label();
            this.lb_单位_下级商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_规格_下级商品 = new Frame.MyControls.LableLine(this.components);
            this.label24 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lb_换算说明_下级商品 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lb_拆分数量 = new System.Windows.Forms.Label();
            this.txt_拆分数量 = new Frame.TextNumBox();
            this.lb_箭头标志 = new DevComponents.DotNetBar.LabelX();
            this.lb_拆后数量说明 = new System.Windows.Forms.Label();
            this.txt_拆后数量 = new Frame.MyControls.LableLine(this.components);
            this.panel_商品转换 = new DevComponents.DotNetBar.PanelEx();
            this.groupPanel_下级商品 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txt_拆分比例 = new Frame.TextNumBox();
            this.lb_换算比例 = new Frame.MyControls.LableLine(this.components);
            this.cb_单位_下级商品 = new Common.MyComboBox();
            this.btn_编辑单位_下级商品 = new Common.btn_SmallDoc();
            this.cb_选择下级商品 = new Common.MyComboBox();
            this.lb_说明_选择下级商品 = new System.Windows.Forms.Label();
            this.lb_换算说明_下级单位 = new System.Windows.Forms.Label();
            this.btn_编辑下级商品 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.groupPanel_当前商品.SuspendLayout();
            this.panel_商品转换.SuspendLayout();
            this.groupPanel_下级商品.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.TabIndex = 1;
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 278);
            this.panel_Bottom.Size = new System.Drawing.Size(536, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(295, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.btn_编辑下级商品);
            this.panel_Top.Size = new System.Drawing.Size(536, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Controls.SetChildIndex(this.lb_Caption, 0);
            this.panel_Top.Controls.SetChildIndex(this.btn_编辑下级商品, 0);
            this.panel_Top.Controls.SetChildIndex(this.panel_Close, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(412, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(502, 40);
            this.lb_Caption.Text = "拆分数量";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_商品转换);
            this.panel_Main.Size = new System.Drawing.Size(536, 322);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_商品转换, 0);
            // 
            // txt_售价_下级商品
            // 
            this.txt_售价_下级商品.DecimalPlaces = 4;
            this.txt_售价_下级商品.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_售价_下级商品.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_售价_下级商品.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_售价_下级商品.Location = new System.Drawing.Point(60, 103);
            this.txt_售价_下级商品.MaxLength = 40;
            this.txt_售价_下级商品.Name = "txt_售价_下级商品";
            this.txt_售价_下级商品.Size = new System.Drawing.Size(115, 23);
            this.txt_售价_下级商品.TabIndex = 3;
            // 
            // txt_规格_下级商品
            // 
            this.txt_规格_下级商品.DecimalPlaces = 4;
            this.txt_规格_下级商品.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_规格_下级商品.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_规格_下级商品.InputType = Frame.TextNumBox.enumInputType.整数;
            this.txt_规格_下级商品.Location = new System.Drawing.Point(60, 47);
            this.txt_规格_下级商品.MaxLength = 40;
            this.txt_规格_下级商品.Name = "txt_规格_下级商品";
            this.txt_规格_下级商品.Size = new System.Drawing.Size(115, 23);
            this.txt_规格_下级商品.TabIndex = 1;
            this.txt_规格_下级商品.TextChanged += new System.EventHandler(this.txt_规格_下级商品_TextChanged);
            // 
            // lb_售价_下级商品
            // 
            this.lb_售价_下级商品.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lb_售价_下级商品.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_售价_下级商品.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_售价_下级商品.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_售价_下级商品.BackgroundStyle.Class = "";
            this.lb_售价_下级商品.ForeColor = System.Drawing.Color.Black;
            this.lb_售价_下级商品.Location = new System.Drawing.Point(60, 101);
            this.lb_售价_下级商品.Name = "lb_售价_下级商品";
            this.lb_售价_下级商品.Size = new System.Drawing.Size(115, 22);
            this.lb_售价_下级商品.TabIndex = 142;
            // 
            // groupPanel_当前商品
            // 
            this.groupPanel_当前商品.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel_当前商品.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel_当前商品.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel_当前商品.Controls.Add(this.chk_指定批次);
            this.groupPanel_当前商品.Controls.Add(this.txt_数量_当前商品);
            this.groupPanel_当前商品.Controls.Add(this.cb_仓库_当前商品);
            this.groupPanel_当前商品.Controls.Add(this.txt_仓库_当前商品);
            this.groupPanel_当前商品.Controls.Add(this.lb_售价_当前商品);
            this.groupPanel_当前商品.Controls.Add(this.lb_单位_当前商品);
            this.groupPanel_当前商品.Controls.Add(this.lb_规格_当前商品);
            this.groupPanel_当前商品.Controls.Add(this.label2);
            this.groupPanel_当前商品.Controls.Add(this.label1);
            this.groupPanel_当前商品.Controls.Add(this.label19);
            this.groupPanel_当前商品.Controls.Add(this.label18);
            this.groupPanel_当前商品.Controls.Add(this.label17);
            this.groupPanel_当前商品.Controls.Add(this.lb_品名_当前商品);
            this.groupPanel_当前商品.Location = new System.Drawing.Point(21, 30);
            this.groupPanel_当前商品.Name = "groupPanel_当前商品";
            this.groupPanel_当前商品.Size = new System.Drawing.Size(179, 210);
            // 
            // 
            // 
            this.groupPanel_当前商品.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel_当前商品.Style.BackColorGradientAngle = 90;
            this.groupPanel_当前商品.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel_当前商品.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_当前商品.Style.BorderBottomWidth = 1;
            this.groupPanel_当前商品.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel_当前商品.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_当前商品.Style.BorderLeftWidth = 1;
            this.groupPanel_当前商品.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_当前商品.Style.BorderRightWidth = 1;
            this.groupPanel_当前商品.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_当前商品.Style.BorderTopWidth = 1;
            this.groupPanel_当前商品.Style.Class = "";
            this.groupPanel_当前商品.Style.CornerDiameter = 4;
            this.groupPanel_当前商品.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel_当前商品.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel_当前商品.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel_当前商品.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel_当前商品.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel_当前商品.StyleMouseOver.Class = "";
            this.groupPanel_当前商品.TabIndex = 145;
            // 
            // chk_指定批次
            // 
            this.chk_指定批次.AutoSize = true;
            this.chk_指定批次.BackColor = System.Drawing.Color.Transparent;
            this.chk_指定批次.Location = new System.Drawing.Point(46, 183);
            this.chk_指定批次.Name = "chk_指定批次";
            this.chk_指定批次.Size = new System.Drawing.Size(82, 18);
            this.chk_指定批次.TabIndex = 153;
            this.chk_指定批次.Text = "指定批次";
            this.chk_指定批次.UseVisualStyleBackColor = false;
            // 
            // txt_数量_当前商品
            // 
            // 
            // 
            // 
            this.txt_数量_当前商品.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_数量_当前商品.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_数量_当前商品.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_数量_当前商品.BackgroundStyle.Class = "";
            this.txt_数量_当前商品.ForeColor = System.Drawing.Color.Black;
            this.txt_数量_当前商品.Location = new System.Drawing.Point(46, 152);
            this.txt_数量_当前商品.Name = "txt_数量_当前商品";
            this.txt_数量_当前商品.Size = new System.Drawing.Size(113, 20);
            this.txt_数量_当前商品.TabIndex = 48;
            // 
            // cb_仓库_当前商品
            // 
            this.cb_仓库_当前商品.ContentType = EnumContentType.Libs;
            this.cb_仓库_当前商品.DisplayMember = "商品条码";
            this.cb_仓库_当前商品.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_仓库_当前商品.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_仓库_当前商品.FormattingEnabled = true;
            this.cb_仓库_当前商品.ItemHeight = 17;
            this.cb_仓库_当前商品.Location = new System.Drawing.Point(46, 128);
            this.cb_仓库_当前商品.Name = "cb_仓库_当前商品";
            this.cb_仓库_当前商品.Size = new System.Drawing.Size(113, 23);
            this.cb_仓库_当前商品.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_仓库_当前商品.TabIndex = 2;
            this.cb_仓库_当前商品.SelectedIndexChanged += new System.EventHandler(this.cb_仓库_当前商品_SelectedIndexChanged);
            // 
            // txt_仓库_当前商品
            // 
            // 
            // 
            // 
            this.txt_仓库_当前商品.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_仓库_当前商品.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_仓库_当前商品.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_仓库_当前商品.BackgroundStyle.Class = "";
            this.txt_仓库_当前商品.ForeColor = System.Drawing.Color.Black;
            this.txt_仓库_当前商品.Location = new System.Drawing.Point(46, 128);
            this.txt_仓库_当前商品.Name = "txt_仓库_当前商品";
            this.txt_仓库_当前商品.Size = new System.Drawing.Size(113, 20);
            this.txt_仓库_当前商品.TabIndex = 48;
            // 
            // lb_售价_当前商品
            // 
            // 
            // 
            // 
            this.lb_售价_当前商品.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_售价_当前商品.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_售价_当前商品.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_售价_当前商品.BackgroundStyle.Class = "";
            this.lb_售价_当前商品.ForeColor = System.Drawing.Color.Black;
            this.lb_售价_当前商品.Location = new System.Drawing.Point(46, 100);
            this.lb_售价_当前商品.Name = "lb_售价_当前商品";
            this.lb_售价_当前商品.Size = new System.Drawing.Size(113, 20);
            this.lb_售价_当前商品.TabIndex = 48;
            // 
            // lb_单位_当前商品
            // 
            // 
            // 
            // 
            this.lb_单位_当前商品.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_单位_当前商品.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_单位_当前商品.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_单位_当前商品.BackgroundStyle.Class = "";
            this.lb_单位_当前商品.ForeColor = System.Drawing.Color.Black;
            this.lb_单位_当前商品.Location = new System.Drawing.Point(46, 74);
            this.lb_单位_当前商品.Name = "lb_单位_当前商品";
            this.lb_单位_当前商品.Size = new System.Drawing.Size(113, 20);
            this.lb_单位_当前商品.TabIndex = 48;
            // 
            // lb_规格_当前商品
            // 
            // 
            // 
            // 
            this.lb_规格_当前商品.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_规格_当前商品.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_规格_当前商品.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_规格_当前商品.BackgroundStyle.Class = "";
            this.lb_规格_当前商品.ForeColor = System.Drawing.Color.Black;
            this.lb_规格_当前商品.Location = new System.Drawing.Point(46, 47);
            this.lb_规格_当前商品.Name = "lb_规格_当前商品";
            this.lb_规格_当前商品.Size = new System.Drawing.Size(113, 20);
            this.lb_规格_当前商品.TabIndex = 48;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(13, 157);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 47;
            this.label2.Text = "数量";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 132);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 47;
            this.label1.Text = "仓库";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(13, 105);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 14);
            this.label19.TabIndex = 47;
            this.label19.Text = "售价";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(13, 78);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 14);
            this.label18.TabIndex = 47;
            this.label18.Text = "单位";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(13, 52);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 14);
            this.label17.TabIndex = 47;
            this.label17.Text = "规格";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_品名_当前商品
            // 
            this.lb_品名_当前商品.AutoSize = true;
            this.lb_品名_当前商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_品名_当前商品.Location = new System.Drawing.Point(20, 22);
            this.lb_品名_当前商品.Name = "lb_品名_当前商品";
            this.lb_品名_当前商品.Size = new System.Drawing.Size(35, 14);
            this.lb_品名_当前商品.TabIndex = 47;
            this.lb_品名_当前商品.Text = "平安消樂片";
            this.lb_品名_当前商品.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_单位_下级商品
            // 
            this.lb_单位_下级商品.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lb_单位_下级商品.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_单位_下级商品.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_单位_下级商品.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_单位_下级商品.BackgroundStyle.Class = "";
            this.lb_单位_下级商品.ForeColor = System.Drawing.Color.Black;
            this.lb_单位_下级商品.Location = new System.Drawing.Point(60, 74);
            this.lb_单位_下级商品.Name = "lb_单位_下级商品";
            this.lb_单位_下级商品.Size = new System.Drawing.Size(115, 23);
            this.lb_单位_下级商品.TabIndex = 143;
            // 
            // lb_规格_下级商品
            // 
            this.lb_规格_下级商品.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lb_规格_下级商品.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_规格_下级商品.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_规格_下级商品.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_规格_下级商品.BackgroundStyle.Class = "";
            this.lb_规格_下级商品.ForeColor = System.Drawing.Color.Black;
            this.lb_规格_下级商品.Location = new System.Drawing.Point(60, 47);
            this.lb_规格_下级商品.Name = "lb_规格_下级商品";
            this.lb_规格_下级商品.Size = new System.Drawing.Size(115, 23);
            this.lb_规格_下级商品.TabIndex = 144;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(19, 109);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 14);
            this.label24.TabIndex = 137;
            this.label24.Text = "售价";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(357, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(85, 19);
            this.label14.TabIndex = 136;
            this.label14.Text = "售价";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(19, 80);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 14);
            this.label23.TabIndex = 135;
            this.label23.Text = "单位";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(81, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(85, 19);
            this.label16.TabIndex = 141;
            this.label16.Text = "商品转换";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_换算说明_下级商品
            // 
            this.lb_换算说明_下级商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_换算说明_下级商品.Location = new System.Drawing.Point(-24, 150);
            this.lb_换算说明_下级商品.Name = "lb_换算说明_下级商品";
            this.lb_换算说明_下级商品.Size = new System.Drawing.Size(83, 23);
            this.lb_换算说明_下级商品.TabIndex = 139;
            this.lb_换算说明_下级商品.Text = "换算说明";
            this.lb_换算说明_下级商品.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(19, 53);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(35, 14);
            this.label22.TabIndex = 138;
            this.label22.Text = "规格";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_拆分数量
            // 
            this.lb_拆分数量.AutoSize = true;
            this.lb_拆分数量.BackColor = System.Drawing.Color.Transparent;
            this.lb_拆分数量.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_拆分数量.Location = new System.Drawing.Point(25, 250);
            this.lb_拆分数量.Name = "lb_拆分数量";
            this.lb_拆分数量.Size = new System.Drawing.Size(70, 14);
            this.lb_拆分数量.TabIndex = 137;
            this.lb_拆分数量.Text = "参与转换数量";
            this.lb_拆分数量.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_拆分数量
            // 
            this.txt_拆分数量.DecimalPlaces = 4;
            this.txt_拆分数量.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拆分数量.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_拆分数量.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_拆分数量.Location = new System.Drawing.Point(95, 246);
            this.txt_拆分数量.MaxLength = 40;
            this.txt_拆分数量.Name = "txt_拆分数量";
            this.txt_拆分数量.Size = new System.Drawing.Size(106, 23);
            this.txt_拆分数量.TabIndex = 6;
            this.txt_拆分数量.TextChanged += new System.EventHandler(this.txt_拆分数量_TextChanged);
            // 
            // lb_箭头标志
            // 
            // 
            // 
            // 
            this.lb_箭头标志.BackgroundStyle.Class = "";
            this.lb_箭头标志.Font = new System.Drawing.Font("微软雅黑", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_箭头标志.Location = new System.Drawing.Point(181, 103);
            this.lb_箭头标志.Name = "lb_箭头标志";
            this.lb_箭头标志.Size = new System.Drawing.Size(135, 37);
            this.lb_箭头标志.TabIndex = 151;
            this.lb_箭头标志.Text = "→";
            // 
            // lb_拆后数量说明
            // 
            this.lb_拆后数量说明.AutoSize = true;
            this.lb_拆后数量说明.BackColor = System.Drawing.Color.Transparent;
            this.lb_拆后数量说明.Location = new System.Drawing.Point(280, 250);
            this.lb_拆后数量说明.Name = "lb_拆后数量说明";
            this.lb_拆后数量说明.Size = new System.Drawing.Size(70, 14);
            this.lb_拆后数量说明.TabIndex = 47;
            this.lb_拆后数量说明.Text = "预留数量";
            this.lb_拆后数量说明.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_拆后数量
            // 
            // 
            // 
            // 
            this.txt_拆后数量.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_拆后数量.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_拆后数量.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_拆后数量.BackgroundStyle.Class = "";
            this.txt_拆后数量.ForeColor = System.Drawing.Color.Black;
            this.txt_拆后数量.Location = new System.Drawing.Point(352, 246);
            this.txt_拆后数量.Name = "txt_拆后数量";
            this.txt_拆后数量.Size = new System.Drawing.Size(115, 23);
            this.txt_拆后数量.TabIndex = 48;
            // 
            // panel_商品转换
            // 
            this.panel_商品转换.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_商品转换.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_商品转换.Controls.Add(this.txt_拆分数量);
            this.panel_商品转换.Controls.Add(this.groupPanel_下级商品);
            this.panel_商品转换.Controls.Add(this.groupPanel_当前商品);
            this.panel_商品转换.Controls.Add(this.txt_拆后数量);
            this.panel_商品转换.Controls.Add(this.lb_拆分数量);
            this.panel_商品转换.Controls.Add(this.label16);
            this.panel_商品转换.Controls.Add(this.lb_箭头标志);
            this.panel_商品转换.Controls.Add(this.label14);
            this.panel_商品转换.Controls.Add(this.lb_拆后数量说明);
            this.panel_商品转换.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_商品转换.Location = new System.Drawing.Point(0, 0);
            this.panel_商品转换.Name = "panel_商品转换";
            this.panel_商品转换.Size = new System.Drawing.Size(536, 278);
            this.panel_商品转换.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_商品转换.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_商品转换.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.panel_商品转换.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_商品转换.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_商品转换.Style.GradientAngle = 90;
            this.panel_商品转换.TabIndex = 152;
            // 
            // groupPanel_下级商品
            // 
            this.groupPanel_下级商品.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel_下级商品.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel_下级商品.Controls.Add(this.txt_拆分比例);
            this.groupPanel_下级商品.Controls.Add(this.lb_换算比例);
            this.groupPanel_下级商品.Controls.Add(this.txt_售价_下级商品);
            this.groupPanel_下级商品.Controls.Add(this.cb_单位_下级商品);
            this.groupPanel_下级商品.Controls.Add(this.txt_规格_下级商品);
            this.groupPanel_下级商品.Controls.Add(this.lb_售价_下级商品);
            this.groupPanel_下级商品.Controls.Add(this.lb_单位_下级商品);
            this.groupPanel_下级商品.Controls.Add(this.lb_规格_下级商品);
            this.groupPanel_下级商品.Controls.Add(this.btn_编辑单位_下级商品);
            this.groupPanel_下级商品.Controls.Add(this.cb_选择下级商品);
            this.groupPanel_下级商品.Controls.Add(this.label24);
            this.groupPanel_下级商品.Controls.Add(this.lb_说明_选择下级商品);
            this.groupPanel_下级商品.Controls.Add(this.label22);
            this.groupPanel_下级商品.Controls.Add(this.label23);
            this.groupPanel_下级商品.Controls.Add(this.lb_换算说明_下级单位);
            this.groupPanel_下级商品.Controls.Add(this.lb_换算说明_下级商品);
            this.groupPanel_下级商品.Location = new System.Drawing.Point(288, 30);
            this.groupPanel_下级商品.Name = "groupPanel_下级商品";
            this.groupPanel_下级商品.Size = new System.Drawing.Size(220, 210);
            // 
            // 
            // 
            this.groupPanel_下级商品.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel_下级商品.Style.BackColorGradientAngle = 90;
            this.groupPanel_下级商品.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel_下级商品.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_下级商品.Style.BorderBottomWidth = 1;
            this.groupPanel_下级商品.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel_下级商品.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_下级商品.Style.BorderLeftWidth = 1;
            this.groupPanel_下级商品.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_下级商品.Style.BorderRightWidth = 1;
            this.groupPanel_下级商品.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_下级商品.Style.BorderTopWidth = 1;
            this.groupPanel_下级商品.Style.Class = "";
            this.groupPanel_下级商品.Style.CornerDiameter = 4;
            this.groupPanel_下级商品.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel_下级商品.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel_下级商品.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel_下级商品.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel_下级商品.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel_下级商品.StyleMouseOver.Class = "";
            this.groupPanel_下级商品.TabIndex = 152;
            // 
            // txt_拆分比例
            // 
            this.txt_拆分比例.DecimalPlaces = 4;
            this.txt_拆分比例.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_拆分比例.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_拆分比例.Location = new System.Drawing.Point(60, 148);
            this.txt_拆分比例.Name = "txt_拆分比例";
            this.txt_拆分比例.Size = new System.Drawing.Size(95, 23);
            this.txt_拆分比例.TabIndex = 147;
            this.txt_拆分比例.TextChanged += new System.EventHandler(this.txt_拆分比例_TextChanged);
            // 
            // lb_换算比例
            // 
            // 
            // 
            // 
            this.lb_换算比例.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_换算比例.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_换算比例.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_换算比例.BackgroundStyle.Class = "";
            this.lb_换算比例.ForeColor = System.Drawing.Color.Black;
            this.lb_换算比例.Location = new System.Drawing.Point(60, 151);
            this.lb_换算比例.Name = "lb_换算比例";
            this.lb_换算比例.Size = new System.Drawing.Size(95, 20);
            this.lb_换算比例.TabIndex = 48;
            // 
            // cb_单位_下级商品
            // 
            this.cb_单位_下级商品.ContentType = EnumContentType.SmallDoc;
            this.cb_单位_下级商品.DisplayMember = "商品条码";
            this.cb_单位_下级商品.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_单位_下级商品.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_单位_下级商品.FormattingEnabled = true;
            this.cb_单位_下级商品.ItemHeight = 17;
            this.cb_单位_下级商品.Location = new System.Drawing.Point(60, 76);
            this.cb_单位_下级商品.Name = "cb_单位_下级商品";
            this.cb_单位_下级商品.Size = new System.Drawing.Size(115, 23);
            this.cb_单位_下级商品.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_单位_下级商品.TabIndex = 2;
            this.cb_单位_下级商品.SelectedIndexChanged += new System.EventHandler(this.cb_单位_下级商品_SelectedIndexChanged);
            // 
            // btn_编辑单位_下级商品
            // 
            this.btn_编辑单位_下级商品.BackColor = System.Drawing.Color.Transparent;
            this.btn_编辑单位_下级商品.Location = new System.Drawing.Point(175, 76);
            this.btn_编辑单位_下级商品.Name = "btn_编辑单位_下级商品";
            this.btn_编辑单位_下级商品.Size = new System.Drawing.Size(28, 25);
            this.btn_编辑单位_下级商品.TabIndex = 146;
            // 
            // cb_选择下级商品
            // 
            this.cb_选择下级商品.ContentType = EnumContentType.none;
            this.cb_选择下级商品.DisplayMember = "商品条码";
            this.cb_选择下级商品.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_选择下级商品.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_选择下级商品.FormattingEnabled = true;
            this.cb_选择下级商品.ItemHeight = 17;
            this.cb_选择下级商品.Location = new System.Drawing.Point(19, 19);
            this.cb_选择下级商品.Name = "cb_选择下级商品";
            this.cb_选择下级商品.Size = new System.Drawing.Size(173, 23);
            this.cb_选择下级商品.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_选择下级商品.TabIndex = 0;
            this.cb_选择下级商品.SelectedIndexChanged += new System.EventHandler(this.cb_选择下级商品_SelectedIndexChanged);
            // 
            // lb_说明_选择下级商品
            // 
            this.lb_说明_选择下级商品.AutoSize = true;
            this.lb_说明_选择下级商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_说明_选择下级商品.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_说明_选择下级商品.ForeColor = System.Drawing.Color.Black;
            this.lb_说明_选择下级商品.Location = new System.Drawing.Point(18, 5);
            this.lb_说明_选择下级商品.Name = "lb_说明_选择下级商品";
            this.lb_说明_选择下级商品.Size = new System.Drawing.Size(119, 12);
            this.lb_说明_选择下级商品.TabIndex = 138;
            this.lb_说明_选择下级商品.Text = "拆分为新商品后，原商品将";
            this.lb_说明_选择下级商品.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_换算说明_下级单位
            // 
            this.lb_换算说明_下级单位.AutoSize = true;
            this.lb_换算说明_下级单位.BackColor = System.Drawing.Color.Transparent;
            this.lb_换算说明_下级单位.Location = new System.Drawing.Point(154, 154);
            this.lb_换算说明_下级单位.Name = "lb_换算说明_下级单位";
            this.lb_换算说明_下级单位.Size = new System.Drawing.Size(21, 14);
            this.lb_换算说明_下级单位.TabIndex = 139;
            this.lb_换算说明_下级单位.Text = "换算说明";
            this.lb_换算说明_下级单位.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_编辑下级商品
            // 
            this.btn_编辑下级商品.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_编辑下级商品.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_编辑下级商品.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_编辑下级商品.Location = new System.Drawing.Point(4, 2);
            this.btn_编辑下级商品.Name = "btn_编辑下级商品";
            this.btn_编辑下级商品.Size = new System.Drawing.Size(82, 35);
            this.btn_编辑下级商品.TabIndex = 153;
            this.btn_编辑下级商品.Text = "设定相关商品";
            this.btn_编辑下级商品.Click += new System.EventHandler(this.btn_编辑下级商品_Click);
            // 
            // FrmD_拆分
            // 
            this.ClientSize = new System.Drawing.Size(536, 362);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "FrmD_拆分";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_拆分数量_Load);
            this.Shown += new System.EventHandler(this.FrmD_拆分_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.groupPanel_当前商品.ResumeLayout(false);
            this.groupPanel_当前商品.PerformLayout();
            this.panel_商品转换.ResumeLayout(false);
            this.panel_商品转换.PerformLayout();
            this.groupPanel_下级商品.ResumeLayout(false);
            this.groupPanel_下级商品.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private btn_SmallDoc btn_编辑单位_下级商品;
        private MyComboBox cb_单位_下级商品;
        private TextNumBox txt_拆分比例;
        private System.Windows.Forms.Label lb_说明_选择下级商品;
        private System.Windows.Forms.Label label17;
        private TextNumBox txt_拆分数量;
        private Frame.MyControls.LableLine lb_换算比例;
        private MyComboBox cb_选择下级商品;
        private System.Windows.Forms.Label lb_拆分数量;
        private Frame.MyControls.LableLine lb_售价_当前商品;
        private System.Windows.Forms.Label lb_品名_当前商品;
        private DevComponents.DotNetBar.LabelX lb_箭头标志;
        private Frame.MyControls.LableLine txt_拆后数量;
        private Frame.MyControls.LableLine txt_数量_当前商品;
        private DevComponents.DotNetBar.PanelEx panel_商品转换;
        private Frame.MyControls.LableLine txt_仓库_当前商品;
        private System.Windows.Forms.Label lb_换算说明_下级单位;
        private TextNumBox txt_规格_下级商品;
        private System.Windows.Forms.Label lb_换算说明_下级商品;
        private MyComboBox cb_仓库_当前商品;
        private Frame.MyControls.LableLine lb_规格_下级商品;
        private Frame.MyControls.LableLine lb_单位_下级商品;
        private Frame.MyControls.LableLine lb_规格_当前商品;
        private System.Windows.Forms.Label label14;
        private Frame.MyControls.LableLine lb_单位_当前商品;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label22;
        private TextNumBox txt_售价_下级商品;
        private Frame.MyControls.LableLine lb_售价_下级商品;
        private System.Windows.Forms.Label lb_拆后数量说明;
        private System.Windows.Forms.CheckBox chk_指定批次;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_下级商品;
        private DevComponents.DotNetBar.ButtonX btn_编辑下级商品;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_当前商品;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
