/*
 * Static helpers apply a single property, event subscription or collection addition to a WinForms
 * or DevComponents control, grid column, tool strip item, style or calendar. Each target is passed
 * as object, so form setup code can configure grids, tool strips, date inputs, combo boxes and
 * number boxes one call at a time. Each method casts its object arguments to the concrete control,
 * style, array or delegate type and then does one assignment, one +=, or one AddRange. An argument
 * of the wrong type throws InvalidCastException, and a null target throws NullReferenceException
 * once its member is touched. The Get methods return colors, resources, calendars and style
 * objects that callers can pass to the matching Set methods, for example GetMonthCalendar into the
 * calendar setters. No state is kept here; every change lives in the object it was applied to.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// The range must be a real array whose element type is DataGridViewColumn or a subclass.
        /// Array covariance lets a DataGridViewTextBoxColumn[] pass the cast, but a List of columns
        /// throws InvalidCastException. Columns join the collection in array order, which sets
        /// their initial display order.
        /// </summary>
        internal static void AddColumnRange(object columns, object range)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        }

        /// <summary>
        /// Returns the system ControlText color rather than a fixed RGB value, so text drawn with
        /// it follows the user's Windows color scheme.
        /// </summary>
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// Cell styles set on a column, row or single cell take priority over this grid-wide
        /// default, so it acts as the fallback for any cell without its own style.
        /// </summary>
        internal static void SetGridDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// The mode decides when a cell starts editing; for example EditOnEnter begins as soon as a
        /// cell gets focus, while EditProgrammatically leaves it entirely to code.
        /// </summary>
        internal static void SetGridEditMode(object grid, DataGridViewEditMode mode)
        {
            ((DataGridView)grid).EditMode = mode;
        }

        internal static void SetGridColor(object grid, Color color)
        {
            ((DataGridView)grid).GridColor = color;
        }

        /// <summary>
        /// With false, the user can select only one cell, row or column at a time; a new selection
        /// clears the previous one.
        /// </summary>
        internal static void SetGridMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        /// <summary>
        /// Like GetControlTextColor, returns a system color that tracks the Windows theme instead
        /// of a fixed value.
        /// </summary>
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        /// <summary>
        /// Affects only the row header cells at the left edge of the grid, not the data cells.
        /// </summary>
        internal static void SetRowHeadersDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetRowHeadersWidth(object grid, int width)
        {
            ((DataGridView)grid).RowHeadersWidth = width;
        }

        internal static void SetRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        /// <summary>
        /// The handler must already be a DataGridViewCellEventHandler. A delegate of another type
        /// with the same signature, such as EventHandler&lt;DataGridViewCellEventArgs&gt;, fails
        /// the cast. This holds for every Add…Handler helper here, and each call adds another
        /// subscription, so registering one handler twice makes it run twice per event.
        /// </summary>
        internal static void AddCellEndEditHandler(object grid, object handler)
        {
            ((DataGridView)grid).CellEndEdit += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddCellEnterHandler(object grid, object handler)
        {
            ((DataGridView)grid).CellEnter += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddCellLeaveHandler(object grid, object handler)
        {
            ((DataGridView)grid).CellLeave += (DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// Takes DataGridViewCellMouseEventHandler rather than the plain cell handler, because the
        /// mouse events pass button and position data in their arguments.
        /// </summary>
        internal static void AddCellMouseDownHandler(object grid, object handler)
        {
            ((DataGridView)grid).CellMouseDown += (DataGridViewCellMouseEventHandler)handler;
        }

        internal static void AddCellMouseUpHandler(object grid, object handler)
        {
            ((DataGridView)grid).CellMouseUp += (DataGridViewCellMouseEventHandler)handler;
        }

        internal static void AddCellValidatedHandler(object grid, object handler)
        {
            ((DataGridView)grid).CellValidated += (DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// A CellValidating handler can set Cancel on its arguments to reject the entered value and
        /// keep the user in the cell. CellValidated is raised only when validation was not
        /// cancelled.
        /// </summary>
        internal static void AddCellValidatingHandler(object grid, object handler)
        {
            ((DataGridView)grid).CellValidating += (DataGridViewCellValidatingEventHandler)handler;
        }

        internal static void AddCellValueChangedHandler(object grid, object handler)
        {
            ((DataGridView)grid).CellValueChanged += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddColumnWidthChangedHandler(object grid, object handler)
        {
            ((DataGridView)grid).ColumnWidthChanged += (DataGridViewColumnEventHandler)handler;
        }

        /// <summary>
        /// DataError is raised when the grid cannot format, parse or commit a cell value.
        /// Subscribing a handler replaces the grid's default error dialog.
        /// </summary>
        internal static void AddDataErrorHandler(object grid, object handler)
        {
            ((DataGridView)grid).DataError += (DataGridViewDataErrorEventHandler)handler;
        }

        /// <summary>
        /// The event hands over the editing control, such as the TextBox hosted in a text cell, so
        /// a handler can hook that control's own key or text events while the cell is edited.
        /// </summary>
        internal static void AddEditingControlShowingHandler(object grid, object handler)
        {
            ((DataGridView)grid).EditingControlShowing += (DataGridViewEditingControlShowingEventHandler)handler;
        }

        /// <summary>
        /// Uses the general ScrollEventHandler, since the grid's Scroll event carries
        /// ScrollEventArgs like a scroll bar does.
        /// </summary>
        internal static void AddGridScrollHandler(object grid, object handler)
        {
            ((DataGridView)grid).Scroll += (ScrollEventHandler)handler;
        }

        /// <summary>
        /// Names the data source field or property whose value fills this column when the grid is
        /// bound.
        /// </summary>
        internal static void SetColumnDataPropertyName(object column, object name)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)name;
        }

        internal static void SetColumnHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }

        /// <summary>
        /// Requires a DataGridViewTextBoxColumn; a button column or a plain DataGridViewColumn
        /// makes the cast throw. The limit caps how many characters the user can type into the
        /// column's cells.
        /// </summary>
        internal static void SetTextColumnMaxInputLength(object column, int length)
        {
            ((DataGridViewTextBoxColumn)column).MaxInputLength = length;
        }

        /// <summary>
        /// The Name is the key for finding the column in the column collection by name, separate
        /// from the header text shown to the user.
        /// </summary>
        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// Also restricted to text box columns. NotSortable stops header clicks from sorting, while
        /// Automatic sorts on click.
        /// </summary>
        internal static void SetTextColumnSortMode(object column, DataGridViewColumnSortMode mode)
        {
            ((DataGridViewTextBoxColumn)column).SortMode = mode;
        }

        internal static void SetColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        /// <summary>
        /// Accepts any DataGridViewBand, so the same helper styles either a column or a row.
        /// </summary>
        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetColumnMinimumWidth(object column, int width)
        {
            ((DataGridViewColumn)column).MinimumWidth = width;
        }

        /// <summary>
        /// Fill makes the column share the grid's leftover width with the other Fill columns in
        /// proportion to their fill weights. Other modes size it from its content or header
        /// instead.
        /// </summary>
        internal static void SetColumnAutoSizeMode(object column, DataGridViewAutoSizeColumnMode mode)
        {
            ((DataGridViewColumn)column).AutoSizeMode = mode;
        }

        /// <summary>
        /// Weights are relative: two Fill columns with weights 100 and 50 split 300 spare pixels
        /// into 200 and 100, subject to their minimum widths. A weight of zero or less is rejected
        /// by the grid.
        /// </summary>
        internal static void SetColumnFillWeight(object column, float weight)
        {
            ((DataGridViewColumn)column).FillWeight = weight;
        }

        /// <summary>
        /// Takes a .NET format string; for example "N2" shows the value 1234.5 as 1,234.50 under an
        /// en-US culture.
        /// </summary>
        internal static void SetCellStyleFormat(object style, object format)
        {
            ((DataGridViewCellStyle)style).Format = (string)format;
        }

        /// <summary>
        /// Also takes any band. NotSet defers to the grid-wide setting, while True or False
        /// overrides it for that one row or column.
        /// </summary>
        internal static void SetBandResizable(object band, DataGridViewTriState value)
        {
            ((DataGridViewBand)band).Resizable = value;
        }

        internal static void SetButtonColumnText(object column, object text)
        {
            ((DataGridViewButtonColumn)column).Text = (string)text;
        }

        /// <summary>
        /// The tooltip appears when the pointer rests on the column header.
        /// </summary>
        internal static void SetColumnToolTipText(object column, object text)
        {
            ((DataGridViewColumn)column).ToolTipText = (string)text;
        }

        /// <summary>
        /// When true, every button cell shows the column Text set by SetButtonColumnText instead of
        /// its own cell value.
        /// </summary>
        internal static void SetUseColumnTextForButtonValue(object column, bool value)
        {
            ((DataGridViewButtonColumn)column).UseColumnTextForButtonValue = value;
        }

        internal static void SetPopupItemControlStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.PopupItemControl)control).Style = style;
        }

        /// <summary>
        /// As with AddColumnRange, the range must be an array; a ToolStripMenuItem[] passes the
        /// ToolStripItem[] cast by covariance.
        /// </summary>
        internal static void AddToolStripItemRange(object items, object range)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])range);
        }

        /// <summary>
        /// An Opening handler can set Cancel on its CancelEventArgs to keep the drop-down from
        /// showing.
        /// </summary>
        internal static void AddDropDownOpeningHandler(object dropDown, object handler)
        {
            ((ToolStripDropDown)dropDown).Opening += (CancelEventHandler)handler;
        }

        /// <summary>
        /// The Name is the key for finding the item in its collection by name; it is not displayed.
        /// </summary>
        internal static void SetToolStripItemName(object item, object name)
        {
            ((ToolStripItem)item).Name = (string)name;
        }

        internal static void SetToolStripItemSize(object item, Size size)
        {
            ((ToolStripItem)item).Size = size;
        }

        internal static void SetToolStripItemText(object item, object text)
        {
            ((ToolStripItem)item).Text = (string)text;
        }

        /// <summary>
        /// Color.Transparent has an alpha of 0, so a control that supports transparent backgrounds
        /// shows its parent's background through it.
        /// </summary>
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has the given name. That null
        /// passes on through later casts, such as the Image cast in SetBackgroundImage.
        /// </summary>
        internal static object GetResourceObject(object resources, object name)
        {
            return ((ResourceManager)resources).GetObject((string)name);
        }

        /// <summary>
        /// The resource must be an Image or a subclass such as Bitmap; any other resource type
        /// fails the cast.
        /// </summary>
        internal static void SetBackgroundImage(object control, object image)
        {
            ((Control)control).BackgroundImage = (Image)image;
        }

        /// <summary>
        /// The layout decides how that image is drawn; for example Tile repeats it and Stretch
        /// scales it to fill the control.
        /// </summary>
        internal static void SetBackgroundImageLayout(object control, ImageLayout layout)
        {
            ((Control)control).BackgroundImageLayout = layout;
        }

        internal static void AddEnterHandler(object control, object handler)
        {
            ((Control)control).Enter += (EventHandler)handler;
        }

        internal static void AddMouseLeaveHandler(object control, object handler)
        {
            ((Control)control).MouseLeave += (EventHandler)handler;
        }

        internal static void SetNumBoxAllowDown(object box, bool value)
        {
            ((Frame.TextNumBox)box).allowDown = value;
        }

        internal static void SetNumBoxAllowEnter(object box, bool value)
        {
            ((Frame.TextNumBox)box).allowEnter = value;
        }

        internal static void SetNumBoxAllowNegative(object box, bool value)
        {
            ((Frame.TextNumBox)box).AllowNegative = value;
        }

        internal static void SetNumBoxAllowUp(object box, bool value)
        {
            ((Frame.TextNumBox)box).allowUp = value;
        }

        internal static void SetNumBoxDecimalPlaces(object box, int places)
        {
            ((Frame.TextNumBox)box).DecimalPlaces = places;
        }

        internal static void SetNumBoxInputFilter(object box, Frame.TextNumBox.enum_字符输入控制 filter)
        {
            ((Frame.TextNumBox)box).Input_字符输入控制 = filter;
        }

        internal static void SetNumBoxInputType(object box, Frame.TextNumBox.enumInputType type)
        {
            ((Frame.TextNumBox)box).InputType = type;
        }

        /// <summary>
        /// Casts to TextBoxBase, so it accepts a TextBox or a RichTextBox alike.
        /// </summary>
        internal static void SetTextBoxMaxLength(object box, int length)
        {
            ((System.Windows.Forms.TextBoxBase)box).MaxLength = length;
        }

        internal static void AddTextChangedHandler(object control, object handler)
        {
            ((Control)control).TextChanged += (EventHandler)handler;
        }

        internal static void AddLeaveHandler(object control, object handler)
        {
            ((Control)control).Leave += (EventHandler)handler;
        }

        internal static void SetDateAllowEmptyState(object input, bool value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).AllowEmptyState = value;
        }

        /// <summary>
        /// Returns the style as object, to be passed to the ElementStyle setters below.
        /// </summary>
        internal static object GetVisualControlBackgroundStyle(object control)
        {
            return ((DevComponents.Editors.VisualControlBase)control).BackgroundStyle;
        }

        /// <summary>
        /// The ElementStyle setters take the style as object and cast it to ElementStyle. A style
        /// from the Get…BackgroundStyle helpers works with them only if it is an ElementStyle; any
        /// other object throws InvalidCastException.
        /// </summary>
        internal static void SetElementStyleBackColor(object style, Color color)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColor = color;
        }

        internal static void SetInputButtonShortcut(object button, DevComponents.DotNetBar.eShortcut shortcut)
        {
            ((DevComponents.Editors.InputButtonSettings)button).Shortcut = shortcut;
        }

        internal static void SetDateCustomFormat(object input, object format)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).CustomFormat = (string)format;
        }

        internal static void SetFocusHighlightEnabled(object control, bool value)
        {
            // The type test checks for TextBoxX first; every other object is cast to
            // VisualControlBase. A control of neither type throws InvalidCastException, and a null
            // control fails the test and then throws NullReferenceException.
            if (control is DevComponents.DotNetBar.Controls.TextBoxX)
                ((DevComponents.DotNetBar.Controls.TextBoxX)control).FocusHighlightEnabled = value;
            else
                ((DevComponents.Editors.VisualControlBase)control).FocusHighlightEnabled = value;
        }

        internal static void SetDateFormat(object input, DevComponents.Editors.eDateTimePickerFormat format)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).Format = format;
        }

        /// <summary>
        /// Returns the date input's calendar as object so the calendar helpers below, which cast to
        /// MonthCalendarItem, can configure it.
        /// </summary>
        internal static object GetMonthCalendar(object input)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).MonthCalendar;
        }

        /// <summary>
        /// The dates must be a DateTime[]. Arrays of a value type have no covariance, so any other
        /// collection or array type throws.
        /// </summary>
        internal static void SetAnnuallyMarkedDates(object calendar, object dates)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).AnnuallyMarkedDates = (DateTime[])dates;
        }

        internal static object GetCalendarBackgroundStyle(object calendar)
        {
            return ((DevComponents.Editors.DateTimeAdv.CalendarBase)calendar).BackgroundStyle;
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static object GetCommandsBackgroundStyle(object calendar)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).CommandsBackgroundStyle;
        }

        internal static void SetBackColor2SchemePart(object style, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColor2SchemePart = part;
        }

        /// <summary>
        /// The angle orients the gradient between the colors chosen by SetBackColorSchemePart and
        /// SetBackColor2SchemePart.
        /// </summary>
        internal static void SetBackColorGradientAngle(object style, int angle)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColorGradientAngle = angle;
        }

        internal static void SetBackColorSchemePart(object style, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColorSchemePart = part;
        }

        /// <summary>
        /// The top border's type, color part and width are set separately by this and the next two
        /// helpers.
        /// </summary>
        internal static void SetBorderTop(object style, DevComponents.DotNetBar.eStyleBorderType type)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderTop = type;
        }

        internal static void SetBorderTopColorSchemePart(object style, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderTopColorSchemePart = part;
        }

        internal static void SetBorderTopWidth(object style, int width)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderTopWidth = width;
        }

        internal static void SetDisplayMonth(object calendar, DateTime month)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).DisplayMonth = month;
        }

        internal static void SetMarkedDates(object calendar, object dates)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).MarkedDates = (DateTime[])dates;
        }

        internal static void SetMonthlyMarkedDates(object calendar, object dates)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).MonthlyMarkedDates = (DateTime[])dates;
        }

        internal static object GetNavigationBackgroundStyle(object calendar)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).NavigationBackgroundStyle;
        }

        internal static void SetTodayButtonVisible(object calendar, bool value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).TodayButtonVisible = value;
        }

        /// <summary>
        /// Takes DayOfWeek[] rather than DateTime[], since weekly marks name weekdays, not calendar
        /// dates.
        /// </summary>
        internal static void SetWeeklyMarkedDays(object calendar, object days)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).WeeklyMarkedDays = (DayOfWeek[])days;
        }

        /// <summary>
        /// This and the next helpers that cast to Common.MyComboBox accept only that type or a
        /// subclass; a plain ComboBox throws.
        /// </summary>
        internal static void SetComboAddSpace(object combo, bool value)
        {
            ((Common.MyComboBox)combo).Add_Space = value;
        }

        internal static void SetComboAllowDown(object combo, bool value)
        {
            ((Common.MyComboBox)combo).allowDown = value;
        }

        internal static void SetComboAllowEnter(object combo, bool value)
        {
            ((Common.MyComboBox)combo).allowEnter = value;
        }

        internal static void SetComboAllowUp(object combo, bool value)
        {
            ((Common.MyComboBox)combo).allowUp = value;
        }

        internal static void SetComboContentType(object combo, Common.EnumContentType type)
        {
            ((Common.MyComboBox)combo).ContentType = type;
        }

        /// <summary>
        /// Casts to ComboBox only. With an owner-draw mode, the items are painted only by a
        /// DrawItem handler.
        /// </summary>
        internal static void SetComboDrawMode(object combo, DrawMode mode)
        {
            ((ComboBox)combo).DrawMode = mode;
        }

        /// <summary>
        /// DropDownList limits the combo to its list items, while DropDown also allows typed text.
        /// </summary>
        internal static void SetComboDropDownStyle(object combo, ComboBoxStyle style)
        {
            ((ComboBox)combo).DropDownStyle = style;
        }

        /// <summary>
        /// Casts to ListControl, the base of both ComboBox and ListBox, so it fits either.
        /// </summary>
        internal static void SetFormattingEnabled(object control, bool value)
        {
            ((ListControl)control).FormattingEnabled = value;
        }

        /// <summary>
        /// The height applies to fixed-height items; in OwnerDrawVariable mode, items are sized
        /// through MeasureItem instead.
        /// </summary>
        internal static void SetComboItemHeight(object combo, int height)
        {
            ((ComboBox)combo).ItemHeight = height;
        }

        internal static void SetComboOption(object combo, object option)
        {
            ((Common.MyComboBox)combo).option = (string)option;
        }

        internal static void AddSelectedIndexChangedHandler(object combo, object handler)
        {
            ((ComboBox)combo).SelectedIndexChanged += (EventHandler)handler;
        }

        internal static void SetPictureBoxTabIndex(object pictureBox, int index)
        {
            ((PictureBox)pictureBox).TabIndex = index;
        }

        internal static void SetPictureBoxTabStop(object pictureBox, bool value)
        {
            ((PictureBox)pictureBox).TabStop = value;
        }

        /// <summary>
        /// The combo is passed as object and cast to MyComboBox, so the button can be bound only to
        /// that type.
        /// </summary>
        internal static void SetSmallDocComboBox(object button, object combo)
        {
            ((Common.btn_SmallDoc)button).Set_绑定MyComboBox = (Common.MyComboBox)combo;
        }

        internal static void SetSmallDocCategory(object button, Common.Small_Class category)
        {
            ((Common.btn_SmallDoc)button).Set_资料分类 = category;
        }

        /// <summary>
        /// DisplayMember names the property of each bound item whose value is shown in the list.
        /// </summary>
        internal static void SetDisplayMember(object control, object member)
        {
            ((ListControl)control).DisplayMember = (string)member;
        }

        /// <summary>
        /// Limits how many characters the user can type into the editable part of the combo.
        /// </summary>
        internal static void SetComboMaxLength(object combo, int length)
        {
            ((ComboBox)combo).MaxLength = length;
        }
    }
}
