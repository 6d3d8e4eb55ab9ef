/*
 * Records one income or expense entry for the business category in _oJingYing, which the caller
 * sets after construction and before the dialog is shown. Load reads the operator's date-edit
 * right, picks the header image, fills the asset-category list and names the labels and caption
 * after the category's income/expense value; Shown then puts focus on the category list. Enter
 * moves focus from date to category, amount, handler and remark, and Enter in the remark submits.
 * While the amount is typed, its sign is kept in line with income or expense. btn_Ok_Click
 * validates the fields, builds and saves an o_FinanceRecord, prints if asked, and closes with OK
 * only after a successful save.
 */
using System;
using System.Windows.Forms;

using Common;

namespace Finance
{
    /// <summary>
    /// Dialog that records one income or expense entry for the business category in _oJingYing,
    /// which must be set before Load. Saving happens only in btn_Ok_Click.
    /// </summary>
    public class FrmD_Finance_收入支出 : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lb_资产分类;
        public Frame.TextNumBox txt_金额;
        private Frame.TextNumBox txt_经办人;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_资产分类;
        private DevComponents.DotNetBar.LabelX lb_余额;
        private DevComponents.DotNetBar.LabelX lb_经办人;
        private DevComponents.DotNetBar.LabelX lb_备注;
        private DevComponents.DotNetBar.Controls.ReflectionImage img_Big;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateInput_日期;
        private DevComponents.DotNetBar.LabelX labelX1;
        private MyComboBox txt_备注;
        private btn_SmallDoc btn_小资料;
        private Frame.TextBoxLine txt_经营分类;
        private System.Windows.Forms.CheckBox chk_打印;
        /// <summary>
        /// Set once in Load from the operator's rights, and used only to enable or disable the date
        /// picker.
        /// </summary>
        private bool _IsHave_日期修改权;

        //经营分类实体
        public Parameters.o_Finance_JingYing _oJingYing;

