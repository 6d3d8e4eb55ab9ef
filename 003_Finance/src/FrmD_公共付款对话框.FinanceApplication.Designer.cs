using DevComponents.DotNetBar.Controls;


namespace Finance
{
    partial class FrmD_公共付款对话框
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
            DevComponents.Editors.DateTimeAdv.MonthCalendarItem monthCalendarItem1 = new DevComponents.Editors.DateTimeAdv.MonthCalendarItem();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.Add_btn = new DevComponents.DotNetBar.ButtonX();
            this.labFMoney = new System.Windows.Forms.Label();
            this.labMoney = new System.Windows.Forms.Label();
            this.chkInitOrder = new System.Windows.Forms.CheckBox();
            this.labRead = new System.Windows.Forms.Label();
            this.cm_caiwu = new Common.MyComboBox();
            this.label_caiwu = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.dateTimeCreateDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cmbAssetCategory = new System.Windows.Forms.ComboBox();
            this.labelX1 = new System.Windows.Forms.Label();
            this.cmbPayType = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPrePayMoney = new Frame.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtFPaid = new Frame.MyTextBox();
            this.txtMemo = new System.Windows.Forms.TextBox();
            this.txtPaid = new Frame.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labPayType = new System.Windows.Forms.Label();
            this.chkMoneyBonitomi = new System.Windows.Forms.CheckBox();
            this.ckxbiaohang = new System.Windows.Forms.CheckBox();
            this.lablePrice = new Frame.MyControls.LableLine();
            this.lableDate = new Frame.MyControls.LableLine();
            this.lableUser = new Frame.MyControls.LableLine();
            this.layoutTopPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtContent
            // 
            this.txtContent.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContent.Enabled = false;
            this.txtContent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtContent.Location = new System.Drawing.Point(119, 404);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(229, 21);
            this.txtContent.TabIndex = 5;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(278, 59);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 1;
            this.label19.Text = "币 别";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 304);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(101, 12);
            this.label15.TabIndex = 23;
            this.label15.Text = "＊付款辅币金额：";
            // 
            // Add_btn
            // 
            this.Add_btn.BackColor = System.Drawing.Color.Transparent;
            this.Add_btn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Add_btn.Location = new System.Drawing.Point(149, 440);
            this.Add_btn.Name = "Add_btn";
            this.Add_btn.Size = new System.Drawing.Size(68, 28);
            this.Add_btn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Add_btn.TabIndex = 5;
            this.Add_btn.Text = "保存";
            this.Add_btn.Click += new System.EventHandler(this.Add_btn_Click);
            // 
            // labFMoney
            // 
            this.labFMoney.AutoSize = true;
            this.labFMoney.Location = new System.Drawing.Point(13, 280);
            this.labFMoney.Name = "labFMoney";
            this.labFMoney.Size = new System.Drawing.Size(89, 12);
            this.labFMoney.TabIndex = 0;
            this.labFMoney.Text = "＊应付辅币金额：";
            // 
            // labMoney
            // 
            this.labMoney.AutoSize = true;
            this.labMoney.Location = new System.Drawing.Point(13, 256);
            this.labMoney.Name = "labMoney";
            this.labMoney.Size = new System.Drawing.Size(77, 12);
            this.labMoney.TabIndex = 24;
            this.labMoney.Text = "＊应付款项：";
            // 
            // chkInitOrder
            // 
            this.chkInitOrder.AutoSize = true;
            this.chkInitOrder.Location = new System.Drawing.Point(18, 447);
            this.chkInitOrder.Name = "chkInitOrder";
            this.chkInitOrder.Size = new System.Drawing.Size(102, 16);
            this.chkInitOrder.TabIndex = 9;
            this.chkInitOrder.Text = "单据状态为初始";
            this.chkInitOrder.UseVisualStyleBackColor = true;
            // 
            // labRead
            // 
            this.labRead.AutoSize = true;
            this.labRead.BackColor = System.Drawing.Color.Transparent;
            this.labRead.ForeColor = System.Drawing.Color.Red;
            this.labRead.Location = new System.Drawing.Point(21, 358);
            this.labRead.Name = "labRead";
            this.labRead.Size = new System.Drawing.Size(305, 12);
            this.labRead.TabIndex = 0;
            this.labRead.Text = "本币的小数点后        位，可自定义外币的小数点后位数：";
            // 
            // cm_caiwu
            // 
            this.cm_caiwu.Add_Space = false;
            this.cm_caiwu.allowDown = false;
            this.cm_caiwu.allowEnter = false;
            this.cm_caiwu.allowUp = false;
            this.cm_caiwu.ContentType = Common.EnumContentType.inputEnglish;
            this.cm_caiwu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cm_caiwu.DropDownHeight = 200;
            this.cm_caiwu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cm_caiwu.FormattingEnabled = true;
            this.cm_caiwu.IntegralHeight = false;
            this.cm_caiwu.ItemHeight = 14;
            this.cm_caiwu.Location = new System.Drawing.Point(309, 56);
            this.cm_caiwu.Name = "cm_caiwu";
            this.cm_caiwu.option = null;
            this.cm_caiwu.Size = new System.Drawing.Size(39, 20);
            this.cm_caiwu.TabIndex = 26;
            this.cm_caiwu.SelectedIndexChanged += new System.EventHandler(this.cm_caiwu_SelectedIndexChanged);
            // 
            // label_caiwu
            // 
            this.label_caiwu.AutoSize = true;
            this.label_caiwu.Location = new System.Drawing.Point(270, 348);
            this.label_caiwu.Name = "label_caiwu";
            this.label_caiwu.Size = new System.Drawing.Size(77, 12);
            this.label_caiwu.TabIndex = 25;
            this.label_caiwu.Text = "汇率 1:指数 :";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(58, 358);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 15;
            this.label14.Text = "标准币";
            // 
            // dateTimeCreateDate
            // 
            this.dateTimeCreateDate.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            // 
            // 
            // 
            this.dateTimeCreateDate.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.dateTimeCreateDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeCreateDate.ButtonDropDown.AutoRepeatButton = true;
            this.dateTimeCreateDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.F4;
            this.dateTimeCreateDate.ButtonDropDown.Visible = true;
            this.dateTimeCreateDate.CustomFormat = "yyyy年MM月dd日 HH时mm分ss秒";
            this.dateTimeCreateDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeCreateDate.FocusHighlightEnabled = true;
            // 
            // 
            // 
            this.dateTimeCreateDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[] {
        new System.DateTime(2007, 7, 12, 0, 0, 0, 0)};
            // 
            // 
            // 
            this.dateTimeCreateDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateTimeCreateDate.MonthCalendar.BackgroundStyle.Class = "";
            this.dateTimeCreateDate.MonthCalendar.BackgroundStyle.CornerDiameter = 4;
            this.dateTimeCreateDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.dateTimeCreateDate.MonthCalendar.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // 
            // 
            this.dateTimeCreateDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateTimeCreateDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeCreateDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeCreateDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeCreateDate.MonthCalendar.CommandsBackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeCreateDate.MonthCalendar.CommandsBackgroundStyle.BorderBottomWidth = 1;
            this.dateTimeCreateDate.MonthCalendar.CommandsBackgroundStyle.BorderColor = System.Drawing.SystemColors.Highlight;
            this.dateTimeCreateDate.MonthCalendar.CommandsBackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeCreateDate.MonthCalendar.CommandsBackgroundStyle.BorderLeftWidth = 1;
            this.dateTimeCreateDate.MonthCalendar.CommandsBackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeCreateDate.MonthCalendar.CommandsBackgroundStyle.BorderRightWidth = 1;
            this.dateTimeCreateDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeCreateDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeCreateDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeCreateDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateTimeCreateDate.MonthCalendar.CommandsBackgroundStyle.PaddingLeft = 1;
            this.dateTimeCreateDate.MonthCalendar.CommandsBackgroundStyle.PaddingRight = 1;
            this.dateTimeCreateDate.MonthCalendar.CommandsBackgroundStyle.PaddingTop = 1;
            this.dateTimeCreateDate.MonthCalendar.DisplayMonth = new System.DateTime(2007, 5, 6, 0, 0, 0, 0);
            // 
            // 
            // 
            monthCalendarItem1.BackgroundStyle.Class = "";
            monthCalendarItem1.CommandsBackgroundStyle.Class = "";
            monthCalendarItem1.DayHeadersBackgroundStyle.Class = "";
            monthCalendarItem1.DaysBackgroundStyle.Class = "";
            this.dateTimeCreateDate.MonthCalendar.MonthItem = monthCalendarItem1;
            this.dateTimeCreateDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeCreateDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateTimeCreateDate.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeCreateDate.Name = "dateTimeCreateDate";
            this.dateTimeCreateDate.ShowCheckBox = true;
            this.dateTimeCreateDate.Size = new System.Drawing.Size(184, 21);
            this.dateTimeCreateDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeCreateDate.TabIndex = 17;
            this.dateTimeCreateDate.ValueChanged += new System.EventHandler(this.DateTimeCreateDate_ValueChanged);
            // 
            // cmbAssetCategory
            // 
            this.cmbAssetCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAssetCategory.FormattingEnabled = true;
            this.cmbAssetCategory.Location = new System.Drawing.Point(309, 234);
            this.cmbAssetCategory.Name = "cmbAssetCategory";
            this.cmbAssetCategory.Size = new System.Drawing.Size(39, 20);
            this.cmbAssetCategory.TabIndex = 30;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.Location = new System.Drawing.Point(289, 238);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(29, 12);
            this.labelX1.TabIndex = 29;
            this.labelX1.Text = "资产";
            // 
            // cmbPayType
            // 
            this.cmbPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayType.FormattingEnabled = true;
            this.cmbPayType.Location = new System.Drawing.Point(56, 234);
            this.cmbPayType.Name = "cmbPayType";
            this.cmbPayType.Size = new System.Drawing.Size(152, 20);
            this.cmbPayType.TabIndex = 27;
            this.cmbPayType.SelectedIndexChanged += new System.EventHandler(this.cmbPayType_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(-4, 178);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "挂账金额(来往账):";
            // 
            // txtPrePayMoney
            // 
            this.txtPrePayMoney.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtPrePayMoney.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrePayMoney.ContentType = Common.EnumContentType.inputFloat;
            this.txtPrePayMoney.Enabled = false;
            this.txtPrePayMoney.Location = new System.Drawing.Point(120, 174);
            this.txtPrePayMoney.Name = "txtPrePayMoney";
            this.txtPrePayMoney.ShowMouseMenu = Common.EnumTextBoxMouseMenu.Default;
            this.txtPrePayMoney.Size = new System.Drawing.Size(155, 21);
            this.txtPrePayMoney.TabIndex = 3;
            this.txtPrePayMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1, 154);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "预付款(当前币种):";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(60, 238);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "支付方式：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 210);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 12);
            this.label9.TabIndex = 27;
            this.label9.Text = "＊付款辅币金额：";
            // 
            // txtFPaid
            // 
            this.txtFPaid.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtFPaid.BackColor = System.Drawing.SystemColors.Window;
            this.txtFPaid.ContentType = Common.EnumContentType.inputFloat;
            this.txtFPaid.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtFPaid.Location = new System.Drawing.Point(119, 206);
            this.txtFPaid.Name = "txtFPaid";
            this.txtFPaid.ShowMouseMenu = Common.EnumTextBoxMouseMenu.Default;
            this.txtFPaid.Size = new System.Drawing.Size(153, 21);
            this.txtFPaid.TabIndex = 4;
            this.txtFPaid.WordWrap = false;
            this.txtFPaid.TextChanged += new System.EventHandler(this.txtFPaid_TextChanged);
            // 
            // txtMemo
            // 
            this.txtMemo.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtMemo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMemo.Location = new System.Drawing.Point(119, 384);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(229, 34);
            this.txtMemo.TabIndex = 4;
            this.txtMemo.TextChanged += new System.EventHandler(this.txtMemo_TextChanged);
            // 
            // txtPaid
            // 
            this.txtPaid.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtPaid.BackColor = System.Drawing.SystemColors.Window;
            this.txtPaid.ContentType = Common.EnumContentType.inputFloat;
            this.txtPaid.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPaid.Location = new System.Drawing.Point(119, 262);
            this.txtPaid.Name = "txtPaid";
            this.txtPaid.ReadOnly = true;
            this.txtPaid.ShowMouseMenu = Common.EnumTextBoxMouseMenu.Default;
            this.txtPaid.Size = new System.Drawing.Size(153, 21);
            this.txtPaid.TabIndex = 3;
            this.txtPaid.TextChanged += new System.EventHandler(this.txtPaid_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(-7, 334);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "转预付款(当前币种):";
            // 
            // labPayType
            // 
            this.labPayType.AutoSize = true;
            this.labPayType.Location = new System.Drawing.Point(24, 214);
            this.labPayType.Name = "labPayType";
            this.labPayType.Size = new System.Drawing.Size(89, 12);
            this.labPayType.TabIndex = 0;
            this.labPayType.Text = "＊应付辅币金额：";
            // 
            // chkMoneyBonitomi
            // 
            this.chkMoneyBonitomi.AutoSize = true;
            this.chkMoneyBonitomi.Location = new System.Drawing.Point(33, 189);
            this.chkMoneyBonitomi.Name = "chkMoneyBonitomi";
            this.chkMoneyBonitomi.Size = new System.Drawing.Size(72, 16);
            this.chkMoneyBonitomi.TabIndex = 31;
            this.chkMoneyBonitomi.Text = "转为预付";
            this.chkMoneyBonitomi.UseVisualStyleBackColor = true;
            this.chkMoneyBonitomi.Visible = false;
            this.chkMoneyBonitomi.CheckedChanged += new System.EventHandler(this.chkMoneyBonitomi_CheckedChanged);
            // 
            // ckxbiaohang
            // 
            this.ckxbiaohang.AutoSize = true;
            this.ckxbiaohang.Location = new System.Drawing.Point(173, 427);
            this.ckxbiaohang.Name = "ckxbiaohang";
            this.ckxbiaohang.Size = new System.Drawing.Size(48, 16);
            this.ckxbiaohang.TabIndex = 32;
            this.ckxbiaohang.Text = "标行";
            this.ckxbiaohang.UseVisualStyleBackColor = true;
            this.ckxbiaohang.CheckedChanged += new System.EventHandler(this.ckxbiaohang_CheckedChanged);
            // 
            // lablePrice
            // 
            this.lablePrice.BackColor = System.Drawing.Color.Transparent;
            this.lablePrice.Enabled = false;
            this.lablePrice.ForeColor = System.Drawing.Color.Navy;
            this.lablePrice.Location = new System.Drawing.Point(350, 105);
            this.lablePrice.Name = "lablePrice";
            this.lablePrice.Size = new System.Drawing.Size(695, 23);
            this.lablePrice.TabIndex = 48;
            this.lablePrice.Text = "＊供应商或客户编号(F1)：";
            this.lablePrice.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lableDate
            // 
            this.lableDate.BackColor = System.Drawing.Color.Transparent;
            this.lableDate.ForeColor = System.Drawing.Color.Navy;
            this.lableDate.Location = new System.Drawing.Point(350, 79);
            this.lableDate.Name = "lableDate";
            this.lableDate.Size = new System.Drawing.Size(695, 23);
            this.lableDate.TabIndex = 49;
            this.lableDate.Text = "＊付款日期：";
            this.lableDate.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lableUser
            // 
            this.lableUser.BackColor = System.Drawing.Color.Transparent;
            this.lableUser.ForeColor = System.Drawing.Color.Navy;
            this.lableUser.Location = new System.Drawing.Point(613, 79);
            this.lableUser.Name = "lableUser";
            this.lableUser.Size = new System.Drawing.Size(387, 23);
            this.lableUser.TabIndex = 50;
            this.lableUser.Text = "＊经办人：";
            this.lableUser.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // FrmD_公共付款对话框
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 472);
            this.Controls.Add(this.lableUser);
            this.Controls.Add(this.lableDate);
            this.Controls.Add(this.lablePrice);
            this.Controls.Add(this.ckxbiaohang);
            this.Controls.Add(this.chkMoneyBonitomi);
            this.Controls.Add(this.cmbAssetCategory);
            this.Controls.Add(this.dateTimeCreateDate);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.cmbPayType);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label_caiwu);
            this.Controls.Add(this.cm_caiwu);
            this.Controls.Add(this.chkInitOrder);
            this.Controls.Add(this.Add_btn);
            this.Controls.Add(this.labMoney);
            this.Controls.Add(this.labPayType);
            this.Controls.Add(this.labFMoney);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.labRead);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPrePayMoney);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtFPaid);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.txtPaid);
            this.Controls.Add(this.label1);
            this.Name = "FrmD_公共付款对话框";
            this.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.Text = "受付凭证";
            this.Load += new System.EventHandler(this.FrmFinanceCApplication_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_公共付款对话框_KeyDown);
            this.layoutTopPanel.ResumeLayout(false);
            this.layoutTopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeCreateDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label_caiwu;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labRead;
        private System.Windows.Forms.Label labelX1;
        private System.Windows.Forms.Label labMoney;
        private System.Windows.Forms.Label labPayType;
        private System.Windows.Forms.Label labFMoney;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeCreateDate;
        private Frame.MyTextBox    txtPaid;
        private Frame.MyTextBox    txtFPaid;
        private Frame.MyTextBox    txtPrePayMoney;
        private DevComponents.DotNetBar.ButtonX Add_btn;
        private System.Windows.Forms.ComboBox cmbPayType;
        private Common.MyComboBox cm_caiwu;
        private System.Windows.Forms.TextBox txtContent;
        private System.Windows.Forms.TextBox txtMemo;
        private System.Windows.Forms.CheckBox chkInitOrder;
        private System.Windows.Forms.ComboBox cmbAssetCategory;
        private System.Windows.Forms.CheckBox chkMoneyBonitomi;
        private System.Windows.Forms.CheckBox ckxbiaohang;
        private Frame.MyControls.LableLine lablePrice;
        private Frame.MyControls.LableLine lableDate;
        private Frame.MyControls.LableLine lableUser;
    }
}
