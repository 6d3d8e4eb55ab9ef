/*
 * Static helpers that each cast an untyped target to one WinForms or DotNetBar type and then set
 * one property, attach one event handler, add a range of items, or return an inner object or a
 * color. Getters and adders are built to be chained: GetGridColumns feeds AddColumnRange,
 * GetComboItems feeds AddComboItemRange, and GetTabColorScheme leads through
 * GetTabItemBackgroundColorBlend to AddColorBlendRange. No state is kept between calls, and every
 * effect lands on the object passed in. A target of the wrong type throws InvalidCastException at
 * the cast, while a null target passes the cast and then fails with NullReferenceException on the
 * member access.
 */
using System;
using System.Collections.Generic;

using System.Runtime.InteropServices;//引入这个命名空间

using System.Windows.Forms;
using System.Drawing;


namespace ItemsSetting
{
    public partial class Frm_Customer : Frame.FrmBaseFrame
    {
        /// <summary>
        /// The grid setters take the target as object, so the caller's declared type does not
        /// matter. Only the runtime type does, and it must be DataGridView or a subclass for the
        /// cast to succeed.
        /// </summary>
        internal static void SetAllowUserToDeleteRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToDeleteRows = value;
        }

        internal static void SetAllowUserToOrderColumns(object target, bool value)
        {
            ((DataGridView)target).AllowUserToOrderColumns = value;
        }