        /// <summary>
        /// Disposes the designer's component container along with the form, so components created
        /// with it, such as txt_经营分类, are released when the dialog closes.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmD_Finance_收入支出));
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lb_资产分类 = new DevComponents.DotNetBar.LabelX();
            this.cb_资产分类 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lb_余额 = new DevComponents.DotNetBar.LabelX();
            this.txt_金额 = new Frame.TextNumBox();
            this.lb_经办人 = new DevComponents.DotNetBar.LabelX();
            this.lb_备注 = new DevComponents.DotNetBar.LabelX();
            this.txt_经办人 = new Frame.TextNumBox();
            this.img_Big = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dateInput_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txt_经营分类 = new Frame.TextBoxLine(this.components);
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.txt_备注 = new Common.MyComboBox();
            this.chk_打印 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateInput_日期)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(130, 5);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(24, 5);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.chk_打印);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 223);
            this.panel_Bottom.Size = new System.Drawing.Size(457, 41);
            this.panel_Bottom.Controls.SetChildIndex(this.chk_打印, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(216, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 41);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(457, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(423, 0);
            this.panel_Close.Size = new System.Drawing.Size(34, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(26, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(457, 40);
            this.lb_Caption.Text = "收入支出";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_经营分类);
            this.panel_Main.Controls.Add(this.img_Big);
            this.panel_Main.Controls.Add(this.btn_小资料);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.dateInput_日期);
            this.panel_Main.Controls.Add(this.cb_资产分类);
            this.panel_Main.Controls.Add(this.txt_金额);
            this.panel_Main.Controls.Add(this.labelX1);
            this.panel_Main.Controls.Add(this.labelX2);
            this.panel_Main.Controls.Add(this.lb_资产分类);
            this.panel_Main.Controls.Add(this.lb_余额);
            this.panel_Main.Controls.Add(this.lb_经办人);
            this.panel_Main.Controls.Add(this.txt_经办人);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Size = new System.Drawing.Size(457, 264);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_经办人, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_经办人, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_余额, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_资产分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX2, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_资产分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.dateInput_日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_小资料, 0);
            this.panel_Main.Controls.SetChildIndex(this.img_Big, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_经营分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(161, 39);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 23);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = "日  期";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lb_资产分类
            // 
            // 
            // 
            // 
            this.lb_资产分类.BackgroundStyle.Class = "";
            this.lb_资产分类.Location = new System.Drawing.Point(161, 69);
            this.lb_资产分类.Name = "lb_资产分类";
            this.lb_资产分类.Size = new System.Drawing.Size(56, 23);
            this.lb_资产分类.TabIndex = 6;
            this.lb_资产分类.Text = "资产分类";
            this.lb_资产分类.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cb_资产分类
            // 
            this.cb_资产分类.DisplayMember = "Text";
            this.cb_资产分类.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_资产分类.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_资产分类.FormattingEnabled = true;
            this.cb_资产分类.IntegralHeight = false;
            this.cb_资产分类.ItemHeight = 17;
            this.cb_资产分类.Location = new System.Drawing.Point(223, 67);
            this.cb_资产分类.MaxDropDownItems = 3;
            this.cb_资产分类.Name = "cb_资产分类";
            this.cb_资产分类.Size = new System.Drawing.Size(180, 23);
            this.cb_资产分类.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_资产分类.TabIndex = 1;
            this.cb_资产分类.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_资产分类_KeyDown);
            // 
            // lb_余额
            // 
            // 
            // 
            // 
            this.lb_余额.BackgroundStyle.Class = "";
            this.lb_余额.Location = new System.Drawing.Point(161, 129);
            this.lb_余额.Name = "lb_余额";
            this.lb_余额.Size = new System.Drawing.Size(56, 23);
            this.lb_余额.TabIndex = 6;
            this.lb_余额.Text = "金  额";
            this.lb_余额.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_金额
            // 
            this.txt_金额.allowDown = true;
            this.txt_金额.allowEnter = true;
            this.txt_金额.AllowNegative = true;
            this.txt_金额.allowUp = true;
            // 
            // 
            // 
            this.txt_金额.Border.Class = "TextBoxBorder";
            this.txt_金额.DecimalPlaces = 2;
            this.txt_金额.FocusHighlightEnabled = true;
            this.txt_金额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_金额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_金额.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_金额.Location = new System.Drawing.Point(223, 127);
            this.txt_金额.MaxLength = 14;
            this.txt_金额.Name = "txt_金额";
            this.txt_金额.Size = new System.Drawing.Size(180, 23);
            this.txt_金额.TabIndex = 2;
            this.txt_金额.TextChanged += new System.EventHandler(this.txt_金额_TextChanged);
            this.txt_金额.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_金额_KeyDown);
            // 
            // lb_经办人
            // 
            // 
            // 
            // 
            this.lb_经办人.BackgroundStyle.Class = "";
            this.lb_经办人.Location = new System.Drawing.Point(161, 158);
            this.lb_经办人.Name = "lb_经办人";
            this.lb_经办人.Size = new System.Drawing.Size(56, 23);
            this.lb_经办人.TabIndex = 6;
            this.lb_经办人.Text = "经 办 人";
            this.lb_经办人.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lb_备注
            // 
            // 
            // 
            // 
            this.lb_备注.BackgroundStyle.Class = "";
            this.lb_备注.Location = new System.Drawing.Point(161, 187);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(56, 23);
            this.lb_备注.TabIndex = 6;
            this.lb_备注.Text = "备  注";
            this.lb_备注.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_经办人
            // 
            this.txt_经办人.allowDown = true;
            this.txt_经办人.allowEnter = true;
            this.txt_经办人.AllowNegative = true;
            this.txt_经办人.allowUp = true;
            // 
            // 
            // 
            this.txt_经办人.Border.Class = "TextBoxBorder";
            this.txt_经办人.DecimalPlaces = 0;
            this.txt_经办人.FocusHighlightEnabled = true;
            this.txt_经办人.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_经办人.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_经办人.Location = new System.Drawing.Point(223, 156);
            this.txt_经办人.MaxLength = 20;
            this.txt_经办人.Name = "txt_经办人";
            this.txt_经办人.Size = new System.Drawing.Size(180, 23);
            this.txt_经办人.TabIndex = 3;
            this.txt_经办人.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_经办人_KeyDown);
            // 
            // img_Big
            // 
            // 
            // 
            // 
            this.img_Big.BackgroundStyle.Class = "";
            this.img_Big.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.img_Big.Image = ((System.Drawing.Image)(resources.GetObject("img_Big.Image")));
            this.img_Big.Location = new System.Drawing.Point(31, 9);
            this.img_Big.Name = "img_Big";
            this.img_Big.Size = new System.Drawing.Size(106, 131);
            this.img_Big.TabIndex = 7;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(161, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 23);
            this.labelX1.TabIndex = 6;
            this.labelX1.Text = "单据号码";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dateInput_日期
            // 
            this.dateInput_日期.AllowEmptyState = false;
            // 
            // 
            // 
            this.dateInput_日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateInput_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateInput_日期.ButtonDropDown.Visible = true;
            this.dateInput_日期.CustomFormat = "yyyy年MM 月dd 日 dddd";
            this.dateInput_日期.FocusHighlightEnabled = true;
            this.dateInput_日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dateInput_日期.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dateInput_日期.Location = new System.Drawing.Point(223, 9);
            // 
            // 
            // 
            this.dateInput_日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateInput_日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateInput_日期.MonthCalendar.BackgroundStyle.Class = "";
            // 
            // 
            // 
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateInput_日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dateInput_日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateInput_日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateInput_日期.MonthCalendar.TodayButtonVisible = true;
            this.dateInput_日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateInput_日期.Name = "dateInput_日期";
            this.dateInput_日期.Size = new System.Drawing.Size(180, 23);
            this.dateInput_日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateInput_日期.TabIndex = 0;
            this.dateInput_日期.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateInput_日期_KeyDown);
            // 
            // txt_经营分类
            // 
            this.txt_经营分类.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            // 
            // 
            // 
            this.txt_经营分类.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_经营分类.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_经营分类.Border.BorderBottomWidth = 1;
            this.txt_经营分类.Border.Class = "TextBoxBorder";
            this.txt_经营分类.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_经营分类.Location = new System.Drawing.Point(223, 38);
            this.txt_经营分类.Name = "txt_经营分类";
            this.txt_经营分类.ReadOnly = true;
            this.txt_经营分类.Size = new System.Drawing.Size(180, 17);
            this.txt_经营分类.TabIndex = 11;
            // 
            // btn_小资料
            // 
            this.btn_小资料.BackColor = System.Drawing.Color.Transparent;
            this.btn_小资料.Location = new System.Drawing.Point(404, 183);
            this.btn_小资料.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Set_绑定MyComboBox = this.txt_备注;
            this.btn_小资料.Set_资料分类 = Common.Small_Class.款项说明;
            this.btn_小资料.Size = new System.Drawing.Size(38, 31);
            this.btn_小资料.TabIndex = 5;
            // 
            // txt_备注
            // 
            this.txt_备注.Add_Space = false;
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.ContentType = Common.EnumContentType.None;
            this.txt_备注.DisplayMember = "Text";
            this.txt_备注.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txt_备注.FormattingEnabled = true;
            this.txt_备注.ItemHeight = 17;
            this.txt_备注.Location = new System.Drawing.Point(223, 185);
            this.txt_备注.MaxLength = 200;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.option = "";
            this.txt_备注.Size = new System.Drawing.Size(179, 23);
            this.txt_备注.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txt_备注.TabIndex = 4;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown_1);
            // 
            // chk_打印
            // 
            this.chk_打印.AutoSize = true;
            this.chk_打印.Location = new System.Drawing.Point(5, 12);
            this.chk_打印.Name = "chk_打印";
            this.chk_打印.Size = new System.Drawing.Size(96, 18);
            this.chk_打印.TabIndex = 6;
            this.chk_打印.Text = "打印";
            this.chk_打印.UseVisualStyleBackColor = true;
            // 
            // FrmD_Finance_收入支出
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(457, 304);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmD_Finance_收入支出";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_Finance_收入支出_Load);
            this.Shown += new System.EventHandler(this.FrmD_Finance_收入支出_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_FinanceRecord_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateInput_日期)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Only builds the controls. _oJingYing is not read here, so it can be assigned after the
        /// constructor and still be seen by Load.
        /// </summary>
        public FrmD_Finance_收入支出()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load reads _oJingYing to set the labels, caption and image, so the field must be
        /// assigned before the form is shown.
        /// </summary>
        private void FrmD_Finance_收入支出_Load(object sender, EventArgs e)
        {
            //权限集(>日期)
            _IsHave_日期修改权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("单据修改权限", "日期修改");

            //收入与支出
            this.InitImages();

            //资产分类
            this.Init资产分类();
            // The larger height is set after the items are added so that each category image fits.
            this.cb_资产分类.ItemHeight = 50;

            //备注
            this.txt_备注.option = "款项说明";
            this.txt_备注.Text = "";

            this.dateInput_日期.Value = Parameters.Biz_Common.CurrentDate();
            // The date defaults to the current business date and can be changed only by operators
            // with the date-edit right.
            this.dateInput_日期.Enabled = _IsHave_日期修改权;

            //备注名
            this.lb_资产分类.Text = this._oJingYing.收入或支出;
            // The caption becomes "记录" plus the income/expense value, for example "记录支出" for an
            // expense category.
            this.lb_Caption.Text = "记录" + this._oJingYing.收入或支出;

            //经营分类
            if (_oJingYing != null)
            {
                this.txt_经营分类.Text = this._oJingYing.名称;
            }
        }

        /// <summary>
        /// Focus is set here rather than in Load because the form is only visible by Shown. This
        /// also starts the caret past the date field, which may be disabled.
        /// </summary>
        private void FrmD_Finance_收入支出_Shown(object sender, EventArgs e)
        {
            this.cb_资产分类.Focus();
        }

        //收入与支出
        private void InitImages()
        {
            // Without a business category the generic "支" image is used. With an unknown
            // income/expense value the designer image stays.
            if (this._oJingYing == null)
            {
                // Returning here skips the two comparisons below, which both read _oJingYing.
                img_Big.Image = Common.CommonBiz.GetImageResource("支");
                return;
            }

            // The two checks are separate ifs, but a value matches at most one of them, so only
            // one image is assigned.
            if (this._oJingYing.收入或支出 == "收入")
            {
                img_Big.Image = Common.CommonBiz.GetImageResource("收入");
            }

            if (this._oJingYing.收入或支出 == "支出")
            {
                img_Big.Image = Common.CommonBiz.GetImageResource("支出");
            }
        }

        private void Init资产分类()
        {
            //取
            Parameters.os_Finance_ZiChan os_zichan = (Parameters.os_Finance_ZiChan)Parameters.biz_Finance_ZiChan.Query_osByCond("");

            //录入
            Parameters.o_Finance_ZiChan o_zichan;
            // One ComboItem is created per category, carrying its name as text and an image looked
            // up by the category's 图片编号.
            DevComponents.Editors.ComboItem comboitem_tmp;

            // If there are no categories the list stays empty, and saving then stops at the
            // "select a category" check.
            if (os_zichan != null && os_zichan.objs != null && os_zichan.objs.Length > 0)
            {
                Parameters.o_Finance_ZiChan[] objs = os_zichan.objs;
                for (int i = 0; i < objs.Length; i++)
                {
                    o_zichan = objs[i];
                    comboitem_tmp = new DevComponents.Editors.ComboItem();
                    comboitem_tmp.Text = o_zichan.名称;
                    comboitem_tmp.Image = CommonBiz.GetImageResource(o_zichan.图片编号);
                    comboitem_tmp.TextLineAlignment = System.Drawing.StringAlignment.Center;
                    // The item's Text is what cb_资产分类.Text returns after selection (DisplayMember
                    // is "Text"), and btn_Ok_Click looks the category up again by that name.
                    this.cb_资产分类.Items.Add(comboitem_tmp);
                }
            }

            // The first category is preselected so Enter can move straight on to the amount.
            if (this.cb_资产分类.Items.Count > 0)
            {
                this.cb_资产分类.SelectedIndex = 0;
            }
        }

        //保存
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            //资产分类为空
            if (this.cb_资产分类.Text == "")
            {
                // The list is DropDownList, so the text is empty only when nothing is selected,
                // for example when no categories were loaded.
                MessageBox.Show("请选择资产分类!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.cb_资产分类.Focus();
                return;
            }

            // Single quotes are doubled because the category name is embedded in a quoted
            // condition string.
            Parameters.o_Finance_ZiChan o_zichan = (Parameters.o_Finance_ZiChan)Parameters.biz_Finance_ZiChan.Query_oByCond(" and 名称 = '" + this.cb_资产分类.Text.Replace("'", "''") + "'");
            // The record stores the ID of the category found by name at save time. A category
            // removed since Load is caught here.
            if (o_zichan == null)
            {
                MessageBox.Show("资产分类不存在,请重新选择!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.cb_资产分类.Focus();
                return;
            }

            // 200 matches the MaxLength of the remark box.
            if (this.txt_备注.Text.Length > 200)
            {
                MessageBox.Show("备注长度超出，请重新输入!");
                this.txt_备注.Select();
                return;
            }

            // An empty amount is rejected, but "0" is accepted.
            if (this.txt_金额.Text == "")
            {
                MessageBox.Show("请输入金额!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_金额.Focus();
                return;
            }

            //余额校验
            if (this._oJingYing.收入或支出 == "支出")
                if (Frame.DataType.decimal_from_obj(this.txt_金额.Text) > 0)
                {
                    // Expense amounts must be zero or negative. Income amounts are not checked
                    // here because the TextChanged handler already forces them non-negative.
                    MessageBox.Show("金额不能为正数,请重新输入!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txt_金额.Focus();
                    return;
                }

            //日期校验
            if (!Frame.DateFun.continue_DateError(this.dateInput_日期.Value))
            {
                return;
            }

            System.DateTime n = System.DateTime.Now;
            // Worked example: a date one year and two days before now gives span.Days = 367, so
            // the prompt appears. A date 30 days ahead gives -30, so it passes.
            System.TimeSpan span = n.Subtract(this.dateInput_日期.Value);
            // TimeSpan.Days truncates, so a gap of 365 days and some hours still passes. The check
            // works in both directions.
            if (Math.Abs(span.Days) > 365)
            {
                string sMsg = "单据日期与当前日期相差超过一年，是否返回修改?";
                // OK means "go back and edit", so OK aborts the save and Cancel continues.
                if (MessageBox.Show(sMsg, "", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    return;
            }

            // This last confirmation comes after all checks, so Cancel here leaves every entered
            // value in place.
            if (MessageBox.Show("确定保存吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Cancel)
                return;

            // The record is built only after every check passes. Its ID fields come from the
            // business category and from the asset category looked up above.
            Parameters.o_FinanceRecord o_financerecord = new Parameters.o_FinanceRecord();
            o_financerecord.经营分类ID = this._oJingYing.经营分类ID;
            o_financerecord.资产分类ID = o_zichan.资产分类ID;
            // Only the calendar date is stored, and the time part is dropped.
            o_financerecord.日期 = this.dateInput_日期.Value.Date;

            // The income/expense value is copied from the business category, not from anything the
            // user typed.
            o_financerecord.收入或支出 = this._oJingYing.收入或支出;
            // The amount is parsed again from the text. Its sign was already forced by
            // txt_金额_TextChanged and checked above for expenses.
            o_financerecord.金额 = Frame.DataType.decimal_from_obj(this.txt_金额.Text);
            // The balance is always sent as 0 from this dialog.
            o_financerecord.余额 = 0;
            o_financerecord.经办人 = this.txt_经办人.Text;
            // The operator is the globally logged-in name, not the handler typed in txt_经办人.
            o_financerecord.操作员 = Frame.global_Set.sNowOperatorName;
            o_financerecord.备注 = this.txt_备注.Text;

            // 保存
            string sDoString = (string)Parameters.Biz_Finance.Save_FinanceRecord_收支(o_financerecord);
            // An empty string means the save succeeded. Any other text is shown as the error, and
            // the dialog stays open.
            if (sDoString != "")
            {
                MessageBox.Show(sDoString, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //打印
            if (this.chk_打印.Checked)
            {
                // The voucher is printed only after a successful save and only when the print box
                // is ticked.
                int id=o_financerecord.费用记录ID;
                Common.ToPrint.print_收入支出打印(id.ToString());
            }

            // btn_Ok has DialogResult None, so every early return above keeps the dialog open.
            // Only this line closes it on success.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        //快捷键
        private void FrmD_FinanceRecord_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape cancels from any field.
            if (e.KeyCode == Keys.Escape)
            {
                // On a modal dialog, setting DialogResult closes it, so Escape discards the entry
                // without any prompt.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        /// <summary>
        /// With KeyPreview on, the form's KeyDown runs first, and then this handler moves focus
        /// from the date to the category on Enter.
        /// </summary>
        private void dateInput_日期_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.cb_资产分类.Focus();
            }
        }

        private void cb_资产分类_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The whole amount is selected so the next keystroke replaces it.
                this.txt_金额.Select(0, this.txt_金额.Text.Length);
                this.txt_金额.Focus();
            }
        }

        /// <summary>
        /// Enter in the amount moves on to the handler field. The sign has already been adjusted as
        /// each character was typed.
        /// </summary>
        private void txt_金额_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txt_经办人.Focus();
            }
        }

        /// <summary>
        /// Enter in the handler field moves to the remark box, whose Enter submits the form.
        /// </summary>
        private void txt_经办人_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txt_备注.Focus();
            }
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btn_Ok.PerformClick();
            }
        }

        //金额
        private void txt_金额_TextChanged(object sender, EventArgs e)
        {
            // Without a business category the sign rule is unknown, so the text is left as typed.
            if (this._oJingYing == null)
                return;

            //收入为正数，支出为负数
            decimal i = Frame.DataType.strToDecimal(this.txt_金额.Text);
            // Flips a wrongly signed amount: for income "-12.5" becomes "12.5", and for expense
            // "30" becomes "-30". Setting Text raises this handler again, but the sign is then
            // correct, so the second pass changes nothing.
            if ((this._oJingYing.收入或支出 == "收入" && i < 0) || (this._oJingYing.收入或支出 == "支出" && i > 0))
            {
                i = -i;
                this.txt_金额.Text = i.ToString();
                // Assigning Text moves the caret, so it is put back at the end to let typing
                // continue.
                this.txt_金额.Select(this.txt_金额.Text.Length, 0);
            }
        }

        /// <summary>
        /// This is the remark box's wired KeyDown handler.
        /// </summary>
        private void txt_备注_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the remark box submits, which runs the same validation as the OK
                // button.
                this.btn_Ok.PerformClick();
            }
        }
  }
}
