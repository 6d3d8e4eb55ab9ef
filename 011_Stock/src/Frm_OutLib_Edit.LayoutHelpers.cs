/*
 * Static one-line helpers for configuring the form's controls: each takes its target as a plain
 * object, casts it to the WinForms or DotNetBar type it expects, and then sets one property,
 * subscribes one handler, or returns a collection, style or color. The getters return values typed
 * as object whose runtime types are exactly what the matching setters cast back to, so one layout
 * step can be written as a chain, for example GetColumns followed by AddColumnRange. No helper
 * keeps any state of its own. Every helper is marked NoInlining, so each stays a separate call in
 * the JIT output. A wrong runtime type throws InvalidCastException at the cast, and a null target
 * passes the cast but throws NullReferenceException when its member is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;
using Frame;
using Frame.MyControls;
using DevComponents.DotNetBar;
using Finance;

namespace Stock
{
	public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
	{
		/// <summary>
		/// Casts to Control, so it works on any WinForms control, including DotNetBar ones. The
		/// anchored edges keep a fixed distance from the parent's matching edges when the parent
		/// resizes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAnchor(object control, AnchorStyles value)
		{
			((Control)control).Anchor = value;
		}

		/// <summary>
		/// Casting the object to Control is the only check made here; a non-control target throws
		/// InvalidCastException before the property is touched.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoSize(object control, bool value)
		{
			((Control)control).AutoSize = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackColor(object control, Color value)
		{
			((Control)control).BackColor = value;
		}

		/// <summary>
		/// Both arguments arrive as object. A value that is not a string throws
		/// InvalidCastException, while a null value passes the cast and is assigned as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetName(object control, object value)
		{
			((Control)control).Name = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabIndex(object control, int value)
		{
			((Control)control).TabIndex = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDock(object control, DockStyle value)
		{
			((Control)control).Dock = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAccessibleRole(object control, AccessibleRole value)
		{
			((Control)control).AccessibleRole = value;
		}

		/// <summary>
		/// Casts to ButtonX rather than Control, so passing a plain WinForms Button throws
		/// InvalidCastException even though it is a control.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonColorTable(object button, eButtonColor value)
		{
			((ButtonX)button).ColorTable = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFont(object control, object value)
		{
			((Control)control).Font = (Font)value;
		}

		/// <summary>
		/// Only PopupItemControl targets are accepted. The Style enum value is passed straight
		/// through with no cast, because it is a value-type parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPopupStyle(object control, eDotNetBarStyle value)
		{
			((PopupItemControl)control).Style = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextAlignment(object button, eButtonTextAlignment value)
		{
			((ButtonX)button).TextAlignment = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTooltip(object button, object value)
		{
			((ButtonX)button).Tooltip = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetVisible(object control, bool value)
		{
			((Control)control).Visible = value;
		}

		/// <summary>
		/// Uses +=, so calling this twice with the same handler subscribes it twice and it runs
		/// twice per click. A null handler leaves the invocation list unchanged, and a delegate of
		/// any type other than EventHandler fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddClick(object control, object handler)
		{
			((Control)control).Click += (EventHandler)handler;
		}

		/// <summary>
		/// The target must be a dgvToolButton and the value a DataGridView; a null grid passes the
		/// cast and is stored as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDgvUsing(object toolButton, object value)
		{
			((dgvToolButton)toolButton).dgv_Using = (DataGridView)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetExcelCaption(object toolButton, object value)
		{
			((dgvToolButton)toolButton).ExcelCaption = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIsToExcelAndPrint(object toolButton, bool value)
		{
			((dgvToolButton)toolButton).isToExcelAndPrint = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMenuLocation(object toolButton, ToolStripDropDownDirection value)
		{
			((dgvToolButton)toolButton).menuLocation = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNoShowColumns(object toolButton, object value)
		{
			((dgvToolButton)toolButton).NoShowColumns = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTheEndText(object toolButton, object value)
		{
			((dgvToolButton)toolButton).TheEndText = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTheHeaderText(object toolButton, object value)
		{
			((dgvToolButton)toolButton).TheHeaderText = (string)value;
		}

		/// <summary>
		/// Applies to any Control. Setting it only lets drops be accepted; drag events still need
		/// handlers of their own.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowDrop(object control, bool value)
		{
			((Control)control).AllowDrop = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToOrderColumns(object grid, bool value)
		{
			((DataGridView)grid).AllowUserToOrderColumns = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackgroundColor(object grid, Color value)
		{
			((DataGridView)grid).BackgroundColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetClipboardCopyMode(object grid, DataGridViewClipboardCopyMode value)
		{
			((DataGridView)grid).ClipboardCopyMode = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleAlignment(object style, DataGridViewContentAlignment value)
		{
			((DataGridViewCellStyle)style).Alignment = value;
		}

		/// <summary>
		/// Takes no arguments and returns the fixed named color as a Color struct, suitable for the
		/// Color parameters of the setters below.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWhiteSmoke()
		{
			return Color.WhiteSmoke;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleBackColor(object style, Color value)
		{
			((DataGridViewCellStyle)style).BackColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleFont(object style, object value)
		{
			((DataGridViewCellStyle)style).Font = (Font)value;
		}

		/// <summary>
		/// SystemColors values follow the Windows color settings, so the color returned can differ
		/// between machines or themes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWindowText()
		{
			return SystemColors.WindowText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleForeColor(object style, Color value)
		{
			((DataGridViewCellStyle)style).ForeColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetGrayText()
		{
			return SystemColors.GrayText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleSelectionBackColor(object style, Color value)
		{
			((DataGridViewCellStyle)style).SelectionBackColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetHighlightText()
		{
			return SystemColors.HighlightText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleSelectionForeColor(object style, Color value)
		{
			((DataGridViewCellStyle)style).SelectionForeColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleWrapMode(object style, DataGridViewTriState value)
		{
			((DataGridViewCellStyle)style).WrapMode = value;
		}

		/// <summary>
		/// The value must be a DataGridViewCellStyle, typically one already filled in through the
		/// SetCellStyle helpers above. Any other type throws at the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersDefaultCellStyle(object grid, object value)
		{
			((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
		}

		/// <summary>
		/// The height is applied directly. When ColumnHeadersHeightSizeMode is AutoSize, the grid
		/// computes the header height itself and this value does not hold.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersHeight(object grid, int value)
		{
			((DataGridView)grid).ColumnHeadersHeight = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
		{
			((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
		}

		/// <summary>
		/// Returns the grid's DataGridViewColumnCollection typed as object; AddColumnRange casts it
		/// straight back, so the two are used as a pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetColumns(object grid)
		{
			return ((DataGridView)grid).Columns;
		}

		/// <summary>
		/// Array covariance lets a DataGridViewTextBoxColumn[] pass the cast to
		/// DataGridViewColumn[]. Mixed column kinds need an array declared as DataGridViewColumn[].
		/// Columns are appended in array order, so index 0 of the array becomes the leftmost new
		/// column.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddColumnRange(object columns, object value)
		{
			((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetControlText()
		{
			return SystemColors.ControlText;
		}

		/// <summary>
		/// The grid-wide style is the base that column, row and cell styles build on, so a format
		/// set here applies to every cell that does not override it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridDefaultCellStyle(object grid, object value)
		{
			((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEditMode(object grid, DataGridViewEditMode value)
		{
			((DataGridView)grid).EditMode = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridColor(object grid, Color value)
		{
			((DataGridView)grid).GridColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetImeMode(object control, ImeMode value)
		{
			((Control)control).ImeMode = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMultiSelect(object grid, bool value)
		{
			((DataGridView)grid).MultiSelect = value;
		}

		/// <summary>
		/// Returns the system selection color, which depends on the user's Windows settings at the
		/// time of the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetHighlight()
		{
			return SystemColors.Highlight;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowHeadersDefaultCellStyle(object grid, object value)
		{
			((DataGridView)grid).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowHeadersWidth(object grid, int value)
		{
			((DataGridView)grid).RowHeadersWidth = value;
		}

		/// <summary>
		/// RowTemplate is a DataGridViewRow, so the result can go straight into SetRowHeight or the
		/// SetBand helpers. For example, SetRowHeight(GetRowTemplate(grid), 23) gives rows built
		/// from the template a height of 23 pixels.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowTemplate(object grid)
		{
			return ((DataGridView)grid).RowTemplate;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowHeight(object row, int value)
		{
			((DataGridViewRow)row).Height = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetShowCellToolTips(object grid, bool value)
		{
			((DataGridView)grid).ShowCellToolTips = value;
		}

		/// <summary>
		/// Every AddCell helper below uses +=, so repeated calls stack duplicate subscriptions in
		/// the same way as AddClick.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCellEndEdit(object grid, object handler)
		{
			((DataGridView)grid).CellEndEdit += (DataGridViewCellEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCellEnter(object grid, object handler)
		{
			((DataGridView)grid).CellEnter += (DataGridViewCellEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCellLeave(object grid, object handler)
		{
			((DataGridView)grid).CellLeave += (DataGridViewCellEventHandler)handler;
		}

		/// <summary>
		/// The handler must be a DataGridViewCellMouseEventHandler, not a
		/// DataGridViewCellEventHandler. Delegate casts need the exact delegate type, even between
		/// types with the same signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCellMouseDown(object grid, object handler)
		{
			((DataGridView)grid).CellMouseDown += (DataGridViewCellMouseEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCellMouseUp(object grid, object handler)
		{
			((DataGridView)grid).CellMouseUp += (DataGridViewCellMouseEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCellValidated(object grid, object handler)
		{
			((DataGridView)grid).CellValidated += (DataGridViewCellEventHandler)handler;
		}

		/// <summary>
		/// A handler can set Cancel on its DataGridViewCellValidatingEventArgs to keep focus in the
		/// cell. CellValidated (see AddCellValidated) is raised only after validation succeeds.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCellValidating(object grid, object handler)
		{
			((DataGridView)grid).CellValidating += (DataGridViewCellValidatingEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCellValueChanged(object grid, object handler)
		{
			((DataGridView)grid).CellValueChanged += (DataGridViewCellEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddColumnWidthChanged(object grid, object handler)
		{
			((DataGridView)grid).ColumnWidthChanged += (DataGridViewColumnEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCurrentCellChanged(object grid, object handler)
		{
			((DataGridView)grid).CurrentCellChanged += (EventHandler)handler;
		}

		/// <summary>
		/// The DataError handler gets the exception raised while the grid formats, parses or
		/// commits a cell value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddDataError(object grid, object handler)
		{
			((DataGridView)grid).DataError += (DataGridViewDataErrorEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddEditingControlShowing(object grid, object handler)
		{
			((DataGridView)grid).EditingControlShowing += (DataGridViewEditingControlShowingEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddRowsAdded(object grid, object handler)
		{
			((DataGridView)grid).RowsAdded += (DataGridViewRowsAddedEventHandler)handler;
		}

		/// <summary>
		/// The handler type is ScrollEventHandler, the same type used by scroll bars, and not an
		/// EventHandler.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddScroll(object grid, object handler)
		{
			((DataGridView)grid).Scroll += (ScrollEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataPropertyName(object column, object value)
		{
			((DataGridViewColumn)column).DataPropertyName = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetHeaderText(object column, object value)
		{
			((DataGridViewColumn)column).HeaderText = (string)value;
		}

		/// <summary>
		/// Casts to DataGridViewTextBoxColumn, so button or check-box columns throw
		/// InvalidCastException here even though they are DataGridViewColumns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaxInputLength(object column, int value)
		{
			((DataGridViewTextBoxColumn)column).MaxInputLength = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnName(object column, object value)
		{
			((DataGridViewColumn)column).Name = (string)value;
		}

		/// <summary>
		/// Also limited to text-box columns. Other column types must be sorted some other way,
		/// because this cast rejects them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextBoxSortMode(object column, DataGridViewColumnSortMode value)
		{
			((DataGridViewTextBoxColumn)column).SortMode = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnWidth(object column, int value)
		{
			((DataGridViewColumn)column).Width = value;
		}

		/// <summary>
		/// DataGridViewBand is the shared base of DataGridViewColumn and DataGridViewRow, so this
		/// helper and the next two accept either a column or a row, such as the row template.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBandDefaultCellStyle(object band, object value)
		{
			((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)value;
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
		internal static void SetColumnMinimumWidth(object column, int value)
		{
			((DataGridViewColumn)column).MinimumWidth = value;
		}

		/// <summary>
		/// With AutoSizeMode set to Fill, the column shares the free width by FillWeight. With
		/// other modes, Width and MinimumWidth govern its size.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnAutoSizeMode(object column, DataGridViewAutoSizeColumnMode value)
		{
			((DataGridViewColumn)column).AutoSizeMode = value;
		}

		/// <summary>
		/// Fill columns split the free width in proportion to their weights: with 300 free pixels
		/// and two Fill columns weighted 100 and 50, they get 200 and 100 pixels.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnFillWeight(object column, float value)
		{
			((DataGridViewColumn)column).FillWeight = value;
		}

		/// <summary>
		/// The format string is a standard .NET format applied when the cell value is displayed.
		/// For example, "N2" shows 1234.5 as 1,234.50 under a culture that uses those separators.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleFormat(object style, object value)
		{
			((DataGridViewCellStyle)style).Format = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBandResizable(object band, DataGridViewTriState value)
		{
			((DataGridViewBand)band).Resizable = value;
		}

		/// <summary>
		/// The column's Text appears on its buttons only when UseColumnTextForButtonValue is true.
		/// Otherwise each button shows its cell's own value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonColumnText(object column, object value)
		{
			((DataGridViewButtonColumn)column).Text = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnToolTipText(object column, object value)
		{
			((DataGridViewColumn)column).ToolTipText = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUseColumnTextForButtonValue(object column, bool value)
		{
			((DataGridViewButtonColumn)column).UseColumnTextForButtonValue = value;
		}

		/// <summary>
		/// Returns the strip's ToolStripItemCollection as object, for use with
		/// AddToolStripItemRange.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetToolStripItems(object toolStrip)
		{
			return ((ToolStrip)toolStrip).Items;
		}

		/// <summary>
		/// Array covariance lets a ToolStripMenuItem[] pass the cast to ToolStripItem[]. This
		/// helper also accepts the collection returned by GetDropDownItems, which is a
		/// ToolStripItemCollection as well.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddToolStripItemRange(object items, object value)
		{
			((ToolStripItemCollection)items).AddRange((ToolStripItem[])value);
		}

		/// <summary>
		/// The CancelEventHandler can set Cancel to true to stop the drop-down from opening, for
		/// example when the grid has no row under the mouse.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddDropDownOpening(object dropDown, object handler)
		{
			((ToolStripDropDown)dropDown).Opening += (CancelEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemName(object item, object value)
		{
			((ToolStripItem)item).Name = (string)value;
		}

		/// <summary>
		/// Size is a struct, so the value is passed without a cast. Whether it is kept depends on
		/// the item's AutoSize setting.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemSize(object item, Size value)
		{
			((ToolStripItem)item).Size = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemText(object item, object value)
		{
			((ToolStripItem)item).Text = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddToolStripItemClick(object item, object handler)
		{
			((ToolStripItem)item).Click += (EventHandler)handler;
		}

		/// <summary>
		/// Only ToolStripDropDownItem subclasses, such as ToolStripMenuItem, have DropDownItems.
		/// Adding items to the returned collection builds a submenu under that item.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDropDownItems(object item)
		{
			return ((ToolStripDropDownItem)item).DropDownItems;
		}

		/// <summary>
		/// Returns the DotNetBar ElementStyle of a BaseItemControl as object. The border and class
		/// helpers below cast it back to ElementStyle to change that control's background style.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBackgroundStyle(object control)
		{
			return ((BaseItemControl)control).BackgroundStyle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderBottom(object style, eStyleBorderType value)
		{
			((ElementStyle)style).BorderBottom = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderBottomColor(object style, Color value)
		{
			((ElementStyle)style).BorderBottomColor = value;
		}

		/// <summary>
		/// Together, the bottom-border helpers set the kind, color and width of the bottom edge
		/// only; the other three edges stay as they were.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderBottomWidth(object style, int value)
		{
			((ElementStyle)style).BorderBottomWidth = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStyleClass(object style, object value)
		{
			((ElementStyle)style).Class = (string)value;
		}

		/// <summary>
		/// The target must be a LableLine; any other control fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLineColor(object line, Color value)
		{
			((LableLine)line).LineColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetBlue()
		{
			return Color.Blue;
		}

		/// <summary>
		/// Uses += like the other event helpers, so a repeated call runs the handler once more each
		/// time the pointer enters the control.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddMouseEnter(object control, object handler)
		{
			((Control)control).MouseEnter += (EventHandler)handler;
		}
	}
}
