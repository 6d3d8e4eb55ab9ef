/*
 * Static one-statement helpers that read or write a single property, add items to a collection, or
 * attach an event handler on WinForms and DotNetBar objects, plus a few that return fixed or
 * system colours. Each helper that acts on an object takes that object as object and casts it to
 * the concrete type it needs before touching it. If the runtime type is wrong, the cast throws
 * InvalidCastException; if the target is null, the member access throws NullReferenceException,
 * and either way nothing is changed. Getters hand back sub-objects such as styles, collections, a
 * row template or tool strip items as object, and callers pass them on to the matching setter or
 * adder. The helpers keep no state of their own, so any required order of calls comes from the
 * controls themselves, for example giving a table its counts and styles before placing controls in
 * cells.
 */
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using RightManage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Stock
{
    public partial class FrmD_工艺模板编辑 : FrmBaseDialog
    {
        /// <summary>
        /// Returns the PanelEx's Style as object. The ItemStyle helpers below cast their first
        /// argument to ItemStyle, which is the kind of value this getter produces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object panel)
        {
            return ((PanelEx)panel).Style;
        }

        /// <summary>
        /// StringAlignment offers Near, Center and Far, and the value is stored unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleAlignment(object style, StringAlignment value)
        {
            ((ItemStyle)style).Alignment = value;
        }

        /// <summary>
        /// Returns BackColor1 as object so that SetColorExColor or SetColorExColorSchemePart can
        /// cast it back to ColorEx. Any other runtime type makes those casts throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor1(object style)
        {
            return ((ItemStyle)style).BackColor1;
        }

        /// <summary>
        /// Color is a struct, so each call returns its own copy of White and nothing a caller does
        /// to it affects other uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetColorWhite()
        {
            return Color.White;
        }

        /// <summary>
        /// Gives the ColorEx an explicit Color. SetColorExColorSchemePart is the other way to set a
        /// ColorEx, by naming a scheme part instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object colorEx, Color value)
        {
            ((ColorEx)colorEx).Color = value;
        }

        /// <summary>
        /// The second background colour, which pairs with BackColor1 and the angle given through
        /// SetItemStyleGradientAngle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor2(object style)
        {
            return ((ItemStyle)style).BackColor2;
        }

        /// <summary>
        /// Builds an opaque colour with alpha 255, and each component must lie in 0–255. For
        /// example, ColorFromArgb(240, 240, 240) gives a light grey, while passing 256 for any
        /// component throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromArgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// Returned as object, like the other ItemStyle colours, so the ColorEx setters can cast
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBorderColor(object style)
        {
            return ((ItemStyle)style).BorderColor;
        }

        /// <summary>
        /// eColorSchemePart selects a named part of the colour scheme rather than a fixed Color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColorSchemePart(object colorEx, eColorSchemePart value)
        {
            ((ColorEx)colorEx).ColorSchemePart = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleForeColor(object style)
        {
            return ((ItemStyle)style).ForeColor;
        }

        /// <summary>
        /// The angle is passed through without any range check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleGradientAngle(object style, int value)
        {
            ((ItemStyle)style).GradientAngle = value;
        }

        /// <summary>
        /// Returns the live ControlCollection, so AddControl and SetChildIndex called on the result
        /// change the control's children directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// The control is appended at the end of the collection. A control that already has another
        /// parent is moved here, not copied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        /// <summary>
        /// Index 0 is the front of the z-order, and docking is laid out from the highest index
        /// down. For example, a toolbar at index 1 docked Top and a grid at index 0 docked Fill
        /// leaves the grid filling the space below the toolbar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChildIndex(object controls, object control, int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)control, index);
        }

        /// <summary>
        /// Anchor is ignored while Dock is set to anything other than None.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object control, AnchorStyles value)
        {
            ((Control)control).Anchor = value;
        }

        /// <summary>
        /// When this is false, moving focus to this control does not raise validation on the
        /// control being left.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCausesValidation(object control, bool value)
        {
            ((Control)control).CausesValidation = value;
        }

        /// <summary>
        /// ColumnCount does not follow the number of entries in ColumnStyles, so callers add one
        /// style per column, for example two styles for ColumnCount 2. A negative value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTableColumnCount(object table, int value)
        {
            ((TableLayoutPanel)table).ColumnCount = value;
        }

        /// <summary>
        /// Returns the live style collection that AddColumnStyle appends to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableColumnStyles(object table)
        {
            return ((TableLayoutPanel)table).ColumnStyles;
        }

        /// <summary>
        /// Returns the index the style received. On an empty collection the first call returns 0
        /// and the next returns 1, so each style sizes the column of the same index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddColumnStyle(object styles, object style)
        {
            return ((TableLayoutColumnStyleCollection)styles).Add((ColumnStyle)style);
        }

        /// <summary>
        /// The same collection as Controls, cast here to TableLayoutControlCollection so
        /// AddTableControl can use its cell-placing Add.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableControls(object table)
        {
            return ((TableLayoutPanel)table).Controls;
        }

        /// <summary>
        /// The column argument comes before the row. Passing -1 for either lets the panel choose
        /// the next free cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTableControl(object controls, object control, int column, int row)
        {
            ((TableLayoutControlCollection)controls).Add((Control)control, column, row);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Works like SetTableColumnCount, but for rows, and styles added through AddRowStyle are
        /// counted separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTableRowCount(object table, int value)
        {
            ((TableLayoutPanel)table).RowCount = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableRowStyles(object table)
        {
            return ((TableLayoutPanel)table).RowStyles;
        }

        /// <summary>
        /// Returns the new style's index, starting at 0, which matches the row the style sizes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddRowStyle(object styles, object style)
        {
            return ((TableLayoutRowStyleCollection)styles).Add((RowStyle)style);
        }

        /// <summary>
        /// TabIndex orders focus only among controls that share a parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object control, int value)
        {
            ((Control)control).TabIndex = value;
        }

        /// <summary>
        /// Docked controls are placed in reverse z-order, as described at SetChildIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object control, DockStyle value)
        {
            ((Control)control).Dock = value;
        }

        /// <summary>
        /// The background style is returned as object. If a later cast, such as the ElementStyle
        /// cast in SetElementStyleClass, meets a different runtime type, it throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object control)
        {
            return ((BaseItemControl)control).BackgroundStyle;
        }

        /// <summary>
        /// The string cast accepts null, but a non-string value throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleClass(object style, object value)
        {
            ((ElementStyle)style).Class = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object control, AccessibleRole value)
        {
            ((Control)control).AccessibleRole = value;
        }

        /// <summary>
        /// The eDotNetBarStyle value is passed to the PopupItemControl unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupItemStyle(object control, eDotNetBarStyle value)
        {
            ((PopupItemControl)control).Style = value;
        }

        /// <summary>
        /// When this is false, the grid shows no blank new-row line at the bottom.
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

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// The columns are added in array order. A null array throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object columns, object range)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        }

        /// <summary>
        /// This and the cell-style setters below change only the DataGridViewCellStyle object
        /// passed to them. That object affects a grid only once it is given to
        /// SetGridDefaultCellStyle or SetBandDefaultCellStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object style, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)style).Alignment = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetSystemWindowColor()
        {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).BackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object style, object font)
        {
            ((DataGridViewCellStyle)style).Font = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetSystemControlTextColor()
        {
            return SystemColors.ControlText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).ForeColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetSystemHighlightColor()
        {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).SelectionBackColor = value;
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
        /// Gives the grid the style prepared through the cell-style setters, and it applies to
        /// cells that have no style of their own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridEditMode(object grid, DataGridViewEditMode value)
        {
            ((DataGridView)grid).EditMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object grid, Color value)
        {
            ((DataGridView)grid).GridColor = value;
        }

        /// <summary>
        /// When this is false, only one cell or row can be selected at a time, depending on
        /// SelectionMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        /// <summary>
        /// RowHeadersWidth must be at least 4, and smaller values throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersWidth(object grid, int value)
        {
            ((DataGridView)grid).RowHeadersWidth = value;
        }

        /// <summary>
        /// New rows are created from RowTemplate, so a height set on it through SetRowHeight
        /// applies to rows added later, not to rows that already exist.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        /// <summary>
        /// A height below the row's MinimumHeight throws ArgumentOutOfRangeException.
        /// </summary>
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

        /// <summary>
        /// A null handler casts to a null delegate, and adding it does nothing. Adding the same
        /// handler twice makes it run twice per event, and the same holds for every handler-adding
        /// helper here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellMouseDownHandler(object grid, object handler)
        {
            ((DataGridView)grid).CellMouseDown += (DataGridViewCellMouseEventHandler)handler;
        }

        /// <summary>
        /// Once any DataError handler is attached, the grid no longer shows its own error message
        /// box when a cell value fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDataErrorHandler(object grid, object handler)
        {
            ((DataGridView)grid).DataError += (DataGridViewDataErrorEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellMouseUpHandler(object grid, object handler)
        {
            ((DataGridView)grid).CellMouseUp += (DataGridViewCellMouseEventHandler)handler;
        }

        /// <summary>
        /// The eButtonColor value is passed to the ButtonX unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object button, eButtonColor value)
        {
            ((ButtonX)button).ColorTable = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetColorTransparent()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// A control that does not support transparent back colours throws ArgumentException when
        /// given Color.Transparent, as returned by GetColorTransparent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object control, Color value)
        {
            ((Control)control).BackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object label, ContentAlignment value)
        {
            ((Label)label).TextAlign = value;
        }

        /// <summary>
        /// When this is true in a multiline box, Enter inserts a new line instead of activating the
        /// form's accept button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAcceptsReturn(object textBox, bool value)
        {
            ((TextBox)textBox).AcceptsReturn = value;
        }

        /// <summary>
        /// This and the other TextNumBox setters pass their values on unchecked, and what each
        /// value does is decided inside TextNumBox.
        /// </summary>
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

        /// <summary>
        /// The border object is returned as object. Any cast applied to it later must match its
        /// runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object textBox)
        {
            return ((TextBoxX)textBox).Border;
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
        internal static void SetNumBoxCharInputControl(object numBox, TextNumBox.enum_字符输入控制 value)
        {
            ((TextNumBox)numBox).Input_字符输入控制 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxInputType(object numBox, TextNumBox.enumInputType value)
        {
            ((TextNumBox)numBox).InputType = value;
        }

        /// <summary>
        /// A value of 0 means no explicit limit, and a negative value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(object textBox, int value)
        {
            ((TextBoxBase)textBox).MaxLength = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// Returns the live item collection that AddToolStripItems appends to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object toolStrip)
        {
            return ((ToolStrip)toolStrip).Items;
        }

        /// <summary>
        /// The items are added in array order, which becomes their display order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object items, object range)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])range);
        }

        /// <summary>
        /// The handler can set Cancel on its CancelEventArgs to stop the drop-down from opening.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddOpeningHandler(object dropDown, object handler)
        {
            ((ToolStripDropDown)dropDown).Opening += (CancelEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object item, object name)
        {
            ((ToolStripItem)item).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object item, Size value)
        {
            ((ToolStripItem)item).Size = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object item, object text)
        {
            ((ToolStripItem)item).Text = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Binds the column by name to a member of the grid's data source, and a name that matches
        /// no member leaves the cells empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object column, object name)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }

        /// <summary>
        /// The name is the key for looking up a column by name in the grid's Columns collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// DataGridViewBand is the base class of rows and columns, so this and the other band
        /// helpers accept either.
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

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// A width below the column's MinimumWidth throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object column, int value)
        {
            ((DataGridViewColumn)column).Width = value;
        }

        /// <summary>
        /// NotSortable stops header clicks from sorting this text column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextColumnSortMode(object column, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)column).SortMode = value;
        }

        /// <summary>
        /// The format is applied when values are displayed. For example, "N2" shows 3.14159 as
        /// 3.14.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object style, object format)
        {
            ((DataGridViewCellStyle)style).Format = (string)format;
        }

        /// <summary>
        /// Limits how many characters can be typed while a cell is being edited.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextColumnMaxInputLength(object column, int value)
        {
            ((DataGridViewTextBoxColumn)column).MaxInputLength = value;
        }

        /// <summary>
        /// Any mode other than None lets the grid resize the column itself, which overrides a width
        /// set through SetColumnWidth.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnAutoSizeMode(object column, DataGridViewAutoSizeColumnMode value)
        {
            ((DataGridViewColumn)column).AutoSizeMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object band, DataGridViewTriState value)
        {
            ((DataGridViewBand)band).Resizable = value;
        }

        /// <summary>
        /// The text is shown on every button only after SetButtonColumnUseText(true). Otherwise
        /// each button shows its own cell value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnText(object column, object text)
        {
            ((DataGridViewButtonColumn)column).Text = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnUseText(object column, bool value)
        {
            ((DataGridViewButtonColumn)column).UseColumnTextForButtonValue = value;
        }

        /// <summary>
        /// The client size excludes the title bar and borders, so the outer window ends up larger.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object form, Size value)
        {
            ((Form)form).ClientSize = value;
        }

        /// <summary>
        /// The border style decides whether the user can resize the window, and for dialog styles
        /// the client size stays as set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object form, FormBorderStyle value)
        {
            ((Form)form).FormBorderStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormMaximizeBox(object form, bool value)
        {
            ((Form)form).MaximizeBox = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormMinimizeBox(object form, bool value)
        {
            ((Form)form).MinimizeBox = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Load runs once, before the form is first displayed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Shown runs once, after the form is first displayed, so it comes after the Load handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddShownHandler(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the live collection, so changes made through it apply to the form itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormControls(object control)
        {
            return ((Control)control).Controls;
        }
    }
}
