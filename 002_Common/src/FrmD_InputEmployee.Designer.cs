namespace Common
{
    partial class FrmD_InputEmployee
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_姓名 = new System.Windows.Forms.Label();
            this.txt_姓名 = new Frame.TextNumBox();
            this.lb_性别 = new System.Windows.Forms.Label();
            this.lb_职务 = new System.Windows.Forms.Label();
            this.txt_职务 = new Frame.TextNumBox();
            this.lb_身份证号 = new System.Windows.Forms.Label();
            this.txt_身份证号 = new Frame.TextNumBox();
            this.lb_联系电话 = new System.Windows.Forms.Label();
            this.txt_联系电话 = new Frame.TextNumBox();
            this.dtp_出生日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lb_员工ID = new System.Windows.Forms.Label();
            this.txt_员工ID = new Frame.TextNumBox();
            this.lb_住址 = new System.Windows.Forms.Label();
            this.txt_住址 = new Frame.TextNumBox();
            this.lb_出生日期 = new System.Windows.Forms.Label();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.cb_性别 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chk_采购管理权 = new System.Windows.Forms.CheckBox();
            this.chk_销售管理权 = new System.Windows.Forms.CheckBox();
            this.chk_库存管理权 = new System.Windows.Forms.CheckBox();
            this.txt_折扣 = new Frame.TextNumBox();
            this.chk_本地使用 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_出生日期)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 243);
            this.panel_Bottom.Size = new System.Drawing.Size(603, 51);
            this.panel_Bottom.TabIndex = 12;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(322, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(603, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(490, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(603, 40);
            this.lb_Caption.Text = "员工";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_员工ID);
            this.panel_Main.Controls.Add(this.cb_性别);
            this.panel_Main.Controls.Add(this.txt_姓名);
            this.panel_Main.Controls.Add(this.chk_本地使用);
            this.panel_Main.Controls.Add(this.chk_销售管理权);
            this.panel_Main.Controls.Add(this.chk_采购管理权);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.dtp_出生日期);
            this.panel_Main.Controls.Add(this.lb_出生日期);
            this.panel_Main.Controls.Add(this.chk_库存管理权);
            this.panel_Main.Controls.Add(this.lb_住址);
            this.panel_Main.Controls.Add(this.txt_住址);
            this.panel_Main.Controls.Add(this.lb_姓名);
            this.panel_Main.Controls.Add(this.lb_联系电话);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.lb_性别);
            this.panel_Main.Controls.Add(this.lb_员工ID);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.txt_折扣);
            this.panel_Main.Controls.Add(this.lb_职务);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_职务);
            this.panel_Main.Controls.Add(this.lb_身份证号);
            this.panel_Main.Controls.Add(this.txt_联系电话);
            this.panel_Main.Controls.Add(this.txt_身份证号);
            this.panel_Main.Size = new System.Drawing.Size(603, 294);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.txt_身份证号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_联系电话, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_身份证号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_职务, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_职务, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_折扣, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_员工ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_性别, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_联系电话, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_姓名, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_住址, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_住址, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_库存管理权, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_出生日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.dtp_出生日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_采购管理权, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_销售管理权, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_本地使用, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_姓名, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_性别, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_员工ID, 0);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // lb_姓名
            // 
            this.lb_姓名.Location = new System.Drawing.Point(45, 18);
            this.lb_姓名.Name = "lb_姓名";
            this.lb_姓名.Size = new System.Drawing.Size(51, 20);
            this.lb_姓名.TabIndex = 38;
            this.lb_姓名.Text = "姓名";
            this.lb_姓名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_姓名
            // 
            this.txt_姓名.allowDown = true;
            this.txt_姓名.allowEnter = true;
            this.txt_姓名.AllowNegative = true;
            this.txt_姓名.allowUp = true;
            // 
            // 
            // 
            this.txt_姓名.Border.Class = "TextBoxBorder";
            this.txt_姓名.DecimalPlaces = 0;
            this.txt_姓名.FocusHighlightEnabled = true;
            this.txt_姓名.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_姓名.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_姓名.Location = new System.Drawing.Point(100, 15);
            this.txt_姓名.MaxLength = 20;
            this.txt_姓名.Name = "txt_姓名";
            this.txt_姓名.Size = new System.Drawing.Size(187, 23);
            this.txt_姓名.TabIndex = 0;
            // 
            // lb_性别
            // 
            this.lb_性别.Location = new System.Drawing.Point(48, 46);
            this.lb_性别.Name = "lb_性别";
            this.lb_性别.Size = new System.Drawing.Size(48, 21);
            this.lb_性别.TabIndex = 39;
            this.lb_性别.Text = "性别";
            this.lb_性别.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_职务
            // 
            this.lb_职务.Location = new System.Drawing.Point(280, 18);
            this.lb_职务.Name = "lb_职务";
            this.lb_职务.Size = new System.Drawing.Size(94, 21);
            this.lb_职务.TabIndex = 45;
            this.lb_职务.Text = "职务";
            this.lb_职务.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_职务
            // 
            this.txt_职务.allowDown = true;
            this.txt_职务.allowEnter = true;
            this.txt_职务.AllowNegative = true;
            this.txt_职务.allowUp = true;
            // 
            // 
            // 
            this.txt_职务.Border.Class = "TextBoxBorder";
            this.txt_职务.DecimalPlaces = 0;
            this.txt_职务.FocusHighlightEnabled = true;
            this.txt_职务.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_职务.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_职务.Location = new System.Drawing.Point(378, 15);
            this.txt_职务.MaxLength = 10;
            this.txt_职务.Name = "txt_职务";
            this.txt_职务.Size = new System.Drawing.Size(187, 23);
            this.txt_职务.TabIndex = 7;
            // 
            // lb_身份证号
            // 
            this.lb_身份证号.Location = new System.Drawing.Point(279, 46);
            this.lb_身份证号.Name = "lb_身份证号";
            this.lb_身份证号.Size = new System.Drawing.Size(94, 20);
            this.lb_身份证号.TabIndex = 47;
            this.lb_身份证号.Text = "身份证号";
            this.lb_身份证号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_身份证号
            // 
            this.txt_身份证号.allowDown = true;
            this.txt_身份证号.allowEnter = true;
            this.txt_身份证号.AllowNegative = true;
            this.txt_身份证号.allowUp = true;
            // 
            // 
            // 
            this.txt_身份证号.Border.Class = "TextBoxBorder";
            this.txt_身份证号.DecimalPlaces = 0;
            this.txt_身份证号.FocusHighlightEnabled = true;
            this.txt_身份证号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_身份证号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_身份证号.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_身份证号.Location = new System.Drawing.Point(378, 44);
            this.txt_身份证号.MaxLength = 18;
            this.txt_身份证号.Name = "txt_身份证号";
            this.txt_身份证号.Size = new System.Drawing.Size(187, 23);
            this.txt_身份证号.TabIndex = 8;
            // 
            // lb_联系电话
            // 
            this.lb_联系电话.Location = new System.Drawing.Point(2, 134);
            this.lb_联系电话.Name = "lb_联系电话";
            this.lb_联系电话.Size = new System.Drawing.Size(94, 21);
            this.lb_联系电话.TabIndex = 49;
            this.lb_联系电话.Text = "联系电话";
            this.lb_联系电话.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_联系电话
            // 
            this.txt_联系电话.allowDown = true;
            this.txt_联系电话.allowEnter = true;
            this.txt_联系电话.AllowNegative = true;
            this.txt_联系电话.allowUp = true;
            // 
            // 
            // 
            this.txt_联系电话.Border.Class = "TextBoxBorder";
            this.txt_联系电话.DecimalPlaces = 0;
            this.txt_联系电话.FocusHighlightEnabled = true;
            this.txt_联系电话.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_联系电话.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_联系电话.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_联系电话.Location = new System.Drawing.Point(100, 131);
            this.txt_联系电话.MaxLength = 30;
            this.txt_联系电话.Name = "txt_联系电话";
            this.txt_联系电话.Size = new System.Drawing.Size(187, 23);
            this.txt_联系电话.TabIndex = 4;
            // 
            // dtp_出生日期
            // 
            // 
            // 
            // 
            this.dtp_出生日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_出生日期.FocusHighlightEnabled = true;
            this.dtp_出生日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_出生日期.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.dtp_出生日期.Location = new System.Drawing.Point(100, 73);
            // 
            // 
            // 
            this.dtp_出生日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_出生日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_出生日期.MonthCalendar.BackgroundStyle.Class = "";
            // 
            // 
            // 
            this.dtp_出生日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_出生日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_出生日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_出生日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_出生日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_出生日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_出生日期.Name = "dtp_出生日期";
            this.dtp_出生日期.Size = new System.Drawing.Size(187, 23);
            this.dtp_出生日期.TabIndex = 2;
            // 
            // lb_员工ID
            // 
            this.lb_员工ID.Location = new System.Drawing.Point(3, 3);
            this.lb_员工ID.Name = "lb_员工ID";
            this.lb_员工ID.Size = new System.Drawing.Size(61, 21);
            this.lb_员工ID.TabIndex = 51;
            this.lb_员工ID.Text = "员工ID";
            this.lb_员工ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_员工ID.Visible = false;
            // 
            // txt_员工ID
            // 
            this.txt_员工ID.allowDown = true;
            this.txt_员工ID.allowEnter = true;
            this.txt_员工ID.AllowNegative = true;
            this.txt_员工ID.allowUp = true;
            // 
            // 
            // 
            this.txt_员工ID.Border.Class = "TextBoxBorder";
            this.txt_员工ID.DecimalPlaces = 0;
            this.txt_员工ID.FocusHighlightEnabled = true;
            this.txt_员工ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_员工ID.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_员工ID.Location = new System.Drawing.Point(12, 19);
            this.txt_员工ID.Name = "txt_员工ID";
            this.txt_员工ID.Size = new System.Drawing.Size(32, 23);
            this.txt_员工ID.TabIndex = 14;
            this.txt_员工ID.Visible = false;
            // 
            // lb_住址
            // 
            this.lb_住址.Location = new System.Drawing.Point(2, 186);
            this.lb_住址.Name = "lb_住址";
            this.lb_住址.Size = new System.Drawing.Size(94, 20);
            this.lb_住址.TabIndex = 54;
            this.lb_住址.Text = "住址";
            this.lb_住址.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_住址
            // 
            this.txt_住址.allowDown = true;
            this.txt_住址.allowEnter = true;
            this.txt_住址.AllowNegative = true;
            this.txt_住址.allowUp = true;
            // 
            // 
            // 
            this.txt_住址.Border.Class = "TextBoxBorder";
            this.txt_住址.DecimalPlaces = 0;
            this.txt_住址.FocusHighlightEnabled = true;
            this.txt_住址.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_住址.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_住址.Location = new System.Drawing.Point(100, 183);
            this.txt_住址.MaxLength = 25;
            this.txt_住址.Name = "txt_住址";
            this.txt_住址.Size = new System.Drawing.Size(476, 23);
            this.txt_住址.TabIndex = 5;
            // 
            // lb_出生日期
            // 
            this.lb_出生日期.Location = new System.Drawing.Point(2, 74);
            this.lb_出生日期.Name = "lb_出生日期";
            this.lb_出生日期.Size = new System.Drawing.Size(94, 20);
            this.lb_出生日期.TabIndex = 57;
            this.lb_出生日期.Text = "出生日期";
            this.lb_出生日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_备注
            // 
            this.lb_备注.Location = new System.Drawing.Point(2, 215);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(94, 20);
            this.lb_备注.TabIndex = 64;
            this.lb_备注.Text = "备注";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            // 
            // 
            // 
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(100, 212);
            this.txt_备注.MaxLength = 50;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(476, 23);
            this.txt_备注.TabIndex = 6;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_员工备注_KeyDown);
            // 
            // cb_性别
            // 
            this.cb_性别.DisplayMember = "Text";
            this.cb_性别.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_性别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_性别.FormattingEnabled = true;
            this.cb_性别.ItemHeight = 17;
            this.cb_性别.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cb_性别.Location = new System.Drawing.Point(100, 44);
            this.cb_性别.Name = "cb_性别";
            this.cb_性别.Size = new System.Drawing.Size(187, 23);
            this.cb_性别.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_性别.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(289, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 20);
            this.label1.TabIndex = 67;
            this.label1.Text = "*";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(2, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 20);
            this.label2.TabIndex = 47;
            this.label2.Text = "折扣";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chk_采购管理权
            // 
            this.chk_采购管理权.AutoSize = true;
            this.chk_采购管理权.Location = new System.Drawing.Point(381, 88);
            this.chk_采购管理权.Name = "chk_采购管理权";
            this.chk_采购管理权.Size = new System.Drawing.Size(68, 18);
            this.chk_采购管理权.TabIndex = 9;
            this.chk_采购管理权.Text = "采购员";
            this.chk_采购管理权.UseVisualStyleBackColor = true;
            // 
            // chk_销售管理权
            // 
            this.chk_销售管理权.AutoSize = true;
            this.chk_销售管理权.Location = new System.Drawing.Point(381, 112);
            this.chk_销售管理权.Name = "chk_销售管理权";
            this.chk_销售管理权.Size = new System.Drawing.Size(68, 18);
            this.chk_销售管理权.TabIndex = 10;
            this.chk_销售管理权.Text = "营业员";
            this.chk_销售管理权.UseVisualStyleBackColor = true;
            this.chk_销售管理权.CheckedChanged += new System.EventHandler(this.chk_销售管理权_CheckedChanged);
            // 
            // chk_库存管理权
            // 
            this.chk_库存管理权.AutoSize = true;
            this.chk_库存管理权.Location = new System.Drawing.Point(381, 136);
            this.chk_库存管理权.Name = "chk_库存管理权";
            this.chk_库存管理权.Size = new System.Drawing.Size(68, 18);
            this.chk_库存管理权.TabIndex = 11;
            this.chk_库存管理权.Text = "库存管理";
            this.chk_库存管理权.UseVisualStyleBackColor = true;
            // 
            // txt_折扣
            // 
            this.txt_折扣.allowDown = true;
            this.txt_折扣.allowEnter = true;
            this.txt_折扣.AllowNegative = true;
            this.txt_折扣.allowUp = true;
            // 
            // 
            // 
            this.txt_折扣.Border.Class = "TextBoxBorder";
            this.txt_折扣.DecimalPlaces = 2;
            this.txt_折扣.FocusHighlightEnabled = true;
            this.txt_折扣.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_折扣.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_折扣.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_折扣.Location = new System.Drawing.Point(100, 102);
            this.txt_折扣.MaxLength = 14;
            this.txt_折扣.Name = "txt_折扣";
            this.txt_折扣.Size = new System.Drawing.Size(187, 23);
            this.txt_折扣.TabIndex = 3;
            this.txt_折扣.TextChanged += new System.EventHandler(this.txt_折扣_TextChanged);
            // 
            // chk_本地使用
            // 
            this.chk_本地使用.AutoSize = true;
            this.chk_本地使用.Location = new System.Drawing.Point(478, 113);
            this.chk_本地使用.Name = "chk_本地使用";
            this.chk_本地使用.Size = new System.Drawing.Size(124, 18);
            this.chk_本地使用.TabIndex = 10;
            this.chk_本地使用.Text = "本机使用的业务员";
            this.chk_本地使用.UseVisualStyleBackColor = true;
            // 
            // FrmD_InputEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 334);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmD_InputEmployee";
            this.Text = "员工";
            this.Load += new System.EventHandler(this.FrmD_InputEmployee_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_出生日期)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label lb_姓名;
        private Frame.TextNumBox txt_姓名;
        private System.Windows.Forms.Label lb_性别;
        private System.Windows.Forms.Label lb_职务;
        private Frame.TextNumBox txt_职务;
        private System.Windows.Forms.Label lb_身份证号;
        private Frame.TextNumBox txt_身份证号;
        private System.Windows.Forms.Label lb_联系电话;
        private Frame.TextNumBox txt_联系电话;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_出生日期;
        private System.Windows.Forms.Label lb_员工ID;
        private Frame.TextNumBox txt_员工ID;
        private System.Windows.Forms.Label lb_住址;
        private Frame.TextNumBox txt_住址;
        private System.Windows.Forms.Label lb_出生日期;
        private System.Windows.Forms.Label lb_备注;
        private Frame.TextNumBox txt_备注;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_性别;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk_采购管理权;
        private System.Windows.Forms.CheckBox chk_销售管理权;
        private System.Windows.Forms.CheckBox chk_库存管理权;
        private Frame.TextNumBox txt_折扣;
        private System.Windows.Forms.CheckBox chk_本地使用;
    }
}
