// Stand-in for DevComponents DotNetBar (namespaces DevComponents.Editors and
// DevComponents.Editors.DateTimeAdv): input controls derived from the Windows Forms ones
// (NumericUpDown, DateTimePicker, MonthCalendar), with only the members the program's code uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>Item of a ComboBoxEx; the list shows its Text.</summary>
    public class ComboItem
    {
        public ComboItem() { }
        public ComboItem(string text) { Text = text; }
        public string Text { get; set; } = "";
        public string Name { get; set; }
        public object Tag { get; set; }
        public object Value { get; set; }
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public StringAlignment TextAlignment { get; set; }
        public StringAlignment TextLineAlignment { get; set; }
        public override string ToString() { return Text; }
    }

    public enum eDateTimePickerFormat { Long, Short, Time, Custom }

    /// <summary>What the input controls share.</summary>
    public interface VisualControlBase
    {
        ElementStyle BackgroundStyle { get; }
        bool FocusHighlightEnabled { get; set; }
    }

    /// <summary>Settings of a button shown inside an input control.</summary>
    public class InputButtonSettings
    {
        public bool Visible { get; set; }
        public bool Checked { get; set; }
        public bool AutoRepeatButton { get; set; }
        public eShortcut Shortcut { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public Color Color { get; set; }
    }

    /// <summary>Numeric input on a NumericUpDown.</summary>
    public abstract class NumericInputBase : NumericUpDown, VisualControlBase
    {
        protected NumericInputBase()
        {
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
        }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool AllowEmptyState { get; set; }
        public bool AutoOverwrite { get; set; }
        public bool FreeTextEntryMode { get; set; }
        public bool ShowUpDown { get; set; }
        public bool FocusHighlightEnabled { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
    }

    public class IntegerInput : NumericInputBase
    {
        public new int Value { get { return (int)base.Value; } set { base.Value = value; } }
        public int MinValue { get { return (int)Math.Max(Minimum, int.MinValue); } set { Minimum = value; } }
        public int MaxValue { get { return (int)Math.Min(Maximum, int.MaxValue); } set { Maximum = value; } }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>Styles and marked dates of a calendar.</summary>
    public class CalendarBase
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>The drop-down calendar of a DateTimeInput: holds what is set on it.</summary>
    public class MonthCalendarItem : CalendarBase
    {
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle DayHeadersBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle DaysBackgroundStyle { get; } = new ElementStyle();
        public DateTime[] AnnuallyMarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MonthlyMarkedDates { get; set; } = new DateTime[0];
        public DayOfWeek[] WeeklyMarkedDays { get; set; } = new DayOfWeek[0];
        public DateTime DisplayMonth { get; set; }
        public Size CalendarDimensions { get; set; } = new Size(1, 1);
        public bool TodayButtonVisible { get; set; }
        public MonthCalendarItem MonthItem { get; set; }
    }

    /// <summary>Date input on a DateTimePicker.</summary>
    public class DateTimeInput : DateTimePicker, VisualControlBase, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public DateTimeInput() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();
        public bool AllowEmptyState { get; set; }
        public bool FocusHighlightEnabled { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool IsPopupCalendarOpen { get; set; }

        /// <summary>The value in the format shown (also before the control is on screen); setting it takes
        /// any date text the culture can parse.</summary>
        public override string Text
        {
            get
            {
                if (ShowCheckBox && !Checked) return "";
                switch (base.Format)
                {
                    case DateTimePickerFormat.Short: return Value.ToShortDateString();
                    case DateTimePickerFormat.Time: return Value.ToLongTimeString();
                    case DateTimePickerFormat.Custom: return Value.ToString(CustomFormat ?? "");
                    default: return Value.ToLongDateString();
                }
            }
            set
            {
                if (!string.IsNullOrEmpty(value) && DateTime.TryParse(value, out DateTime date)) Value = date;
                else base.Text = value;
            }
        }

        public new eDateTimePickerFormat Format
        {
            get
            {
                switch (base.Format)
                {
                    case DateTimePickerFormat.Short: return eDateTimePickerFormat.Short;
                    case DateTimePickerFormat.Time: return eDateTimePickerFormat.Time;
                    case DateTimePickerFormat.Custom: return eDateTimePickerFormat.Custom;
                    default: return eDateTimePickerFormat.Long;
                }
            }
            set
            {
                switch (value)
                {
                    case eDateTimePickerFormat.Short: base.Format = DateTimePickerFormat.Short; break;
                    case eDateTimePickerFormat.Time: base.Format = DateTimePickerFormat.Time; break;
                    case eDateTimePickerFormat.Custom: base.Format = DateTimePickerFormat.Custom; break;
                    default: base.Format = DateTimePickerFormat.Long; break;
                }
            }
        }
    }

    public enum eDayPaintParts { None, Background, Text, All }

    /// <summary>A day cell of a calendar.</summary>
    public class DayLabel
    {
        public DateTime Date { get; set; }
        public bool TrackMouse { get; set; } = true;
    }

    public class DayPaintEventArgs : EventArgs
    {
        public eDayPaintParts RenderParts { get; set; } = eDayPaintParts.All;
        public void PaintBackground() { }
        public void PaintText(Color color) { }
    }

    public delegate void DayPaintEventHandler(object sender, DayPaintEventArgs e);

    /// <summary>Month calendar on the Windows Forms one; marked dates are shown bold.</summary>
    public class MonthCalendarAdv : MonthCalendar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool MultiSelect { get; set; }
        public DateTime DisplayMonth { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; } = new DayOfWeek[0];
        public DateTime[] MarkedDates { get { return BoldedDates; } set { BoldedDates = value; } }
        public DateTime[] AnnuallyMarkedDates { get { return AnnuallyBoldedDates; } set { AnnuallyBoldedDates = value; } }
        public DateTime[] MonthlyMarkedDates { get { return MonthlyBoldedDates; } set { MonthlyBoldedDates = value; } }
        public event DayPaintEventHandler PaintLabel;
        // A date outside the calendar's range (callers hand DateTime.MinValue for "no date")
        // leaves the selection as it is, where MonthCalendar would throw.
        public new DateTime SelectionStart { get { return base.SelectionStart; } set { if (value >= MinDate && value <= MaxDate) base.SelectionStart = value; } }
        public new DateTime SelectionEnd { get { return base.SelectionEnd; } set { if (value >= MinDate && value <= MaxDate) base.SelectionEnd = value; } }
    }
}
