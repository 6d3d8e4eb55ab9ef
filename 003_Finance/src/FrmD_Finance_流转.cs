/*
 * A dialog that moves an amount from one asset category to another by saving a pair of finance
 * records. On load it reads the operator's right to change the date, fills both category lists
 * from a single query, and selects the first entry in each. Pressing Enter moves focus forward
 * through the fields and, from the remark box, clicks OK. The OK handler validates the input,
 * looks up both categories again by name, and builds an outflow record with the negated amount and
 * an inflow record with the positive amount. Both records go to one save call, and the dialog
 * closes with OK only when that call returns an empty error string.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using DevComponents.DotNetBar;
using Frame;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Common;

namespace Finance
{
    /// <summary>
    /// 财务流转
    /// </summary>
    public class FrmD_Finance_流转 : FrmBaseDialog
    {

        #region Dispose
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
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_到资产分类;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lb_资产分类;
        private Frame.TextNumBox txt_金额;
        private Frame.TextNumBox txt_经办人;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_从资产分类;
        private DevComponents.DotNetBar.LabelX lb_余额;
        private DevComponents.DotNetBar.LabelX lb_经办人;
        private DevComponents.DotNetBar.LabelX lb_备注;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateInput_日期;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Common.MyComboBox txt_备注;
        private Common.btn_SmallDoc btn_小资料;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ReflectionImage img_Big;
        private Common.btn_SmallDoc btn_SmallDoc1;
        #endregion

        #region 设计器生成的代码
        /// <summary>
        /// btn_Ok has DialogResult None and AcceptButton is null, so clicking OK never closes the
        /// dialog by itself. Only btn_Ok_Click closes it, by setting DialogResult after a
        /// successful save.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmD_Finance_流转));
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lb_资产分类 = new DevComponents.DotNetBar.LabelX();
            this.cb_到资产分类 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_从资产分类 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lb_余额 = new DevComponents.DotNetBar.LabelX();
            this.txt_金额 = new Frame.TextNumBox();
            this.lb_经办人 = new DevComponents.DotNetBar.LabelX();
            this.lb_备注 = new DevComponents.DotNetBar.LabelX();
            this.txt_经办人 = new Frame.TextNumBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dateInput_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txt_备注 = new Common.MyComboBox();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.img_Big = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.btn_SmallDoc1 = new Common.btn_SmallDoc();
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
            this.btn_Cancel.TabIndex = 1;
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(24, 5);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 253);
            this.panel_Bottom.Size = new System.Drawing.Size(461, 41);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(220, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 41);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(461, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(426, 0);
            this.panel_Close.Size = new System.Drawing.Size(35, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(27, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(461, 40);
            this.lb_Caption.Text = "资产流转";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_SmallDoc1);
            this.panel_Main.Controls.Add(this.lb_资产分类);
            this.panel_Main.Controls.Add(this.labelX2);
            this.panel_Main.Controls.Add(this.img_Big);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.dateInput_日期);
            this.panel_Main.Controls.Add(this.btn_小资料);
            this.panel_Main.Controls.Add(this.labelX1);
            this.panel_Main.Controls.Add(this.lb_余额);
            this.panel_Main.Controls.Add(this.labelX3);
            this.panel_Main.Controls.Add(this.cb_从资产分类);
            this.panel_Main.Controls.Add(this.lb_经办人);
            this.panel_Main.Controls.Add(this.txt_经办人);
            this.panel_Main.Controls.Add(this.txt_金额);
            this.panel_Main.Controls.Add(this.cb_到资产分类);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Size = new System.Drawing.Size(461, 294);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_到资产分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_经办人, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_经办人, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_从资产分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX3, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_余额, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX1, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_小资料, 0);
            this.panel_Main.Controls.SetChildIndex(this.dateInput_日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.img_Big, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX2, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_资产分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_SmallDoc1, 0);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(191, 123);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(29, 23);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = "到";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lb_资产分类
            // 
            this.lb_资产分类.BackgroundStyle.Class = "";
            this.lb_资产分类.Location = new System.Drawing.Point(191, 46);
            this.lb_资产分类.Name = "lb_资产分类";
            this.lb_资产分类.Size = new System.Drawing.Size(29, 23);
            this.lb_资产分类.TabIndex = 6;
            this.lb_资产分类.Text = "从";
            this.lb_资产分类.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cb_到资产分类
            // 
            this.cb_到资产分类.DisplayMember = "Text";
            this.cb_到资产分类.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_到资产分类.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_到资产分类.FormattingEnabled = true;
            this.cb_到资产分类.IntegralHeight = false;
            this.cb_到资产分类.ItemHeight = 17;
            this.cb_到资产分类.Location = new System.Drawing.Point(229, 101);
            this.cb_到资产分类.Name = "cb_到资产分类";
            this.cb_到资产分类.Size = new System.Drawing.Size(180, 23);
            this.cb_到资产分类.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_到资产分类.TabIndex = 1;
            this.cb_到资产分类.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_到资产分类_KeyDown);
            // 
            // cb_从资产分类
            // 
            this.cb_从资产分类.DisplayMember = "Text";
            this.cb_从资产分类.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_从资产分类.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_从资产分类.FormattingEnabled = true;
            this.cb_从资产分类.IntegralHeight = false;
            this.cb_从资产分类.ItemHeight = 17;
            this.cb_从资产分类.Location = new System.Drawing.Point(229, 39);
            this.cb_从资产分类.Name = "cb_从资产分类";
            this.cb_从资产分类.Size = new System.Drawing.Size(180, 23);
            this.cb_从资产分类.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_从资产分类.TabIndex = 0;
            this.cb_从资产分类.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_从资产分类_KeyDown);
            // 
            // lb_余额
            // 
            this.lb_余额.BackgroundStyle.Class = "";
            this.lb_余额.Location = new System.Drawing.Point(166, 165);
            this.lb_余额.Name = "lb_余额";
            this.lb_余额.Size = new System.Drawing.Size(56, 23);
            this.lb_余额.TabIndex = 6;
            this.lb_余额.Text = "金额";
            this.lb_余额.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_金额
            // 
            this.txt_金额.allowDown = true;
            this.txt_金额.allowEnter = true;
            this.txt_金额.AllowNegative = false;
            this.txt_金额.allowUp = true;
            this.txt_金额.Border.Class = "TextBoxBorder";
            this.txt_金额.DecimalPlaces = 2;
            this.txt_金额.FocusHighlightEnabled = true;
            this.txt_金额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_金额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_金额.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_金额.Location = new System.Drawing.Point(229, 163);
            this.txt_金额.MaxLength = 14;
            this.txt_金额.Name = "txt_金额";
            this.txt_金额.Size = new System.Drawing.Size(180, 23);
            this.txt_金额.TabIndex = 3;
            // 
            // lb_经办人
            // 
            this.lb_经办人.BackgroundStyle.Class = "";
            this.lb_经办人.Location = new System.Drawing.Point(166, 193);
            this.lb_经办人.Name = "lb_经办人";
            this.lb_经办人.Size = new System.Drawing.Size(56, 23);
            this.lb_经办人.TabIndex = 6;
            this.lb_经办人.Text = "经办人";
            this.lb_经办人.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lb_备注
            // 
            this.lb_备注.BackgroundStyle.Class = "";
            this.lb_备注.Location = new System.Drawing.Point(166, 223);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(56, 23);
            this.lb_备注.TabIndex = 6;
            this.lb_备注.Text = "备注";
            this.lb_备注.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_经办人
            // 
            this.txt_经办人.allowDown = true;
            this.txt_经办人.allowEnter = true;
            this.txt_经办人.AllowNegative = true;
            this.txt_经办人.allowUp = true;
            this.txt_经办人.Border.Class = "TextBoxBorder";
            this.txt_经办人.DecimalPlaces = 0;
            this.txt_经办人.FocusHighlightEnabled = true;
            this.txt_经办人.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_经办人.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_经办人.Location = new System.Drawing.Point(229, 192);
            this.txt_经办人.MaxLength = 20;
            this.txt_经办人.Name = "txt_经办人";
            this.txt_经办人.Size = new System.Drawing.Size(180, 23);
            this.txt_经办人.TabIndex = 4;
            this.txt_经办人.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_经办人_KeyDown);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(166, 11);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 23);
            this.labelX1.TabIndex = 6;
            this.labelX1.Text = "日期";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dateInput_日期
            // 
            this.dateInput_日期.AllowEmptyState = false;
            this.dateInput_日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateInput_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateInput_日期.ButtonDropDown.Visible = true;
            this.dateInput_日期.CustomFormat = "yyyy-MM-dd";
            this.dateInput_日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dateInput_日期.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.dateInput_日期.Location = new System.Drawing.Point(229, 9);
            this.dateInput_日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateInput_日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateInput_日期.MonthCalendar.BackgroundStyle.Class = "";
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
            this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateInput_日期.MonthCalendar.TodayButtonVisible = true;
            this.dateInput_日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateInput_日期.Name = "dateInput_日期";
            this.dateInput_日期.Size = new System.Drawing.Size(180, 23);
            this.dateInput_日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateInput_日期.TabIndex = 8;
            this.dateInput_日期.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateInput_日期_KeyDown);
            // 
            // txt_备注
            // 
            this.txt_备注.Add_Space = false;
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.ContentType = Common.EnumContentType.备注;
            this.txt_备注.DisplayMember = "Text";
            this.txt_备注.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.FormattingEnabled = true;
            this.txt_备注.ItemHeight = 17;
            this.txt_备注.Location = new System.Drawing.Point(229, 221);
            this.txt_备注.MaxLength = 200;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.option = "";
            this.txt_备注.Size = new System.Drawing.Size(179, 23);
            this.txt_备注.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txt_备注.TabIndex = 5;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown);
            // 
            // btn_小资料
            // 
            this.btn_小资料.BackColor = System.Drawing.Color.Transparent;
            this.btn_小资料.Location = new System.Drawing.Point(408, 210);
            this.btn_小资料.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Set_绑定MyComboBox = this.txt_备注;
            this.btn_小资料.Set_资料分类 = Common.Small_Class.备注;
            this.btn_小资料.Size = new System.Drawing.Size(51, 42);
            this.btn_小资料.TabIndex = 10;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Font = new System.Drawing.Font("宋体", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(176, 45);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(39, 108);
            this.labelX3.TabIndex = 6;
            this.labelX3.Text = "↓";
            // 
            // img_Big
            // 
            this.img_Big.BackgroundStyle.Class = "";
            this.img_Big.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.img_Big.Image = ((System.Drawing.Image)(resources.GetObject("img_Big.Image")));
            this.img_Big.Location = new System.Drawing.Point(30, 6);
            this.img_Big.Name = "img_Big";
            this.img_Big.Size = new System.Drawing.Size(106, 129);
            this.img_Big.TabIndex = 11;
            // 
            // btn_SmallDoc1
            // 
            this.btn_SmallDoc1.BackColor = System.Drawing.Color.Transparent;
            this.btn_SmallDoc1.Location = new System.Drawing.Point(478, 253);
            this.btn_SmallDoc1.Margin = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.btn_SmallDoc1.Name = "btn_SmallDoc1";
            this.btn_SmallDoc1.Set_绑定MyComboBox = this.txt_备注;
            this.btn_SmallDoc1.Set_资料分类 = Common.Small_Class.备注;
            this.btn_SmallDoc1.Size = new System.Drawing.Size(44, 36);
            this.btn_SmallDoc1.TabIndex = 12;
            // 
            // FrmD_Finance_流转
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(461, 334);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmD_Finance_流转";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_Finance_流转_Load);
            this.Shown += new System.EventHandler(this.FrmD_Finance_流转_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_FinanceRecord_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateInput_日期)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region 属性
        /// <summary>
        /// 是否存在 修改权限
        /// </summary>
        private bool _IsHave_日期修改权 = false;
        #endregion

        #region 构造函数
        public FrmD_Finance_流转()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体事件、初始化

        private void FrmD_Finance_流转_Load(object sender, EventArgs e)
        {
            #region 权限
            // The right is read before the date box is enabled or disabled, so an operator without
            // it is held to the default date.
            _IsHave_日期修改权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("财务管理", "修改日期");
            #endregion

            img_Big.Image = Common.CommonBiz.GetImageResource("自动记录");
            // The date defaults to the value from Biz_Common.CurrentDate rather than the local
            // clock.
            dateInput_日期.Value = Parameters.Biz_Common.CurrentDate();

            #region 权限
            dateInput_日期.Enabled = _IsHave_日期修改权;
            #endregion

            // This overrides the designer's ItemHeight of 17 for both lists, because each item
            // carries an image.
            cb_从资产分类.ItemHeight = 50;
            cb_到资产分类.ItemHeight = 50;

            txt_备注.option = "资产流转";
            txt_备注.Text = "";

            // 初始化资产分类
            Init_资产分类();
        }

        private void FrmD_Finance_流转_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown rather than Load, because WinForms cannot focus a control
            // before the form is visible.
            cb_从资产分类.Focus();
        }

        /// <summary>
        /// 初始化资产分类
        /// </summary>
        private void Init_资产分类()
        {
            // The empty condition asks for every category. A null result, null objs or an empty
            // array all leave both lists empty.
            os_Finance_ZiChan v = Parameters.biz_Finance_ZiChan.Query_osByCond("");
            if (v != null)
            {
                if (v.objs != null)
                {
                    if (v.objs.Length > 0)
                    {
                        o_Finance_ZiChan[] r = v.objs;

                        DevComponents.Editors.ComboItem item;

                        for (int i = 0; i < r.Length; i++)
                        {
                            o_Finance_ZiChan obj = r[i];
                            item = new DevComponents.Editors.ComboItem();
                            item.Text = obj.名称;

                            item.Image = Common.CommonBiz.GetImageResource(obj.图片编号);
                            item.TextLineAlignment = StringAlignment.Center;

                            // The same ComboItem instance is added to both lists, so the two lists
                            // always show identical entries in the same order.
                            cb_从资产分类.Items.Add(item);
                            cb_到资产分类.Items.Add(item);
                        }
                    }
                }
            }
            // When there are no categories, no index is selected and Text stays empty. The
            // empty-text checks in btn_Ok_Click then stop the save.
            if (cb_从资产分类.Items.Count > 0)
                cb_从资产分类.SelectedIndex = 0;
            if (cb_到资产分类.Items.Count > 0)
                cb_到资产分类.SelectedIndex = 0;
        }
        #endregion

        #region 事件
        private void FrmD_FinanceRecord_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so the form sees Escape before any child control. Setting
            // DialogResult closes the modal dialog as cancelled.
            if (e.KeyCode == Keys.Escape)
                DialogResult = DialogResult.Cancel;
        }

        private void dateInput_日期_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the date box jumps to the destination list, not the source list.
            if (e.KeyCode == Keys.Return)
                cb_到资产分类.Focus();
        }

        private void cb_到资产分类_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the destination list goes to the amount box. The handler person field is
            // reached from the amount box through its own settings, if at all.
            if (e.KeyCode == Keys.Return)
                txt_金额.Focus();
        }

        private void cb_从资产分类_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cb_到资产分类.Focus();
        }

        private void txt_经办人_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txt_备注.Focus();
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the remark box runs the full OK path, including validation and the
            // confirmation prompt.
            if (e.KeyCode == Keys.Return)
                btn_Ok.PerformClick();
        }
        #endregion

        #region 按钮 保存
        /// <summary>
        /// 保存 按钮单击事件。
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region 验证
            // The length is checked again here as well as being limited by MaxLength (200).
            if (txt_备注.Text.Length > txt_备注.MaxLength)
            {
                MessageBox.Show("备注字数不能超过" + txt_备注.MaxLength + "字符");
                txt_备注.Select();
                return;
            }
            if (cb_从资产分类.Text == "")
            {
                MessageBox.Show("资产分类未指定", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cb_从资产分类.Focus();
                return;
            }
            if (cb_到资产分类.Text == "")
            {
                MessageBox.Show("资产分类未指定", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cb_到资产分类.Focus();
                return;
            }
            // Source and destination are compared by their display names, so two categories with
            // the same name are also rejected.
            if (cb_从资产分类.Text == cb_到资产分类.Text)
            {
                MessageBox.Show("不能流转到同一账户，流出：" + cb_从资产分类.Text + "，流入：" + cb_到资产分类.Text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cb_到资产分类.Focus();
                return;
            }

            // Each category is fetched by name, with single quotes doubled so the name stays
            // inside the SQL string literal. A name that no longer matches a category aborts the
            // save.
            o_Finance_ZiChan y = (o_Finance_ZiChan)Parameters.biz_Finance_ZiChan.Query_oByCond(" and 名称='" + cb_从资产分类.Text.Replace("'", "''") + "'");
            if (y == null)
            {
                MessageBox.Show("流出账户不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cb_从资产分类.Focus();
                return;
            }
            o_Finance_ZiChan z = (o_Finance_ZiChan)Parameters.biz_Finance_ZiChan.Query_oByCond(" and 名称='" + cb_到资产分类.Text.Replace("'", "''") + "'");
            if (z == null)
            {
                MessageBox.Show("流入账户不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cb_到资产分类.Focus();
                return;
            }

            // Any text that parses to zero is rejected, for example "0.00". The box does not allow
            // negative input.
            if (DataType.strToDecimal(txt_金额.Text) == 0)
            {
                MessageBox.Show("转账金额不能等于0", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_金额.Focus();
                return;
            }
            // When continue_DateError returns false, the save stops with no further message from
            // this method.
            if (!DateFun.continue_DateError(dateInput_日期.Value))
                return;
            if (MessageBox.Show("确定要流转吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                return;
            #endregion

            // 做出账记录
            o_FinanceRecord x = new o_FinanceRecord();
            // The two records differ only in the sign of the amount and in the asset category ID.
            // For example, entering 100.50 saves -100.50 against the source category and 100.50
            // against the destination.
            x.经营分类ID = -2;
            // Date drops the time part, so both records carry midnight of the chosen day.
            x.日期 = dateInput_日期.Value.Date;
            x.收入或支出 = "自动记录";
            x.金额 = -DataType.decimal_from_obj(txt_金额.Text);
            x.备注 = "流转账户，" + txt_备注.Text;
            x.经办人 = txt_经办人.Text;
            x.操作员 = global_Set.sNowOperatorName;
            x.自动记录 = 1;
            x.资产分类ID = y.资产分类ID;

            // 做入账记录
            o_FinanceRecord x_to = new o_FinanceRecord();
            x_to.经营分类ID = -2;
            x_to.日期 = dateInput_日期.Value.Date;
            x_to.收入或支出 = "自动记录";
            x_to.金额 = DataType.decimal_from_obj(txt_金额.Text);
            x_to.备注 = "流转账户，" + txt_备注.Text;
            x_to.经办人 = txt_经办人.Text;
            x_to.操作员 = global_Set.sNowOperatorName;
            x_to.自动记录 = 1;
            x_to.资产分类ID = z.资产分类ID;

            // 保存
            string sErr = (string)Parameters.Biz_Finance.Save_FinanceRecord_流转(x, x_to);

            // Any non-empty text is treated as a failure and shown to the user. The dialog stays
            // open so the input can be corrected and saved again.
            if (sErr != "")
            {
                MessageBox.Show(sErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                
                return;
            }else
            {
                // Setting DialogResult to OK closes the modal dialog and tells the caller that the
                // transfer was saved.
                DialogResult = DialogResult.OK;
            }
        }
        #endregion
    }
}
