namespace RightManage
{
    partial class Frm_RightManage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_权限ID = new Frame.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_权限类别 = new System.Windows.Forms.ComboBox();
            this.txt_上级菜单ID = new Frame.MyTextBox();
            this.txt_菜单标题 = new Frame.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_多窗口限制 = new System.Windows.Forms.ComboBox();
            this.txt_菜单层次 = new Frame.MyTextBox();
            this.txt_菜单显示顺序 = new Frame.MyTextBox();
            this.txt_按钮坐标X = new Frame.MyTextBox();
            this.txt_按钮坐标Y = new Frame.MyTextBox();
            this.txt_按钮图片 = new Frame.MyTextBox();
            this.chk_显示菜单 = new System.Windows.Forms.CheckBox();
            this.chk_显示按钮 = new System.Windows.Forms.CheckBox();
            this.chk_使用模式窗口 = new System.Windows.Forms.CheckBox();
            this.chk_使用MDI窗口 = new System.Windows.Forms.CheckBox();
            this.txt_功能说明 = new Frame.MyTextBox();
            this.txt_系统功能 = new Frame.MyTextBox();
            this.txt_附加信息 = new Frame.MyTextBox();
            this.txt_DLL名称 = new Frame.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_程序访问名称 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_关联功能ID = new System.Windows.Forms.TextBox();
            this.btn_关键功能ID设置 = new DevComponents.DotNetBar.ButtonX();
            this.btn_保存 = new DevComponents.DotNetBar.ButtonX();
            this.btn_取消 = new DevComponents.DotNetBar.ButtonX();
            this.txt_业务权限名称 = new Frame.MyTextBox();
            this.cb_按钮样式 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_按钮分类 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(584, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(494, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(584, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_按钮分类);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.cb_按钮样式);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.txt_业务权限名称);
            this.panel_Main.Controls.Add(this.btn_取消);
            this.panel_Main.Controls.Add(this.btn_保存);
            this.panel_Main.Controls.Add(this.btn_关键功能ID设置);
            this.panel_Main.Controls.Add(this.txt_关联功能ID);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.txt_程序访问名称);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.txt_DLL名称);
            this.panel_Main.Controls.Add(this.txt_附加信息);
            this.panel_Main.Controls.Add(this.txt_系统功能);
            this.panel_Main.Controls.Add(this.txt_功能说明);
            this.panel_Main.Controls.Add(this.chk_使用MDI窗口);
            this.panel_Main.Controls.Add(this.chk_使用模式窗口);
            this.panel_Main.Controls.Add(this.chk_显示按钮);
            this.panel_Main.Controls.Add(this.chk_显示菜单);
            this.panel_Main.Controls.Add(this.txt_按钮图片);
            this.panel_Main.Controls.Add(this.txt_按钮坐标Y);
            this.panel_Main.Controls.Add(this.txt_按钮坐标X);
            this.panel_Main.Controls.Add(this.txt_菜单显示顺序);
            this.panel_Main.Controls.Add(this.txt_菜单层次);
            this.panel_Main.Controls.Add(this.cb_多窗口限制);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_菜单标题);
            this.panel_Main.Controls.Add(this.txt_上级菜单ID);
            this.panel_Main.Controls.Add(this.cb_权限类别);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_权限ID);
            this.panel_Main.Size = new System.Drawing.Size(584, 477);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // txt_权限ID
            // 
            this.txt_权限ID.BackColor = System.Drawing.Color.Transparent;
            this.txt_权限ID.Caption = "权限ID：";
            this.txt_权限ID.Location = new System.Drawing.Point(17, 30);
            this.txt_权限ID.Name = "txt_权限ID";
            this.txt_权限ID.ReadOnly = false;
            this.txt_权限ID.Size = new System.Drawing.Size(258, 23);
            this.txt_权限ID.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(52, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "权限类别：";
            // 
            // cb_权限类别
            // 
            this.cb_权限类别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cb_权限类别.FormattingEnabled = true;
            this.cb_权限类别.Items.AddRange(new object[] {
            "系统权限",
            "客户权限",
            "操作员权限"});
            this.cb_权限类别.Location = new System.Drawing.Point(121, 59);
            this.cb_权限类别.Name = "cb_权限类别";
            this.cb_权限类别.Size = new System.Drawing.Size(154, 22);
            this.cb_权限类别.TabIndex = 2;
            // 
            // txt_上级菜单ID
            // 
            this.txt_上级菜单ID.BackColor = System.Drawing.Color.Transparent;
            this.txt_上级菜单ID.Caption = "上级菜单：";
            this.txt_上级菜单ID.Location = new System.Drawing.Point(296, 30);
            this.txt_上级菜单ID.Name = "txt_上级菜单ID";
            this.txt_上级菜单ID.ReadOnly = false;
            this.txt_上级菜单ID.Size = new System.Drawing.Size(258, 23);
            this.txt_上级菜单ID.TabIndex = 3;
            // 
            // txt_菜单标题
            // 
            this.txt_菜单标题.BackColor = System.Drawing.Color.Transparent;
            this.txt_菜单标题.Caption = "菜单标题：";
            this.txt_菜单标题.Location = new System.Drawing.Point(17, 88);
            this.txt_菜单标题.Name = "txt_菜单标题";
            this.txt_菜单标题.ReadOnly = false;
            this.txt_菜单标题.Size = new System.Drawing.Size(258, 23);
            this.txt_菜单标题.TabIndex = 4;
            this.txt_菜单标题.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(317, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "多窗口限制：";
            this.label2.Visible = false;
            // 
            // cb_多窗口限制
            // 
            this.cb_多窗口限制.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_多窗口限制.FormattingEnabled = true;
            this.cb_多窗口限制.Items.AddRange(new object[] {
            "不限制",
            "有限制",
            "无限制"});
            this.cb_多窗口限制.Location = new System.Drawing.Point(400, 59);
            this.cb_多窗口限制.Name = "cb_多窗口限制";
            this.cb_多窗口限制.Size = new System.Drawing.Size(154, 22);
            this.cb_多窗口限制.TabIndex = 6;
            this.cb_多窗口限制.Visible = false;
            // 
            // txt_菜单层次
            // 
            this.txt_菜单层次.BackColor = System.Drawing.Color.Transparent;
            this.txt_菜单层次.Caption = "菜单层次：";
            this.txt_菜单层次.Location = new System.Drawing.Point(17, 145);
            this.txt_菜单层次.Name = "txt_菜单层次";
            this.txt_菜单层次.ReadOnly = false;
            this.txt_菜单层次.Size = new System.Drawing.Size(258, 23);
            this.txt_菜单层次.TabIndex = 7;
            this.txt_菜单层次.Visible = false;
            // 
            // txt_菜单显示顺序
            // 
            this.txt_菜单显示顺序.BackColor = System.Drawing.Color.Transparent;
            this.txt_菜单显示顺序.Caption = "菜单顺序：";
            this.txt_菜单显示顺序.Location = new System.Drawing.Point(17, 118);
            this.txt_菜单显示顺序.Name = "txt_菜单显示顺序";
            this.txt_菜单显示顺序.ReadOnly = false;
            this.txt_菜单显示顺序.Size = new System.Drawing.Size(258, 23);
            this.txt_菜单显示顺序.TabIndex = 8;
            this.txt_菜单显示顺序.Visible = false;
            // 
            // txt_按钮坐标X
            // 
            this.txt_按钮坐标X.BackColor = System.Drawing.Color.Transparent;
            this.txt_按钮坐标X.Caption = "按钮坐标X：";
            this.txt_按钮坐标X.Location = new System.Drawing.Point(296, 88);
            this.txt_按钮坐标X.Name = "txt_按钮坐标X";
            this.txt_按钮坐标X.ReadOnly = false;
            this.txt_按钮坐标X.Size = new System.Drawing.Size(258, 23);
            this.txt_按钮坐标X.TabIndex = 9;
            this.txt_按钮坐标X.Visible = false;
            // 
            // txt_按钮坐标Y
            // 
            this.txt_按钮坐标Y.BackColor = System.Drawing.Color.Transparent;
            this.txt_按钮坐标Y.Caption = "按钮坐标Y：";
            this.txt_按钮坐标Y.Location = new System.Drawing.Point(296, 117);
            this.txt_按钮坐标Y.Name = "txt_按钮坐标Y";
            this.txt_按钮坐标Y.ReadOnly = false;
            this.txt_按钮坐标Y.Size = new System.Drawing.Size(258, 23);
            this.txt_按钮坐标Y.TabIndex = 10;
            this.txt_按钮坐标Y.Visible = false;
            // 
            // txt_按钮图片
            // 
            this.txt_按钮图片.BackColor = System.Drawing.Color.Transparent;
            this.txt_按钮图片.Caption = "按钮图片：";
            this.txt_按钮图片.Location = new System.Drawing.Point(17, 174);
            this.txt_按钮图片.Name = "txt_按钮图片";
            this.txt_按钮图片.ReadOnly = false;
            this.txt_按钮图片.Size = new System.Drawing.Size(258, 23);
            this.txt_按钮图片.TabIndex = 11;
            this.txt_按钮图片.Visible = false;
            // 
            // chk_显示菜单
            // 
            this.chk_显示菜单.AutoSize = true;
            this.chk_显示菜单.Location = new System.Drawing.Point(121, 347);
            this.chk_显示菜单.Name = "chk_显示菜单";
            this.chk_显示菜单.Size = new System.Drawing.Size(82, 18);
            this.chk_显示菜单.TabIndex = 12;
            this.chk_显示菜单.Text = "显示菜单";
            this.chk_显示菜单.UseVisualStyleBackColor = true;
            this.chk_显示菜单.Visible = false;
            // 
            // chk_显示按钮
            // 
            this.chk_显示按钮.AutoSize = true;
            this.chk_显示按钮.Location = new System.Drawing.Point(121, 375);
            this.chk_显示按钮.Name = "chk_显示按钮";
            this.chk_显示按钮.Size = new System.Drawing.Size(82, 18);
            this.chk_显示按钮.TabIndex = 13;
            this.chk_显示按钮.Text = "显示按钮";
            this.chk_显示按钮.UseVisualStyleBackColor = true;
            this.chk_显示按钮.Visible = false;
            // 
            // chk_使用模式窗口
            // 
            this.chk_使用模式窗口.AutoSize = true;
            this.chk_使用模式窗口.Location = new System.Drawing.Point(296, 347);
            this.chk_使用模式窗口.Name = "chk_使用模式窗口";
            this.chk_使用模式窗口.Size = new System.Drawing.Size(110, 18);
            this.chk_使用模式窗口.TabIndex = 14;
            this.chk_使用模式窗口.Text = "使用模式窗口";
            this.chk_使用模式窗口.UseVisualStyleBackColor = true;
            this.chk_使用模式窗口.Visible = false;
            // 
            // chk_使用MDI窗口
            // 
            this.chk_使用MDI窗口.AutoSize = true;
            this.chk_使用MDI窗口.Location = new System.Drawing.Point(296, 376);
            this.chk_使用MDI窗口.Name = "chk_使用MDI窗口";
            this.chk_使用MDI窗口.Size = new System.Drawing.Size(103, 18);
            this.chk_使用MDI窗口.TabIndex = 15;
            this.chk_使用MDI窗口.Text = "使用MDI窗口";
            this.chk_使用MDI窗口.UseVisualStyleBackColor = true;
            this.chk_使用MDI窗口.Visible = false;
            // 
            // txt_功能说明
            // 
            this.txt_功能说明.BackColor = System.Drawing.Color.Transparent;
            this.balloonTipBase.SetBalloonCaption(this.txt_功能说明, null);
            this.txt_功能说明.Caption = "功能说明：";
            this.txt_功能说明.Location = new System.Drawing.Point(17, 288);
            this.txt_功能说明.Name = "txt_功能说明";
            this.txt_功能说明.ReadOnly = false;
            this.txt_功能说明.Size = new System.Drawing.Size(537, 23);
            this.txt_功能说明.TabIndex = 16;
            this.txt_功能说明.Visible = false;
            this.txt_功能说明.Load += new System.EventHandler(this.txt_功能说明_Load);
            // 
            // txt_系统功能
            // 
            this.txt_系统功能.BackColor = System.Drawing.Color.Transparent;
            this.txt_系统功能.Caption = "系统功能：";
            this.txt_系统功能.Location = new System.Drawing.Point(296, 146);
            this.txt_系统功能.Name = "txt_系统功能";
            this.txt_系统功能.ReadOnly = false;
            this.txt_系统功能.Size = new System.Drawing.Size(258, 23);
            this.txt_系统功能.TabIndex = 17;
            this.txt_系统功能.Visible = false;
            // 
            // txt_附加信息
            // 
            this.txt_附加信息.BackColor = System.Drawing.Color.Transparent;
            this.txt_附加信息.Caption = "附加信息：";
            this.txt_附加信息.Location = new System.Drawing.Point(296, 203);
            this.txt_附加信息.Name = "txt_附加信息";
            this.txt_附加信息.ReadOnly = false;
            this.txt_附加信息.Size = new System.Drawing.Size(258, 23);
            this.txt_附加信息.TabIndex = 18;
            this.txt_附加信息.Visible = false;
            // 
            // txt_DLL名称
            // 
            this.txt_DLL名称.BackColor = System.Drawing.Color.Transparent;
            this.txt_DLL名称.Caption = "DLL名称：";
            this.txt_DLL名称.Location = new System.Drawing.Point(17, 231);
            this.txt_DLL名称.Name = "txt_DLL名称";
            this.txt_DLL名称.ReadOnly = false;
            this.txt_DLL名称.Size = new System.Drawing.Size(258, 23);
            this.txt_DLL名称.TabIndex = 19;
            this.txt_DLL名称.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 262);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 14);
            this.label3.TabIndex = 20;
            this.label3.Text = "程序访问名称：";
            this.label3.Visible = false;
            // 
            // txt_程序访问名称
            // 
            this.txt_程序访问名称.Location = new System.Drawing.Point(121, 259);
            this.txt_程序访问名称.Name = "txt_程序访问名称";
            this.txt_程序访问名称.Size = new System.Drawing.Size(433, 23);
            this.txt_程序访问名称.TabIndex = 21;
            this.txt_程序访问名称.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(38, 320);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 22;
            this.label4.Text = "关联功能ID：";
            this.label4.Visible = false;
            // 
            // txt_关联功能ID
            // 
            this.txt_关联功能ID.Location = new System.Drawing.Point(121, 317);
            this.txt_关联功能ID.Name = "txt_关联功能ID";
            this.txt_关联功能ID.Size = new System.Drawing.Size(381, 23);
            this.txt_关联功能ID.TabIndex = 23;
            this.txt_关联功能ID.Visible = false;
            // 
            // btn_关键功能ID设置
            // 
            this.btn_关键功能ID设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_关键功能ID设置.BackColor = System.Drawing.SystemColors.Control;
            this.btn_关键功能ID设置.Location = new System.Drawing.Point(508, 317);
            this.btn_关键功能ID设置.Name = "btn_关键功能ID设置";
            this.btn_关键功能ID设置.Size = new System.Drawing.Size(46, 25);
            this.btn_关键功能ID设置.TabIndex = 26;
            this.btn_关键功能ID设置.Text = "...";
            this.btn_关键功能ID设置.Visible = false;
            this.btn_关键功能ID设置.Click += new System.EventHandler(this.btn_关键功能ID设置_Click);
            // 
            // btn_保存
            // 
            this.btn_保存.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_保存.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_保存.BackColor = System.Drawing.SystemColors.Control;
            this.btn_保存.Location = new System.Drawing.Point(370, 435);
            this.btn_保存.Name = "btn_保存";
            this.btn_保存.Size = new System.Drawing.Size(100, 30);
            this.btn_保存.TabIndex = 27;
            this.btn_保存.Text = "保存(&S)";
            this.btn_保存.Click += new System.EventHandler(this.btn_保存_Click);
            // 
            // btn_取消
            // 
            this.btn_取消.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_取消.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_取消.BackColor = System.Drawing.SystemColors.Control;
            this.btn_取消.Location = new System.Drawing.Point(475, 435);
            this.btn_取消.Name = "btn_取消";
            this.btn_取消.Size = new System.Drawing.Size(100, 30);
            this.btn_取消.TabIndex = 28;
            this.btn_取消.Text = "取消(&C)";
            this.btn_取消.Click += new System.EventHandler(this.btn_取消_Click);
            // 
            // txt_业务权限名称
            // 
            this.txt_业务权限名称.BackColor = System.Drawing.Color.Transparent;
            this.txt_业务权限名称.Caption = "业务权限名称：";
            this.txt_业务权限名称.Location = new System.Drawing.Point(17, 87);
            this.txt_业务权限名称.Name = "txt_业务权限名称";
            this.txt_业务权限名称.ReadOnly = false;
            this.txt_业务权限名称.Size = new System.Drawing.Size(258, 23);
            this.txt_业务权限名称.TabIndex = 29;
            this.txt_业务权限名称.Visible = false;
            // 
            // cb_按钮样式
            // 
            this.cb_按钮样式.FormattingEnabled = true;
            this.cb_按钮样式.Items.AddRange(new object[] {
            "Office2007",
            "Office2003",
            "VS2005"});
            this.cb_按钮样式.Location = new System.Drawing.Point(400, 175);
            this.cb_按钮样式.Name = "cb_按钮样式";
            this.cb_按钮样式.Size = new System.Drawing.Size(154, 22);
            this.cb_按钮样式.TabIndex = 31;
            this.cb_按钮样式.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(331, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 30;
            this.label5.Text = "按钮样式：";
            this.label5.Visible = false;
            // 
            // cb_按钮分类
            // 
            this.cb_按钮分类.FormattingEnabled = true;
            this.cb_按钮分类.Items.AddRange(new object[] {
            "默认"});
            this.cb_按钮分类.Location = new System.Drawing.Point(121, 203);
            this.cb_按钮分类.Name = "cb_按钮分类";
            this.cb_按钮分类.Size = new System.Drawing.Size(154, 22);
            this.cb_按钮分类.TabIndex = 33;
            this.cb_按钮分类.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(52, 206);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 32;
            this.label6.Text = "按钮分类：";
            this.label6.Visible = false;
            // 
            // Frm_RightManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 517);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_RightManage";
            this.Text = "权限管理 - 设置功能权限";
            this.Load += new System.EventHandler(this.Frm_RightManage_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Frame.MyTextBox txt_权限ID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_权限类别;
        private Frame.MyTextBox txt_上级菜单ID;
        private Frame.MyTextBox txt_菜单标题;
        private System.Windows.Forms.ComboBox cb_多窗口限制;
        private System.Windows.Forms.Label label2;
        private Frame.MyTextBox txt_按钮图片;
        private Frame.MyTextBox txt_按钮坐标Y;
        private Frame.MyTextBox txt_按钮坐标X;
        private Frame.MyTextBox txt_菜单显示顺序;
        private Frame.MyTextBox txt_菜单层次;
        private System.Windows.Forms.CheckBox chk_显示菜单;
        private System.Windows.Forms.CheckBox chk_使用MDI窗口;
        private System.Windows.Forms.CheckBox chk_使用模式窗口;
        private System.Windows.Forms.CheckBox chk_显示按钮;
        private Frame.MyTextBox txt_DLL名称;
        private Frame.MyTextBox txt_附加信息;
        private Frame.MyTextBox txt_系统功能;
        private Frame.MyTextBox txt_功能说明;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_程序访问名称;
        private System.Windows.Forms.TextBox txt_关联功能ID;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_保存;
        private DevComponents.DotNetBar.ButtonX btn_关键功能ID设置;
        private DevComponents.DotNetBar.ButtonX btn_取消;
        private Frame.MyTextBox txt_业务权限名称;
        private System.Windows.Forms.ComboBox cb_按钮分类;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cb_按钮样式;
        private System.Windows.Forms.Label label5;
    }
}
