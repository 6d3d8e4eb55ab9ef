/*
 * Static helpers on the FrmD_CustomerPay dialog. Most of them cast an object argument to one
 * WinForms or DotNetBar type and then read one property, write one property or subscribe one event
 * handler. The rest return a Color. The getters hand back a sub-object typed as object, and the
 * setters further down cast that object back, so styling one element is a get followed by one or
 * more sets. Examples of these getters are GetMonthCalendar, GetButtonDropDown, GetRowTemplate and
 * the background-style getters. No helper keeps state. Each cast is checked at run time: a wrong
 * type throws InvalidCastException, and a null target passes the cast but throws
 * NullReferenceException once its member is used. NoInlining keeps every helper a separate call
 * that the JIT does not fold into its caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;


using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

using Common;
using Frame;
using Frame.MyControls;


namespace Finance
{
	public partial class FrmD_CustomerPay : FrmBaseDialog
	{
		/// <summary>
		/// Builds an opaque color with alpha 255 from three components, each of which must lie in 0
		/// to 255. FromRgb(256, 0, 0) throws ArgumentException rather than clamping. The result is
		/// an unnamed Color, so Equals treats it as different from a named color such as the one
		/// GetRedColor returns, even when the channels match.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color FromRgb(int red, int green, int blue)
		{
			return Color.FromArgb(red, green, blue);
		}

		/// <summary>
		/// Returns the ItemStyle border color typed as object, so the caller must cast it before
		/// use. SetColorSchemePart accepts it only if it is a ColorEx.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetItemStyleBorderColor(object style)
		{
			return ((ItemStyle)style).BorderColor;
		}

		/// <summary>
		/// The argument must be a ColorEx. A boxed System.Drawing.Color fails the cast with
		/// InvalidCastException, because Color is a different type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColorSchemePart(object color, eColorSchemePart part)
		{
			((ColorEx)color).ColorSchemePart = part;
		}

		/// <summary>
		/// Works the same way as GetItemStyleBorderColor, but reads ForeColor and returns it as
		/// object for the caller to cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetItemStyleForeColor(object style)
		{
			return ((ItemStyle)style).ForeColor;
		}

		/// <summary>
		/// This helper does no range check on the angle, so the value reaches ItemStyle exactly as
		/// passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemStyleGradientAngle(object style, int angle)
		{
			((ItemStyle)style).GradientAngle = angle;
		}

		/// <summary>
		/// Anchor flags combine with bitwise OR. For example, AnchorStyles.Top | AnchorStyles.Right
		/// keeps the control a fixed distance from the top and right edges when the dialog resizes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAnchor(object control, AnchorStyles anchor)
		{
			((Control)control).Anchor = anchor;
		}

		/// <summary>
		/// The name must be a string or null, and any other object fails the cast. Because the
		/// parameter is object, the compiler cannot catch a wrong argument type here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object control, object name)
		{
			((Control)control).Name = (string)name;
		}

		/// <summary>
		/// Works only on a standard WinForms Label. A DotNetBar LabelX goes through
		/// SetLabelXTextAlignment instead, which takes StringAlignment rather than
		/// ContentAlignment.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelTextAlign(object label, ContentAlignment align)
		{
			((Label)label).TextAlign = align;
		}

		/// <summary>
		/// The four TextNumBox flag setters each write one member of Frame.TextNumBox and touch
		/// nothing else. They do not depend on each other and can run in any order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxAllowDown(object box, bool value)
		{
			((Frame.TextNumBox)box).allowDown = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxAllowEnter(object box, bool value)
		{
			((Frame.TextNumBox)box).allowEnter = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxAllowNegative(object box, bool value)
		{
			((Frame.TextNumBox)box).AllowNegative = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxAllowUp(object box, bool value)
		{
			((Frame.TextNumBox)box).allowUp = value;
		}

		/// <summary>
		/// Returns the Border of a TextBoxX as object so it can be handed to the ElementStyle
		/// setters below. Those setters cast it back to ElementStyle and throw if it is anything
		/// else.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTextBoxBorder(object textBox)
		{
			return ((TextBoxX)textBox).Border;
		}

		/// <summary>
		/// The class name must be a string or null, and a non-string argument fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetElementStyleClass(object style, object className)
		{
			((ElementStyle)style).Class = (string)className;
		}

		/// <summary>
		/// The helper does no check on the count, so a negative value reaches the TextNumBox
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxDecimalPlaces(object box, int places)
		{
			((Frame.TextNumBox)box).DecimalPlaces = places;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFocusHighlightEnabled(object textBox, bool value)
		{
			((TextBoxX)textBox).FocusHighlightEnabled = value;
		}

		/// <summary>
		/// The enum type is nested in Frame.TextNumBox, so the parameter is already typed and only
		/// the box itself is cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxCharInputControl(object box, Frame.TextNumBox.enum_字符输入控制 value)
		{
			((Frame.TextNumBox)box).Input_字符输入控制 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxInputType(object box, Frame.TextNumBox.enumInputType value)
		{
			((Frame.TextNumBox)box).InputType = value;
		}

		/// <summary>
		/// MaxLength is declared on TextBoxBase, so any TextBoxBase subclass passes the cast.
		/// TextBoxBase throws ArgumentOutOfRangeException for a negative length.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaxLength(object textBox, int length)
		{
			((TextBoxBase)textBox).MaxLength = length;
		}

		/// <summary>
		/// The handler must be a KeyEventHandler, and a delegate of another type with the same
		/// signature still fails the cast. Each call adds one more subscription, so two calls with
		/// the same handler run it twice per key press. A null handler leaves the event unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddKeyDownHandler(object control, object handler)
		{
			((Control)control).KeyDown += (KeyEventHandler)handler;
		}

		/// <summary>
		/// Add_Space, allowDown, allowEnter and allowUp are members of Common.MyComboBox. These
		/// four casts therefore fail on a plain ComboBox, while the setters that cast to ComboBox
		/// accept any ComboBox subclass.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboAddSpace(object combo, bool value)
		{
			((Common.MyComboBox)combo).Add_Space = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboAllowDown(object combo, bool value)
		{
			((Common.MyComboBox)combo).allowDown = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboAllowEnter(object combo, bool value)
		{
			((Common.MyComboBox)combo).allowEnter = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboAllowUp(object combo, bool value)
		{
			((Common.MyComboBox)combo).allowUp = value;
		}

		/// <summary>
		/// EnumContentType is already the parameter type, so only the combo is cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboContentType(object combo, EnumContentType contentType)
		{
			((Common.MyComboBox)combo).ContentType = contentType;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboDrawMode(object combo, DrawMode mode)
		{
			((ComboBox)combo).DrawMode = mode;
		}

		/// <summary>
		/// ComboBox rejects a DropDownHeight below 1 with ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboDropDownHeight(object combo, int height)
		{
			((ComboBox)combo).DropDownHeight = height;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboDropDownStyle(object combo, ComboBoxStyle style)
		{
			((ComboBox)combo).DropDownStyle = style;
		}

		/// <summary>
		/// FormattingEnabled is declared on ListControl, so list boxes pass this cast as well as
		/// combo boxes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormattingEnabled(object listControl, bool value)
		{
			((ListControl)listControl).FormattingEnabled = value;
		}

		/// <summary>
		/// When IntegralHeight is true, the list portion is sized to whole items so that no item is
		/// shown cut off at the bottom.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboIntegralHeight(object combo, bool value)
		{
			((ComboBox)combo).IntegralHeight = value;
		}

		/// <summary>
		/// ComboBox rejects an ItemHeight below 1 with ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboItemHeight(object combo, int height)
		{
			((ComboBox)combo).ItemHeight = height;
		}

		/// <summary>
		/// The same subscription rules as AddKeyDownHandler apply, except the delegate must be an
		/// EventHandler. Repeated calls stack, and a null handler changes nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddSelectedIndexChangedHandler(object combo, object handler)
		{
			((ComboBox)combo).SelectedIndexChanged += (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowEmptyState(object input, bool value)
		{
			((DateTimeInput)input).AllowEmptyState = value;
		}

		/// <summary>
		/// Casts to VisualControlBase, so any control deriving from it is accepted. The returned
		/// style is typed as object for the style setters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEditorBackgroundStyle(object control)
		{
			return ((VisualControlBase)control).BackgroundStyle;
		}

		/// <summary>
		/// Returns the drop-down button settings of a DateTimeInput as object. SetButtonShortcut
		/// and SetButtonVisible cast their argument to InputButtonSettings.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetButtonDropDown(object input)
		{
			return ((DateTimeInput)input).ButtonDropDown;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonShortcut(object button, eShortcut shortcut)
		{
			((InputButtonSettings)button).Shortcut = shortcut;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonVisible(object button, bool value)
		{
			((InputButtonSettings)button).Visible = value;
		}

		/// <summary>
		/// The format string is passed on unchanged, and a non-string fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCustomFormat(object input, object format)
		{
			((DateTimeInput)input).CustomFormat = (string)format;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDateFormat(object input, eDateTimePickerFormat format)
		{
			((DateTimeInput)input).Format = format;
		}

		/// <summary>
		/// The calendar setters below all cast to MonthCalendarItem, while
		/// GetCalendarBackgroundStyle casts to CalendarBase instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMonthCalendar(object input)
		{
			return ((DateTimeInput)input).MonthCalendar;
		}

		/// <summary>
		/// The dates must arrive as a DateTime[], so a List&lt;DateTime&gt; or any other collection
		/// fails the cast. A null array passes the cast and is assigned as it is.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAnnuallyMarkedDates(object calendar, object dates)
		{
			((MonthCalendarItem)calendar).AnnuallyMarkedDates = (DateTime[])dates;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCalendarBackgroundStyle(object calendar)
		{
			return ((CalendarBase)calendar).BackgroundStyle;
		}

		/// <summary>
		/// SystemColors values follow the Windows color settings, so the returned color can differ
		/// between machines. Nothing is cast here, so this getter and the other SystemColors
		/// getters cannot throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWindowColor()
		{
			return SystemColors.Window;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetElementStyleBackColor(object style, Color color)
		{
			((ElementStyle)style).BackColor = color;
		}

		/// <summary>
		/// CommandsBackgroundStyle and NavigationBackgroundStyle are separate style objects on the
		/// same MonthCalendarItem. Each is fetched by its own getter and styled on its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCommandsBackgroundStyle(object calendar)
		{
			return ((MonthCalendarItem)calendar).CommandsBackgroundStyle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackColor2SchemePart(object style, eColorSchemePart part)
		{
			((ElementStyle)style).BackColor2SchemePart = part;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackColorGradientAngle(object style, int angle)
		{
			((ElementStyle)style).BackColorGradientAngle = angle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackColorSchemePart(object style, eColorSchemePart part)
		{
			((ElementStyle)style).BackColorSchemePart = part;
		}

		/// <summary>
		/// Border type, color scheme part and width are three separate ElementStyle properties. The
		/// top border is set through three separate helpers, one call each.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderTop(object style, eStyleBorderType borderType)
		{
			((ElementStyle)style).BorderTop = borderType;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderTopColorSchemePart(object style, eColorSchemePart part)
		{
			((ElementStyle)style).BorderTopColorSchemePart = part;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderTopWidth(object style, int width)
		{
			((ElementStyle)style).BorderTopWidth = width;
		}

		/// <summary>
		/// DisplayMonth is typed as DateTime, so only the calendar is cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDisplayMonth(object calendar, DateTime month)
		{
			((MonthCalendarItem)calendar).DisplayMonth = month;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMarkedDates(object calendar, object dates)
		{
			((MonthCalendarItem)calendar).MarkedDates = (DateTime[])dates;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMonthlyMarkedDates(object calendar, object dates)
		{
			((MonthCalendarItem)calendar).MonthlyMarkedDates = (DateTime[])dates;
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

		/// <summary>
		/// Weekly marks use DayOfWeek[], not DateTime[] like the other mark setters, so passing a
		/// date array here fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWeeklyMarkedDays(object calendar, object days)
		{
			((MonthCalendarItem)calendar).WeeklyMarkedDays = (DayOfWeek[])days;
		}

		/// <summary>
		/// The target must derive from PopupItemControl, and the style comes in already typed as
		/// eDotNetBarStyle.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPopupStyle(object control, eDotNetBarStyle style)
		{
			((PopupItemControl)control).Style = style;
		}

		/// <summary>
		/// Reads BackgroundStyle through BaseItemControl, which is a different base class from the
		/// one GetEditorBackgroundStyle casts to. The getter has to match the control's base class
		/// or the cast throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetItemControlBackgroundStyle(object control)
		{
			return ((BaseItemControl)control).BackgroundStyle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderBottom(object style, eStyleBorderType borderType)
		{
			((ElementStyle)style).BorderBottom = borderType;
		}

		/// <summary>
		/// The bottom-border color is a fixed Color, unlike the top-border color, which is set
		/// through a color scheme part.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderBottomColor(object style, Color color)
		{
			((ElementStyle)style).BorderBottomColor = color;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderBottomWidth(object style, int width)
		{
			((ElementStyle)style).BorderBottomWidth = width;
		}

		/// <summary>
		/// The target is cast to LableLine, spelled exactly like that, and the color is stored as
		/// given.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLineColor(object line, Color color)
		{
			((LableLine)line).LineColor = color;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetRedColor()
		{
			return Color.Red;
		}

		/// <summary>
		/// ForeColor is an ambient property: child controls that have not set their own ForeColor
		/// take the parent's value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetForeColor(object control, Color color)
		{
			((Control)control).ForeColor = color;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelXTextAlignment(object label, StringAlignment alignment)
		{
			((LabelX)label).TextAlignment = alignment;
		}

		/// <summary>
		/// With AllowUserToAddRows false, the grid shows no blank new-row line at the bottom.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToAddRows(object grid, bool value)
		{
			((DataGridView)grid).AllowUserToAddRows = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToDeleteRows(object grid, bool value)
		{
			((DataGridView)grid).AllowUserToDeleteRows = value;
		}

		/// <summary>
		/// The cell-style setters change the style object they receive. That style takes effect
		/// once it is assigned, for example through SetDefaultCellStyle or
		/// SetColumnHeadersDefaultCellStyle.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleAlignment(object cellStyle, DataGridViewContentAlignment alignment)
		{
			((DataGridViewCellStyle)cellStyle).Alignment = alignment;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetControlColor()
		{
			return SystemColors.Control;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleBackColor(object cellStyle, Color color)
		{
			((DataGridViewCellStyle)cellStyle).BackColor = color;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleFont(object cellStyle, object font)
		{
			((DataGridViewCellStyle)cellStyle).Font = (Font)font;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWindowTextColor()
		{
			return SystemColors.WindowText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleForeColor(object cellStyle, Color color)
		{
			((DataGridViewCellStyle)cellStyle).ForeColor = color;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetHighlightColor()
		{
			return SystemColors.Highlight;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleSelectionBackColor(object cellStyle, Color color)
		{
			((DataGridViewCellStyle)cellStyle).SelectionBackColor = color;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetHighlightTextColor()
		{
			return SystemColors.HighlightText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleSelectionForeColor(object cellStyle, Color color)
		{
			((DataGridViewCellStyle)cellStyle).SelectionForeColor = color;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleWrapMode(object cellStyle, DataGridViewTriState mode)
		{
			((DataGridViewCellStyle)cellStyle).WrapMode = mode;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersDefaultCellStyle(object grid, object cellStyle)
		{
			((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)cellStyle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode)
		{
			((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
		}

		/// <summary>
		/// Adds the columns in array order. Array covariance lets an array of a derived column
		/// type, such as DataGridViewTextBoxColumn[], pass the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddColumnRange(object columns, object range)
		{
			((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetControlTextColor()
		{
			return SystemColors.ControlText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDefaultCellStyle(object grid, object cellStyle)
		{
			((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)cellStyle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEditMode(object grid, DataGridViewEditMode mode)
		{
			((DataGridView)grid).EditMode = mode;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridColor(object grid, Color color)
		{
			((DataGridView)grid).GridColor = color;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMultiSelect(object grid, bool value)
		{
			((DataGridView)grid).MultiSelect = value;
		}

		/// <summary>
		/// The grid throws ArgumentOutOfRangeException for a row-header width outside the range it
		/// accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowHeadersWidth(object grid, int width)
		{
			((DataGridView)grid).RowHeadersWidth = width;
		}

		/// <summary>
		/// RowTemplate is the row the grid copies when it creates new rows. Calling SetRowHeight on
		/// the returned object therefore changes rows added afterwards, not rows already present.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowTemplate(object grid)
		{
			return ((DataGridView)grid).RowTemplate;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowHeight(object row, int height)
		{
			((DataGridViewRow)row).Height = height;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectionMode(object grid, DataGridViewSelectionMode mode)
		{
			((DataGridView)grid).SelectionMode = mode;
		}

		/// <summary>
		/// With StandardTab false, Tab moves between cells. With it true, Tab moves focus to the
		/// next control.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStandardTab(object grid, bool value)
		{
			((DataGridView)grid).StandardTab = value;
		}

		/// <summary>
		/// The handler must be a DataGridViewCellEventHandler. CellValidated and CellValueChanged
		/// share that delegate type, so the same handler object can be passed to either, and each
		/// call adds one more subscription.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCellValidatedHandler(object grid, object handler)
		{
			((DataGridView)grid).CellValidated += (DataGridViewCellEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCellValueChangedHandler(object grid, object handler)
		{
			((DataGridView)grid).CellValueChanged += (DataGridViewCellEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddEnterHandler(object control, object handler)
		{
			((Control)control).Enter += (EventHandler)handler;
		}

		/// <summary>
		/// DataPropertyName binds the column to the data-source field with that name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataPropertyName(object column, object propertyName)
		{
			((DataGridViewColumn)column).DataPropertyName = (string)propertyName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetHeaderText(object column, object text)
		{
			((DataGridViewColumn)column).HeaderText = (string)text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnName(object column, object name)
		{
			((DataGridViewColumn)column).Name = (string)name;
		}

		/// <summary>
		/// DataGridViewBand is the shared base of DataGridViewRow and DataGridViewColumn, so this
		/// setter and SetBandVisible accept either a row or a column.
		/// </summary>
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

		/// <summary>
		/// DataGridViewColumn throws ArgumentOutOfRangeException if the width is below the column's
		/// MinimumWidth.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnWidth(object column, int width)
		{
			((DataGridViewColumn)column).Width = width;
		}
	}
}
