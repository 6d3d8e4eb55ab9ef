/*
 * Gathers small static helpers that each take a target as object, cast it to one concrete WinForms
 * or DevComponents type, and then set one property, subscribe one event handler, or return one
 * property or system color. The cast runs first, so a target of the wrong type throws
 * InvalidCastException, and a null target throws NullReferenceException at the member access
 * before anything changes. Some getters, such as GetRowTemplate and GetToolStripItems, return
 * inner objects that later helpers here cast and change, so callers fetch first and then set.
 * Every helper carries MethodImplOptions.NoInlining, which keeps the JIT from folding it into its
 * caller. No state is held or shared apart from the two public fields.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using System.Runtime.CompilerServices;
namespace Stock
{
    public partial class Frm_InLib_EditNew : Frame.FrmBaseSizeFrame
    {
        // Set by the list window (Frm_InLib) before it shows the editor: "修改" or "查看", and the
        // id of the bill to load.
        public string _WindowState;
        public string _PiaoInID;

        /// <summary>
        /// AddRange adds the columns in array order, so that order becomes the display order unless
        /// DisplayIndex is changed later. Array covariance lets a DataGridViewTextBoxColumn[] pass
        /// the cast as well. A column that already belongs to another grid makes the grid throw
        /// InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
         internal static void AddGridColumns(object e, object o)
{
  ((DataGridViewColumnCollection)e).AddRange((DataGridViewColumn[])o);
  return;
}
/// <summary>
/// A null o casts to null and removes any menu from the control, and one strip may be assigned to
/// several controls.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetContextMenuStrip(object e, object o)
{
  ((Control)e).ContextMenuStrip = (ContextMenuStrip)o;
  return;
}
/// <summary>
/// The color is read at call time, so it follows the Windows theme in force then, and
/// GetGrayTextColor below works the same way for the dimmed text color.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static Color GetControlTextColor()
{
  return SystemColors.ControlText;
}[MethodImpl(MethodImplOptions.NoInlining)]
internal static Color GetGrayTextColor()
{
  return SystemColors.GrayText;
}[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetGridDefaultCellStyle(object e, object o)
{
  ((DataGridView)e).DefaultCellStyle = (DataGridViewCellStyle)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetGridEditMode(object e, DataGridViewEditMode o)
{
  ((DataGridView)e).EditMode = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetGridColor(object e, Color o)
{
  ((DataGridView)e).GridColor = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetImeMode(object e, ImeMode o)
{
  ((Control)e).ImeMode = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetGridMultiSelect(object e, bool o)
{
  ((DataGridView)e).MultiSelect = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetRowHeadersDefaultCellStyle(object e, object o)
{
  ((DataGridView)e).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)o;
  return;
}
/// <summary>
/// DataGridView rejects widths below 4 or above 32768 with ArgumentOutOfRangeException, and no
/// clamping happens here.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetRowHeadersWidth(object e, int o)
{
  ((DataGridView)e).RowHeadersWidth = o;
  return;
}
/// <summary>
/// The template row only shapes rows created afterwards. A height set on it through SetRowHeight
/// must therefore come before rows are added, and rows that already exist keep their own height.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static object GetRowTemplate(object e)
{
  return ((DataGridView)e).RowTemplate;
}[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetRowHeight(object e, int o)
{
  ((DataGridViewRow)e).Height = o;
  return;
}
/// <summary>
/// Choosing FullColumnSelect or ColumnHeaderSelect throws InvalidOperationException while any
/// column still has SortMode Automatic, so SetTextBoxColumnSortMode must run on those columns
/// first.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetGridSelectionMode(object e, DataGridViewSelectionMode o)
{
  ((DataGridView)e).SelectionMode = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetShowCellToolTips(object e, bool o)
{
  ((DataGridView)e).ShowCellToolTips = o;
  return;
}
/// <summary>
/// Each Add...Handler helper only appends a handler. Calling one twice with the same delegate makes
/// it run twice per event, and none of these helpers removes a handler.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void AddCellEndEditHandler(object e, object o)
{
  ((DataGridView)e).CellEndEdit += (DataGridViewCellEventHandler)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void AddCellEnterHandler(object e, object o)
{
  ((DataGridView)e).CellEnter += (DataGridViewCellEventHandler)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void AddCellLeaveHandler(object e, object o)
{
  ((DataGridView)e).CellLeave += (DataGridViewCellEventHandler)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void AddCellMouseDoubleClickHandler(object e, object o)
{
  ((DataGridView)e).CellMouseDoubleClick += (DataGridViewCellMouseEventHandler)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void AddCellMouseDownHandler(object e, object o)
{
  ((DataGridView)e).CellMouseDown += (DataGridViewCellMouseEventHandler)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void AddCellMouseUpHandler(object e, object o)
{
  ((DataGridView)e).CellMouseUp += (DataGridViewCellMouseEventHandler)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void AddCellValidatedHandler(object e, object o)
{
  ((DataGridView)e).CellValidated += (DataGridViewCellEventHandler)o;
  return;
}
/// <summary>
/// A handler can set e.Cancel to true, which keeps the current cell focused so the user cannot
/// leave it until the value passes.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void AddCellValidatingHandler(object e, object o)
{
  ((DataGridView)e).CellValidating += (DataGridViewCellValidatingEventHandler)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void AddCellValueChangedHandler(object e, object o)
{
  ((DataGridView)e).CellValueChanged += (DataGridViewCellEventHandler)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void AddColumnWidthChangedHandler(object e, object o)
{
  ((DataGridView)e).ColumnWidthChanged += (DataGridViewColumnEventHandler)o;
  return;
}
/// <summary>
/// With no DataError handler attached, the grid shows its own error dialog. Once a handler is
/// attached, the grid leaves the reaction to that handler.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void AddDataErrorHandler(object e, object o)
{
  ((DataGridView)e).DataError += (DataGridViewDataErrorEventHandler)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void AddEditingControlShowingHandler(object e, object o)
{
  ((DataGridView)e).EditingControlShowing += (DataGridViewEditingControlShowingEventHandler)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void AddGridScrollHandler(object e, object o)
{
  ((DataGridView)e).Scroll += (ScrollEventHandler)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetColumnDataPropertyName(object e, object o)
{
  ((DataGridViewColumn)e).DataPropertyName = (string)o;
  return;
}
/// <summary>
/// This works on both columns and rows because both derive from DataGridViewBand. A band style
/// overrides the grid's DefaultCellStyle for the cells that band covers.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetBandDefaultCellStyle(object e, object o)
{
  ((DataGridViewBand)e).DefaultCellStyle = (DataGridViewCellStyle)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetColumnHeaderText(object e, object o)
{
  ((DataGridViewColumn)e).HeaderText = (string)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetColumnName(object e, object o)
{
  ((DataGridViewColumn)e).Name = (string)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetBandReadOnly(object e, bool o)
{
  ((DataGridViewBand)e).ReadOnly = o;
  return;
}
/// <summary>
/// NotSortable stops a header click from sorting the column, and it is also what SelectionMode
/// needs for the column-select modes.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetTextBoxColumnSortMode(object e, DataGridViewColumnSortMode o)
{
  ((DataGridViewTextBoxColumn)e).SortMode = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetColumnWidth(object e, int o)
{
  ((DataGridViewColumn)e).Width = o;
  return;
}
/// <summary>
/// The limit applies only to typing in the cell editor. Values set in code or supplied by a data
/// source are not cut to this length.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetTextBoxColumnMaxInputLength(object e, int o)
{
  ((DataGridViewTextBoxColumn)e).MaxInputLength = o;
  return;
}
/// <summary>
/// DataGridViewColumn rejects values below 2. A Width smaller than the minimum is raised to it, so
/// later SetColumnWidth calls cannot go lower.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetColumnMinimumWidth(object e, int o)
{
  ((DataGridViewColumn)e).MinimumWidth = o;
  return;
}
/// <summary>
/// Only columns with AutoSizeMode Fill share the spare width by weight. For example, with weights
/// 100 and 50 over 300 spare pixels, the two columns get about 200 and 100.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetColumnFillWeight(object e, float o)
{
  ((DataGridViewColumn)e).FillWeight = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetComboBoxColumnDisplayStyle(object e, DataGridViewComboBoxDisplayStyle o)
{
  ((DataGridViewComboBoxColumn)e).DisplayStyle = o;
  return;
}
/// <summary>
/// NotSet lets the band inherit the grid's user-resize setting instead of fixing its own.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetBandResizable(object e, DataGridViewTriState o)
{
  ((DataGridViewBand)e).Resizable = o;
  return;
}
/// <summary>
/// Format is a .NET format string applied when the cell is displayed. For example, "N2" shows
/// 1234.5 as 1,234.50 under en-US, and the stored value stays unchanged.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetCellStyleFormat(object e, object o)
{
  ((DataGridViewCellStyle)e).Format = (string)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetBandVisible(object e, bool o)
{
  ((DataGridViewBand)e).Visible = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetColumnAutoSizeMode(object e, DataGridViewAutoSizeColumnMode o)
{
  ((DataGridViewColumn)e).AutoSizeMode = o;
  return;
}
/// <summary>
/// Every button shows this text only when SetUseColumnTextForButtonValue has set true. Otherwise
/// each cell shows its own value.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetButtonColumnText(object e, object o)
{
  ((DataGridViewButtonColumn)e).Text = (string)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetColumnToolTipText(object e, object o)
{
  ((DataGridViewColumn)e).ToolTipText = (string)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetUseColumnTextForButtonValue(object e, bool o)
{
  ((DataGridViewButtonColumn)e).UseColumnTextForButtonValue = o;
  return;
}
/// <summary>
/// The returned collection is the strip's live item list, so items passed to AddToolStripItems
/// appear on that strip.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static object GetToolStripItems(object e)
{
  return ((ToolStrip)e).Items;
}[MethodImpl(MethodImplOptions.NoInlining)]
internal static void AddToolStripItems(object e, object o)
{
  ((ToolStripItemCollection)e).AddRange((ToolStripItem[])o);
  return;
}
/// <summary>
/// ToolStripDropDown is the base of ContextMenuStrip, and a handler that sets e.Cancel to true
/// keeps the drop-down from opening.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void AddDropDownOpeningHandler(object e, object o)
{
  ((ToolStripDropDown)e).Opening += (System.ComponentModel.CancelEventHandler)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetToolStripItemName(object e, object o)
{
  ((ToolStripItem)e).Name = (string)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetToolStripItemSize(object e, Size o)
{
  ((ToolStripItem)e).Size = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetToolStripItemText(object e, object o)
{
  ((ToolStripItem)e).Text = (string)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void AddToolStripItemClickHandler(object e, object o)
{
  ((ToolStripItem)e).Click += (EventHandler)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetPopupItemControlStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o)
{
  ((DevComponents.DotNetBar.PopupItemControl)e).Style = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetButtonXTooltip(object e, object o)
{
  ((DevComponents.DotNetBar.ButtonX)e).Tooltip = (string)o;
  return;
}
/// <summary>
/// A standard control that does not enable SupportsTransparentBackColor throws ArgumentException
/// when SetControlBackColor passes it this color.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static Color GetTransparentColor()
{
  return Color.Transparent;
}[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetControlBackColor(object e, Color o)
{
  ((Control)e).BackColor = o;
  return;
}
/// <summary>
/// ResourceManager.GetObject returns null for a missing name. SetBackgroundImage then casts that
/// null to Image and clears the background instead of failing.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static object GetResourceObject(object e, object o)
{
  return ((System.Resources.ResourceManager)e).GetObject((string)o);
}[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetBackgroundImage(object e, object o)
{
  ((Control)e).BackgroundImage = (Image)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetBackgroundImageLayout(object e, ImageLayout o)
{
  ((Control)e).BackgroundImageLayout = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void AddEnterHandler(object e, object o)
{
  ((Control)e).Enter += (EventHandler)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void AddMouseLeaveHandler(object e, object o)
{
  ((Control)e).MouseLeave += (EventHandler)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetNumBoxAllowDown(object e, bool o)
{
  ((Frame.TextNumBox)e).allowDown = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetNumBoxAllowEnter(object e, bool o)
{
  ((Frame.TextNumBox)e).allowEnter = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetNumBoxAllowNegative(object e, bool o)
{
  ((Frame.TextNumBox)e).AllowNegative = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetNumBoxAllowUp(object e, bool o)
{
  ((Frame.TextNumBox)e).allowUp = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static object GetTextBoxXBorder(object e)
{
  return ((DevComponents.DotNetBar.Controls.TextBoxX)e).Border;
}[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetNumBoxDecimalPlaces(object e, int o)
{
  ((Frame.TextNumBox)e).DecimalPlaces = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetTextBoxXFocusHighlightEnabled(object e, bool o)
{
  ((DevComponents.DotNetBar.Controls.TextBoxX)e).FocusHighlightEnabled = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetNumBoxInputControl(object e, Frame.TextNumBox.enum_字符输入控制 o)
{
  ((Frame.TextNumBox)e).Input_字符输入控制 = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetNumBoxInputType(object e, Frame.TextNumBox.enumInputType o)
{
  ((Frame.TextNumBox)e).InputType = o;
  return;
}
/// <summary>
/// TextBoxBase throws ArgumentOutOfRangeException for a negative length, while 0 lifts the limit to
/// the control's own maximum.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetTextBoxMaxLength(object e, int o)
{
  ((TextBoxBase)e).MaxLength = o;
  return;
}
/// <summary>
/// Setting true does not make the control appear while its parent is hidden, and reading Visible
/// back then still gives false.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetControlVisible(object e, bool o)
{
  ((Control)e).Visible = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void AddTextChangedHandler(object e, object o)
{
  ((Control)e).TextChanged += (EventHandler)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void AddLeaveHandler(object e, object o)
{
  ((Control)e).Leave += (EventHandler)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetDateTimeInputAllowEmptyState(object e, bool o)
{
  ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).AllowEmptyState = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static object GetVisualControlBackgroundStyle(object e)
{
  return ((DevComponents.Editors.VisualControlBase)e).BackgroundStyle;
}[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetElementStyleBackColor(object e, Color o)
{
  ((DevComponents.DotNetBar.ElementStyle)e).BackColor = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static object GetDateTimeInputButtonDropDown(object e)
{
  return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).ButtonDropDown;
}[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetInputButtonShortcut(object e, DevComponents.DotNetBar.eShortcut o)
{
  ((DevComponents.Editors.InputButtonSettings)e).Shortcut = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetDateTimeInputCustomFormat(object e, object o)
{
  ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).CustomFormat = (string)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetVisualControlFocusHighlightEnabled(object e, bool o)
{
  ((DevComponents.Editors.VisualControlBase)e).FocusHighlightEnabled = o;
  return;
}
/// <summary>
/// Child controls with no font of their own inherit this one, so setting it on a container also
/// restyles its children.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetControlFont(object e, object o)
{
  ((Control)e).Font = (Font)o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetDateTimeInputFormat(object e, DevComponents.Editors.eDateTimePickerFormat o)
{
  ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).Format = o;
  return;
}
/// <summary>
/// Returns the drop-down calendar item. The MonthCalendarItem helpers below cast it and change its
/// marked dates, display month and command and navigation styles.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static object GetDateTimeInputMonthCalendar(object e)
{
  return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).MonthCalendar;
}[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetAnnuallyMarkedDates(object e, object o)
{
  ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).AnnuallyMarkedDates = (DateTime[])o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static object GetCalendarBackgroundStyle(object e)
{
  return ((DevComponents.Editors.DateTimeAdv.CalendarBase)e).BackgroundStyle;
}[MethodImpl(MethodImplOptions.NoInlining)]
internal static Color GetWindowColor()
{
  return SystemColors.Window;
}[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetCommandsBackgroundStyle(object e)
{
  return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).CommandsBackgroundStyle;
}[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetElementStyleBackColor2SchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o)
{
  ((DevComponents.DotNetBar.ElementStyle)e).BackColor2SchemePart = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetElementStyleBackColorGradientAngle(object e, int o)
{
  ((DevComponents.DotNetBar.ElementStyle)e).BackColorGradientAngle = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetElementStyleBackColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o)
{
  ((DevComponents.DotNetBar.ElementStyle)e).BackColorSchemePart = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetElementStyleBorderTop(object e, DevComponents.DotNetBar.eStyleBorderType o)
{
  ((DevComponents.DotNetBar.ElementStyle)e).BorderTop = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetElementStyleBorderTopColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o)
{
  ((DevComponents.DotNetBar.ElementStyle)e).BorderTopColorSchemePart = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetElementStyleBorderTopWidth(object e, int o)
{
  ((DevComponents.DotNetBar.ElementStyle)e).BorderTopWidth = o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetDisplayMonth(object e, DateTime o)
{
  ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).DisplayMonth = o;
  return;
}
/// <summary>
/// Each of the three marked-date setters casts o to DateTime[]. A null o casts to null, and an
/// array of any other element type throws InvalidCastException.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetMarkedDates(object e, object o)
{
  ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).MarkedDates = (DateTime[])o;
  return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static void SetMonthlyMarkedDates(object e, object o)
{
  ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).MonthlyMarkedDates = (DateTime[])o;
  return;
}
/// <summary>
/// Returns the calendar's navigation-bar style object, which the ElementStyle setters above can
/// change when it is an ElementStyle.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
 internal static object GetNavigationBackgroundStyle(object e)
{
  return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).NavigationBackgroundStyle;
}    }
}
