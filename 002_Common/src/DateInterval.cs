/*
 * Keeps a from/to pair of date pickers and exposes their values as dates and "yyyy-MM-dd" strings.
 * The pickers are written by the property setters, by the context-menu presets (which count from
 * CurrentDate), and by the FrmD_ChooseDays dialog. Whenever either picker raises its ValueChanged
 * event, the control raises its own ValueChanged. SetHorizontal lays the child controls out in one
 * row or two and pins the control to the resulting size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using System.ComponentModel;

namespace Common
{
    public partial class DateInterval : UserControl
    {
        #region 属性及变量

        /// <summary>
        /// 起始日期
        /// </summary> 
        [Description("返回值：开始日期")]
        public DateTime _BeginDate
        {
            // Reads the picker itself rather than the BeginDate field, so edits made directly in
            // the picker are returned too.
            get { return dtp_From.Value; }
            set { dtp_From.Value = BeginDate = value; }
        }

        /// <summary>
        /// Written only by the _BeginDate setter and after a menu preset; direct picker edits and
        /// the dialog leave it unchanged.
        /// </summary>
        DateTime BeginDate = DateTime.Now;

        /// <summary>
        /// 结束日期
        /// </summary> 
        [Description("返回值：结束日期")]
        public DateTime _EndDate
        {
            get { return dtp_To.Value; }
            set { dtp_To.Value = EndDate = value; }
        }

        DateTime EndDate = DateTime.Now;

        /// <summary>
        /// 当前日期
        /// </summary> 
        [Description("可传入参数：当前日期")]
        public DateTime _CurrentDate
        {
            get { return CurrentDate; }
            // Besides storing the date, this resets both pickers to that day at midnight.
            set { SetCurrentDate(value); }
        }

        /// <summary>
        /// Reference day for every menu preset; the Load handler overwrites it with the current
        /// time at runtime, so a value assigned before loading is replaced here while the pickers
        /// keep the earlier setting.
        /// </summary>
        DateTime CurrentDate = DateTime.Now;

        /// <summary>
        /// 是否横向排列
        /// </summary> 
        [Description("可传入参数：是否为横向排列")]
        public bool _IsHorizontal
        {
            get { return IsHorizontal; }
            set { SetHorizontal(value); }
        }

        bool IsHorizontal = true;

        /// <summary>
        /// 日期改变事件
        /// </summary>
        public delegate void ValueChangeHanlder();

        /// <summary>
        /// 日期改变事件
        /// </summary>
        public event ValueChangeHanlder ValueChanged;

        private void FireValueChanged()
        {
            // Does nothing when no handler is attached.
            if (ValueChanged != null) ValueChanged();
        }

        public string _strBeginDate
        {
            get { return dtp_From.Value.ToString("yyyy-MM-dd"); }
        }

        public string _strEndDate
        {
            get { return dtp_To.Value.ToString("yyyy-MM-dd"); }
        }
        #endregion

        /// <summary>
        /// 构造器
        /// </summary>
        public DateInterval()
        {
            InitializeComponent();
            EndDate = BeginDate = CurrentDate = DateTime.Now;
            dtp_From.Value = dtp_To.Value = DateTime.Now;
        }

        private void DateInterval_Load(object sender, EventArgs e)
        {
            // Skips the clock reset while the control is shown in the designer.
            if (DesignMode)
            {
                return;
            }
            CurrentDate = DateTime.Now;
        }

        #region 日期设置

        /// <summary>
        /// 设置当前时间
        /// </summary>
        /// <param name="SetValue"></param>
        private void SetCurrentDate(DateTime SetValue)
        {
            CurrentDate = SetValue;
            // Formatting to "yyyy-MM-dd" and parsing back drops the time part, so a value at 15:30
            // becomes 00:00 of the same day.
            dtp_From.Value = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM-dd"));
            dtp_To.Value = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM-dd"));
        }
        #endregion

        #region 设置横向及竖向
        /// <summary>
        /// Gap in pixels between neighbouring child controls.
        /// </summary>
        int iEdge = 5;

        /// <summary>
        /// 设置横向及竖向
        /// </summary>
        /// <param name="SetValue"></param>
        private void SetHorizontal(bool SetValue)
        {
            IsHorizontal = SetValue;
            // Size limits are cleared first; otherwise the Width and Height assignments below
            // would be clamped to the old fixed size.
            this.MinimumSize = this.MaximumSize = new Size(0, 0);
            dtp_From.Anchor = lb_至.Anchor = dtp_To.Anchor = btn_Menu.Anchor = btn_日期区间.Anchor = AnchorStyles.None;
            if (IsHorizontal)
            {
                // With the designer sizes this gives 120+120+20+20+20+4×5 = 320, the same width
                // the designer sets.
                this.Width = dtp_From.Width + dtp_To.Width + lb_至.Width + btn_日期区间.Width + btn_Menu.Width + 4 * iEdge;
                this.Height = dtp_From.Height;
                dtp_From.Top = lb_至.Top = dtp_To.Top = btn_Menu.Top = btn_日期区间.Top = 0;
                dtp_From.Left = 0;
                lb_至.Left = dtp_From.Width + iEdge;
                dtp_To.Left = lb_至.Left + lb_至.Width + iEdge;
                btn_Menu.Left = dtp_To.Left + dtp_To.Width + iEdge;
                btn_日期区间.Left = btn_Menu.Left + btn_Menu.Width + iEdge;
                lb_至.Anchor = AnchorStyles.Left;
                dtp_From.Anchor = dtp_To.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                btn_Menu.Anchor = btn_日期区间.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }
            else
            {
                // Two rows: From and the range button on top, then the label, To and the menu
                // button, so width is 20+120+20+2×5 = 170 and height is twice a picker's height.
                this.Width = lb_至.Width + dtp_From.Width + btn_Menu.Width + 2 * iEdge;
                this.Height = dtp_From.Height * 2;
                dtp_From.Top = btn_日期区间.Top = 0;
                lb_至.Left = 0;
                dtp_From.Left = dtp_To.Left = lb_至.Width + iEdge;
                lb_至.Top = dtp_To.Top = btn_Menu.Top = dtp_From.Top + dtp_From.Height;
                btn_Menu.Left = btn_日期区间.Left = dtp_From.Left + dtp_From.Width + iEdge;
                lb_至.Anchor = AnchorStyles.Left;
                dtp_From.Anchor = dtp_To.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                btn_Menu.Anchor = btn_日期区间.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }
            // Pins the control to the computed size so it cannot be resized away from this layout.
            this.MinimumSize = this.MaximumSize = new Size(this.Width, this.Height);
        }

        #endregion

        #region 事件

        private void btn_Menu_Click(object sender, EventArgs e)
        {
            // Opens the preset menu just below the button.
            Menu_Main.Show(btn_Menu, new Point(0, btn_Menu.Height));
        }

        private void Menu_Main_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // First day of CurrentDate's month at midnight, used by the current-month and
            // last-month presets.
            DateTime dtMonthBegin = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM-01"));
            // Matches on each item's Text, which equals its name, so changing an item's Text stops
            // its preset from working.
            switch (e.ClickedItem.Text)
            {
                case "Menu_今天":
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM-dd"));
                    // The end is the current clock time, not the end of the day.
                    dtp_To.Value = DateTime.Now;
                    break;
                case "Menu_昨天":
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddDays(-1).ToString("yyyy-MM-dd"));
                    dtp_To.Value = Convert.ToDateTime(CurrentDate.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;
                case "Menu_前天":
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddDays(-2).ToString("yyyy-MM-dd"));
                    dtp_To.Value = Convert.ToDateTime(CurrentDate.AddDays(-2).ToString("yyyy-MM-dd"));
                    break;
                case "Menu_最近一周":
                    // Going back six days makes the range cover seven days including CurrentDate,
                    // e.g. the 10th gives a start on the 4th.
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddDays(-6d).ToString("yyyy-MM-dd"));
                    dtp_To.Value = DateTime.Now;
                    break;
                case "Menu_最近一月":
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddMonths(-1).ToString("yyyy-MM-dd"));
                    dtp_To.Value = DateTime.Now;
                    break;
                case "Menu_本月":
                    dtp_From.Value = dtMonthBegin;
                    dtp_To.Value = DateTime.Now;
                    break;
                case "Menu_上月":
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddMonths(-1).ToString("yyyy-MM-01"));
                    // The day before the first of the current month is the last day of the
                    // previous month, so CurrentDate in March gives Feb 1 to Feb 28 or 29.
                    dtp_To.Value = Convert.ToDateTime(dtMonthBegin.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;
            }
            // Keeps the mirror fields in step with the preset just applied.
            BeginDate = dtp_From.Value;
            EndDate = dtp_To.Value;
        }

        private void DateInterval_SizeChanged(object sender, EventArgs e)
        {
        }

        private void btn_日期区间_Click(object sender, EventArgs e)
        {
            FrmD_ChooseDays dlg = new FrmD_ChooseDays();

            #region 参数控制，使其能正确执行
            // The dialog gets the current range only if From is no earlier than the first day of
            // the month five months back and To is not in the future; for example, in July From
            // must be on or after Feb 1. Otherwise the dialog keeps its own defaults.
            if (dtp_From.Value >= Convert.ToDateTime((DateTime.Now.AddMonths(-5)).ToString("yyyy-MM")) && dtp_To.Value <= DateTime.Now)
            {
                dlg._dtFrom = dtp_From.Value;
                dlg._dtTo = dtp_To.Value;
            }
            // Cancelling leaves both pickers untouched.
            if (dlg.ShowDialog() == DialogResult.Cancel) return;
            dtp_From.Value = dlg._dtFrom;
            dtp_To.Value = dlg._dtTo;
            #endregion

        }
        #endregion

        private void Date_ValueChanged(object sender, EventArgs e)
        {
            // Re-raises a change from either picker as this control's ValueChanged event.
            FireValueChanged();
        }
    }
}