        internal static void SetAllowUserToResizeRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToResizeRows = value;
        }

        /// <summary>
        /// The cell style setters from here on act on whatever DataGridViewCellStyle instance is
        /// passed in. That may be a grid's default style, a header style or a column style, and the
        /// change shows wherever that instance is attached.
        /// </summary>
        internal static void SetCellAlignment(object target, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)target).Alignment = value;
        }

        /// <summary>
        /// SystemColors values follow the current Windows colour scheme rather than a fixed ARGB
        /// value, so a style set from this getter changes with the user's theme.
        /// </summary>
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetCellBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).BackColor = value;
        }

        /// <summary>
        /// The value is cast with a reference cast, so null passes through and clears the font. The
        /// cell then falls back to an inherited font, while any non-Font object throws
        /// InvalidCastException.
        /// </summary>
        internal static void SetCellFont(object target, object value)
        {
            ((DataGridViewCellStyle)target).Font = (Font)value;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).ForeColor = value;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellSelectionBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionBackColor = value;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellSelectionForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionForeColor = value;
        }

        internal static void SetCellWrapMode(object target, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)target).WrapMode = value;
        }

        /// <summary>
        /// Assigns the style object itself to the grid. Changes made to the same
        /// DataGridViewCellStyle instance after this call show in the column headers.
        /// </summary>
        internal static void SetColumnHeadersDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Returns the grid's live DataGridViewColumnCollection as object, so AddColumnRange, which
        /// casts its target back to that type, can add columns straight to this grid.
        /// </summary>
        internal static object GetGridColumns(object target)
        {
            return ((DataGridView)target).Columns;
        }

        /// <summary>
        /// The array cast relies on array covariance. A DataGridViewTextBoxColumn[] is accepted as
        /// DataGridViewColumn[], but an object[] holding columns is not and throws
        /// InvalidCastException. Columns are appended in array order, which becomes their initial
        /// display order.
        /// </summary>
        internal static void AddColumnRange(object target, object value)
        {
            ((DataGridViewColumnCollection)target).AddRange((DataGridViewColumn[])value);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// Sets the grid-wide default style. The column and header styles assigned through the
        /// other setters are applied on top of it.
        /// </summary>
        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetGridColor(object target, Color value)
        {
            ((DataGridView)target).GridColor = value;
        }

        /// <summary>
        /// Unlike the other grid setters, this cast needs the DotNetBar DataGridViewX subclass, so
        /// a plain DataGridView target throws InvalidCastException here.
        /// </summary>
        internal static void SetHighlightSelectedColumnHeaders(object target, bool value)
        {
            ((DevComponents.DotNetBar.Controls.DataGridViewX)target).HighlightSelectedColumnHeaders = value;
        }

        internal static void SetMultiSelect(object target, bool value)
        {
            ((DataGridView)target).MultiSelect = value;
        }

        internal static void SetGridReadOnly(object target, bool value)
        {
            ((DataGridView)target).ReadOnly = value;
        }

        internal static void SetRowHeadersWidth(object target, int value)
        {
            ((DataGridView)target).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the grid's RowTemplate row, which is meant as the target of SetRowHeight. The
        /// template height applies to rows the grid creates afterwards.
        /// </summary>
        internal static object GetRowTemplate(object target)
        {
            return ((DataGridView)target).RowTemplate;
        }

        /// <summary>
        /// The cast accepts any DataGridViewRow, so this works on the template from GetRowTemplate
        /// or on a single existing row.
        /// </summary>
        internal static void SetRowHeight(object target, int value)
        {
            ((DataGridViewRow)target).Height = value;
        }

        internal static void SetSelectionMode(object target, DataGridViewSelectionMode value)
        {
            ((DataGridView)target).SelectionMode = value;
        }

        internal static void SetShowCellToolTips(object target, bool value)
        {
            ((DataGridView)target).ShowCellToolTips = value;
        }

        /// <summary>
        /// Each call adds the handler once more. Calling it twice with the same delegate makes it
        /// run twice per double click, because nothing checks for an earlier subscription. The
        /// handler must be a DataGridViewCellEventHandler or the cast throws.
        /// </summary>
        internal static void AddCellDoubleClickHandler(object target, object handler)
        {
            ((DataGridView)target).CellDoubleClick += (DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// Uses the same subscription rule as AddCellDoubleClickHandler, but the delegate type is
        /// DataGridViewCellMouseEventHandler, so a plain cell event handler is rejected at the
        /// cast.
        /// </summary>
        internal static void AddCellMouseDownHandler(object target, object handler)
        {
            ((DataGridView)target).CellMouseDown += (DataGridViewCellMouseEventHandler)handler;
        }

        /// <summary>
        /// The string set here is the property or column name the column binds to when the grid has
        /// a data source. A null value passes the cast and leaves the column unbound.
        /// </summary>
        internal static void SetDataPropertyName(object target, object value)
        {
            ((DataGridViewColumn)target).DataPropertyName = (string)value;
        }

        internal static void SetHeaderText(object target, object value)
        {
            ((DataGridViewColumn)target).HeaderText = (string)value;
        }

        internal static void SetColumnName(object target, object value)
        {
            ((DataGridViewColumn)target).Name = (string)value;
        }

        /// <summary>
        /// Takes DataGridViewBand, the common base of rows and columns, so one helper covers both.
        /// The same goes for SetBandVisible, SetBandDefaultCellStyle and SetBandResizable.
        /// </summary>
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((DataGridViewBand)target).ReadOnly = value;
        }

        internal static void SetBandVisible(object target, bool value)
        {
            ((DataGridViewBand)target).Visible = value;
        }

        internal static void SetColumnWidth(object target, int value)
        {
            ((DataGridViewColumn)target).Width = value;
        }

        internal static void SetColumnToolTipText(object target, object value)
        {
            ((DataGridViewColumn)target).ToolTipText = (string)value;
        }

        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// The format string is applied when cell values are turned into display text, for example
        /// "N2" for numbers with two decimals.
        /// </summary>
        internal static void SetCellFormat(object target, object value)
        {
            ((DataGridViewCellStyle)target).Format = (string)value;
        }

        /// <summary>
        /// Color.Blue is a fixed named colour, unlike the SystemColors getters, so it stays the
        /// same whatever the Windows theme.
        /// </summary>
        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        /// <summary>
        /// The value is stored without a cast, so any object, including a string or an image, can
        /// become what the cell shows for a null or DBNull value.
        /// </summary>
        internal static void SetCellNullValue(object target, object value)
        {
            ((DataGridViewCellStyle)target).NullValue = value;
        }

        internal static void SetBandResizable(object target, DataGridViewTriState value)
        {
            ((DataGridViewBand)target).Resizable = value;
        }

        /// <summary>
        /// Needs a DataGridViewTextBoxColumn specifically. Other column types throw
        /// InvalidCastException even though DataGridViewColumn has its own SortMode.
        /// </summary>
        internal static void SetTextColumnSortMode(object target, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)target).SortMode = value;
        }

        /// <summary>
        /// The combo setters from here to SetComboOption cast to Common.MyComboBox. Each only
        /// stores the given value on that control, and what the control does with the value is
        /// decided by the control itself.
        /// </summary>
        internal static void SetComboAddSpace(object target, bool value)
        {
            ((Common.MyComboBox)target).Add_Space = value;
        }

        internal static void SetComboAllowDown(object target, bool value)
        {
            ((Common.MyComboBox)target).allowDown = value;
        }

        internal static void SetComboAllowEnter(object target, bool value)
        {
            ((Common.MyComboBox)target).allowEnter = value;
        }

        internal static void SetComboAllowUp(object target, bool value)
        {
            ((Common.MyComboBox)target).allowUp = value;
        }

        internal static void SetComboContentType(object target, Common.EnumContentType value)
        {
            ((Common.MyComboBox)target).ContentType = value;
        }

        /// <summary>
        /// Casts to ListControl, so it works for any list or combo control. The name given picks
        /// the property of each item that is shown as its text.
        /// </summary>
        internal static void SetDisplayMember(object target, object value)
        {
            ((ListControl)target).DisplayMember = (string)value;
        }

        internal static void SetComboDrawMode(object target, DrawMode value)
        {
            ((ComboBox)target).DrawMode = value;
        }

        internal static void SetComboDropDownStyle(object target, ComboBoxStyle value)
        {
            ((ComboBox)target).DropDownStyle = value;
        }

        internal static void SetFormattingEnabled(object target, bool value)
        {
            ((ListControl)target).FormattingEnabled = value;
        }

        internal static void SetComboItemHeight(object target, int value)
        {
            ((ComboBox)target).ItemHeight = value;
        }

        /// <summary>
        /// Casts the target to ComboBoxEx but returns its Items collection as object.
        /// AddComboItemRange then casts that collection to ComboBox.ObjectCollection, so the pair
        /// only works because the collection comes from a ComboBox-derived control.
        /// </summary>
        internal static object GetComboItems(object target)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Items;
        }

        /// <summary>
        /// Covariance lets a reference-type array such as ComboItem[] pass as object[], but an
        /// array of a value type such as int[] throws InvalidCastException. Items keep the array's
        /// order.
        /// </summary>
        internal static void AddComboItemRange(object target, object value)
        {
            ((ComboBox.ObjectCollection)target).AddRange((object[])value);
        }

        internal static void SetComboOption(object target, object value)
        {
            ((Common.MyComboBox)target).option = (string)value;
        }

        internal static void SetComboStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Style = value;
        }

        /// <summary>
        /// Sets the text of a single DevComponents ComboItem, typically before that item is added
        /// through AddComboItemRange.
        /// </summary>
        internal static void SetComboItemText(object target, object value)
        {
            ((DevComponents.Editors.ComboItem)target).Text = (string)value;
        }

        internal static void SetAutoSize(object target, bool value)
        {
            ((Control)target).AutoSize = value;
        }

        internal static void SetLabelTextAlign(object target, ContentAlignment value)
        {
            ((Label)target).TextAlign = value;
        }

        /// <summary>
        /// The TextNumBox setters that follow only store values on Frame.TextNumBox. The cast makes
        /// a plain TextBox target throw InvalidCastException.
        /// </summary>
        internal static void SetNumBoxAllowDown(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowDown = value;
        }

        internal static void SetNumBoxAllowEnter(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowEnter = value;
        }

        internal static void SetNumBoxAllowNegative(object target, bool value)
        {
            ((Frame.TextNumBox)target).AllowNegative = value;
        }

        internal static void SetNumBoxAllowUp(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowUp = value;
        }

        /// <summary>
        /// Returns the Border object of a DotNetBar TextBoxX as object. Its members are then set
        /// through the ElementStyle setters such as SetElementStyleClass and SetBorderBottom, which
        /// cast their target to ElementStyle.
        /// </summary>
        internal static object GetTextBoxBorder(object target)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)target).Border;
        }

        internal static void SetElementStyleClass(object target, object value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).Class = (string)value;
        }

        internal static void SetNumBoxDecimalPlaces(object target, int value)
        {
            ((Frame.TextNumBox)target).DecimalPlaces = value;
        }

        internal static void SetFocusHighlightEnabled(object target, bool value)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)target).FocusHighlightEnabled = value;
        }

        internal static void SetNumBoxInputControl(object target, Frame.TextNumBox.enum_字符输入控制 value)
        {
            ((Frame.TextNumBox)target).Input_字符输入控制 = value;
        }

        internal static void SetNumBoxInputType(object target, Frame.TextNumBox.enumInputType value)
        {
            ((Frame.TextNumBox)target).InputType = value;
        }

        /// <summary>
        /// Casts to TextBoxBase, so it works for any text box subclass. In WinForms a value of 0
        /// means no explicit limit rather than zero characters.
        /// </summary>
        internal static void SetMaxLength(object target, int value)
        {
            ((TextBoxBase)target).MaxLength = value;
        }

        /// <summary>
        /// Subscribes once per call, so repeated calls with one delegate make it run several times
        /// per key press. The handler must be a KeyPressEventHandler.
        /// </summary>
        internal static void AddKeyPressHandler(object target, object handler)
        {
            ((Control)target).KeyPress += (KeyPressEventHandler)handler;
        }

        internal static void SetImeMode(object target, ImeMode value)
        {
            ((Control)target).ImeMode = value;
        }

        internal static void SetAccessibleRole(object target, AccessibleRole value)
        {
            ((Control)target).AccessibleRole = value;
        }

        /// <summary>
        /// AnchorStyles is a flag set, so a caller combines edges, for example Top | Left | Right,
        /// to make the control stretch horizontally when its parent resizes.
        /// </summary>
        internal static void SetAnchor(object target, AnchorStyles value)
        {
            ((Control)target).Anchor = value;
        }

        /// <summary>
        /// Uses the same subscription rule as the other Add*Handler helpers. The handler must be a
        /// plain EventHandler, and each call adds one more invocation per click.
        /// </summary>
        internal static void AddClickHandler(object target, object handler)
        {
            ((Control)target).Click += (EventHandler)handler;
        }

        /// <summary>
        /// The value must be a DataGridView or null. Any other object throws InvalidCastException
        /// before it is stored on the tool button.
        /// </summary>
        internal static void SetToolButtonGrid(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).dgv_Using = (DataGridView)value;
        }

        internal static void SetToolButtonExcelCaption(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).ExcelCaption = (string)value;
        }

        internal static void SetToolButtonToExcelAndPrint(object target, bool value)
        {
            ((Frame.MyControls.dgvToolButton)target).isToExcelAndPrint = value;
        }

        internal static void SetToolButtonMenuLocation(object target, ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)target).menuLocation = value;
        }

        internal static void SetToolButtonNoShowColumns(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).NoShowColumns = (string)value;
        }

        internal static void SetPopupItemStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PopupItemControl)target).Style = value;
        }

        internal static void SetToolButtonEndText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheEndText = (string)value;
        }

        internal static void SetToolButtonHeaderText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheHeaderText = (string)value;
        }

        /// <summary>
        /// This and the next two setters act on a DotNetBar ElementStyle, such as the Border
        /// returned by GetTextBoxBorder, and together set the bottom edge's type, colour and width.
        /// </summary>
        internal static void SetBorderBottom(object target, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottom = value;
        }

        internal static void SetBorderBottomColor(object target, Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomColor = value;
        }

        internal static void SetBorderBottomWidth(object target, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomWidth = value;
        }

        /// <summary>
        /// Casts to Frame.TextBoxLine, so this setter cannot be shared with the TextBoxX or
        /// TextNumBox targets above.
        /// </summary>
        internal static void SetLineColor(object target, Color value)
        {
            ((Frame.TextBoxLine)target).LineColor = value;
        }

        internal static void SetTextBoxReadOnly(object target, bool value)
        {
            ((TextBoxBase)target).ReadOnly = value;
        }

        internal static void SetPanelCanvasColor(object target, Color value)
        {
            ((DevComponents.DotNetBar.PanelEx)target).CanvasColor = value;
        }

        internal static void SetPanelColorSchemeStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PanelEx)target).ColorSchemeStyle = value;
        }

        internal static void SetItemStyleBorder(object target, DevComponents.DotNetBar.eBorderType value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).Border = value;
        }

        internal static void SetItemStyleBorderSide(object target, DevComponents.DotNetBar.eBorderSide value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).BorderSide = value;
        }

        internal static void SetButtonColorTable(object target, DevComponents.DotNetBar.eButtonColor value)
        {
            ((DevComponents.DotNetBar.ButtonX)target).ColorTable = value;
        }

        internal static void SetCanReorderTabs(object target, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)target).CanReorderTabs = value;
        }

        /// <summary>
        /// Returns the tab control's ColorScheme, which is the target that SetTabBackground,
        /// SetTabBackground2 and GetTabItemBackgroundColorBlend expect.
        /// </summary>
        internal static object GetTabColorScheme(object target)
        {
            return ((DevComponents.DotNetBar.TabControl)target).ColorScheme;
        }

        internal static void SetTabBackground(object target, Color value)
        {
            ((DevComponents.DotNetBar.TabColorScheme)target).TabBackground = value;
        }

        internal static void SetTabBackground2(object target, Color value)
        {
            ((DevComponents.DotNetBar.TabColorScheme)target).TabBackground2 = value;
        }

        /// <summary>
        /// Returns the blend collection from the scheme passed in, for use as the target of
        /// AddColorBlendRange.
        /// </summary>
        internal static object GetTabItemBackgroundColorBlend(object target)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)target).TabItemBackgroundColorBlend;
        }

        /// <summary>
        /// The array must be a BackgroundColorBlend[]. Its entries are appended in order, and that
        /// order is the order in which the colours are listed in the tab item background blend.
        /// </summary>
        internal static void AddColorBlendRange(object target, object value)
        {
            ((DevComponents.DotNetBar.BackgroundColorBlendCollection)target).AddRange((DevComponents.DotNetBar.BackgroundColorBlend[])value);
        }
    }
}
