using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Drawing;
using DevComponents.Editors;
using Common;
using DevComponents.Editors.DateTimeAdv;
using Frame;
namespace Stock
{
    partial class Frm_智能采购计划 : Frame.FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlClick(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).Click += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAddSpace(object combo, bool value)
        {
            ((MyComboBox)combo).Add_Space = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(object combo, bool value)
        {
            ((MyComboBox)combo).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(object combo, bool value)
        {
            ((MyComboBox)combo).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(object combo, bool value)
        {
            ((MyComboBox)combo).allowUp = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(object combo, EnumContentType value)
        {
            ((MyComboBox)combo).ContentType = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDrawMode(object combo, DrawMode value)
        {
            ((System.Windows.Forms.ComboBox)combo).DrawMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDropDownStyle(object combo, ComboBoxStyle value)
        {
            ((System.Windows.Forms.ComboBox)combo).DropDownStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object listControl, bool value)
        {
            ((ListControl)listControl).FormattingEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemHeight(object combo, int value)
        {
            ((System.Windows.Forms.ComboBox)combo).ItemHeight = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object combo, object value)
        {
            ((MyComboBox)combo).option = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowDown(object numBox, bool value)
        {
            ((TextNumBox)numBox).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowEnter(object numBox, bool value)
        {
            ((TextNumBox)numBox).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowNegative(object numBox, bool value)
        {
            ((TextNumBox)numBox).AllowNegative = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowUp(object numBox, bool value)
        {
            ((TextNumBox)numBox).allowUp = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object textBox)
        {
            return ((TextBoxX)textBox).Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object style, object value)
        {
            ((ElementStyle)style).Class = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxDecimalPlaces(object numBox, int value)
        {
            ((TextNumBox)numBox).DecimalPlaces = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object textBox, bool value)
        {
            ((TextBoxX)textBox).FocusHighlightEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object control, ImeMode value)
        {
            ((System.Windows.Forms.Control)control).ImeMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxCharInputControl(object numBox, TextNumBox.enum_字符输入控制 value)
        {
            ((TextNumBox)numBox).Input_字符输入控制 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxInputType(object numBox, TextNumBox.enumInputType value)
        {
            ((TextNumBox)numBox).InputType = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(object textBox, int value)
        {
            ((TextBoxBase)textBox).MaxLength = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object control, Color value)
        {
            ((System.Windows.Forms.Control)control).BackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemControlBackgroundStyle(object itemControl)
        {
            return ((BaseItemControl)itemControl).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottom(object style, eStyleBorderType value)
        {
            ((ElementStyle)style).BorderBottom = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottomColor(object style, Color value)
        {
            ((ElementStyle)style).BorderBottomColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottomWidth(object style, int value)
        {
            ((ElementStyle)style).BorderBottomWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLableLineColor(object lableLine, Color value)
        {
            ((Frame.MyControls.LableLine)lableLine).LineColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object listControl, object value)
        {
            ((ListControl)listControl).DisplayMember = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboExItems(object combo)
        {
            return ((ComboBoxEx)combo).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboItems(object items, object values)
        {
            ((System.Windows.Forms.ComboBox.ObjectCollection)items).AddRange((object[])values);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboExStyle(object combo, eDotNetBarStyle value)
        {
            ((ComboBoxEx)combo).Style = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemText(object item, object value)
        {
            ((ComboItem)item).Text = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabSelectedIndex(object tabControl, int value)
        {
            ((System.Windows.Forms.TabControl)tabControl).SelectedIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageLocation(object tabPage, Point value)
        {
            ((System.Windows.Forms.TabPage)tabPage).Location = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object control, System.Windows.Forms.Padding value)
        {
            ((System.Windows.Forms.Control)control).Padding = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageTabIndex(object tabPage, int value)
        {
            ((System.Windows.Forms.TabPage)tabPage).TabIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageUseVisualStyleBackColor(object tabPage, bool value)
        {
            ((System.Windows.Forms.TabPage)tabPage).UseVisualStyleBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object control, object value)
        {
            ((System.Windows.Forms.Control)control).Font = (Font)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateAllowEmptyState(object dateInput, bool value)
        {
            ((DateTimeInput)dateInput).AllowEmptyState = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetVisualControlBackgroundStyle(object visualControl)
        {
            return ((VisualControlBase)visualControl).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateButtonDropDown(object dateInput)
        {
            return ((DateTimeInput)dateInput).ButtonDropDown;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonShortcut(object buttonSettings, eShortcut value)
        {
            ((InputButtonSettings)buttonSettings).Shortcut = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonSettingsVisible(object buttonSettings, bool value)
        {
            ((InputButtonSettings)buttonSettings).Visible = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateCustomFormat(object dateInput, object value)
        {
            ((DateTimeInput)dateInput).CustomFormat = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateFormat(object dateInput, eDateTimePickerFormat value)
        {
            ((DateTimeInput)dateInput).Format = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateMonthCalendar(object dateInput)
        {
            return ((DateTimeInput)dateInput).MonthCalendar;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnnuallyMarkedDates(object calendar, object value)
        {
            ((MonthCalendarItem)calendar).AnnuallyMarkedDates = (DateTime[])value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarBackgroundStyle(object calendar)
        {
            return ((CalendarBase)calendar).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColor(object style, Color value)
        {
            ((ElementStyle)style).BackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCommandsBackgroundStyle(object calendar)
        {
            return ((MonthCalendarItem)calendar).CommandsBackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColor2SchemePart(object style, eColorSchemePart value)
        {
            ((ElementStyle)style).BackColor2SchemePart = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColorGradientAngle(object style, int value)
        {
            ((ElementStyle)style).BackColorGradientAngle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColorSchemePart(object style, eColorSchemePart value)
        {
            ((ElementStyle)style).BackColorSchemePart = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderTop(object style, eStyleBorderType value)
        {
            ((ElementStyle)style).BorderTop = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderTopColorSchemePart(object style, eColorSchemePart value)
        {
            ((ElementStyle)style).BorderTopColorSchemePart = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderTopWidth(object style, int value)
        {
            ((ElementStyle)style).BorderTopWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMonth(object calendar, DateTime value)
        {
            ((MonthCalendarItem)calendar).DisplayMonth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMarkedDates(object calendar, object value)
        {
            ((MonthCalendarItem)calendar).MarkedDates = (DateTime[])value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMonthlyMarkedDates(object calendar, object value)
        {
            ((MonthCalendarItem)calendar).MonthlyMarkedDates = (DateTime[])value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNavigationBackgroundStyle(object calendar)
        {
            return ((MonthCalendarItem)calendar).NavigationBackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTodayButtonVisible(object calendar, bool value)
        {
            ((MonthCalendarItem)calendar).TodayButtonVisible = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWeeklyMarkedDays(object calendar, object value)
        {
            ((MonthCalendarItem)calendar).WeeklyMarkedDays = (DayOfWeek[])value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupItemControlStyle(object itemControl, eDotNetBarStyle value)
        {
            ((PopupItemControl)itemControl).Style = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object cellStyle, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)cellStyle).Alignment = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGradientActiveCaptionColor()
        {
            return SystemColors.GradientActiveCaption;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object cellStyle, Color value)
        {
            ((DataGridViewCellStyle)cellStyle).BackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object cellStyle, object value)
        {
            ((DataGridViewCellStyle)cellStyle).Font = (Font)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object cellStyle, Color value)
        {
            ((DataGridViewCellStyle)cellStyle).ForeColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object cellStyle, Color value)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object cellStyle, Color value)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionForeColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object cellStyle, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)cellStyle).WrapMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersDefaultCellStyle(object grid, object value)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object columns, object value)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object grid, object value)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object grid, Color value)
        {
            ((DataGridView)grid).GridColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridHighlightSelectedColumnHeaders(object grid, bool value)
        {
            ((DataGridViewX)grid).HighlightSelectedColumnHeaders = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersVisible(object grid, bool value)
        {
            ((DataGridView)grid).RowHeadersVisible = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersWidth(object grid, int value)
        {
            ((DataGridView)grid).RowHeadersWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object row, int value)
        {
            ((DataGridViewRow)row).Height = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object grid, DataGridViewSelectionMode value)
        {
            ((DataGridView)grid).SelectionMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridCellMouseDoubleClick(object grid, object handler)
        {
            ((DataGridView)grid).CellMouseDoubleClick += (DataGridViewCellMouseEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object column, object value)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object column, object value)
        {
            ((DataGridViewColumn)column).HeaderText = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object column, object value)
        {
            ((DataGridViewColumn)column).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object cellStyle, object value)
        {
            ((DataGridViewCellStyle)cellStyle).Format = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object band, object value)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)value;
        }
    }
}
