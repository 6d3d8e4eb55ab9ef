/*
 * Static adapters used by Frm_Goods. Each one takes its target as a plain object and casts it to
 * one Windows Forms, DotNetBar or project type, then sets one member, adds one event handler,
 * returns one member, or makes one call. StringEquals is the exception: it compares two strings.
 * The Get helpers return a sub-object typed as object, so it can be passed as the first argument
 * of a later helper; for example, GetToolStripItems feeds AddToolStripItems and GetControls feeds
 * SetControlChildIndex. Every helper is marked NoInlining, so the JIT keeps it as a separate call,
 * and none holds state. A target of the wrong runtime type makes the cast throw
 * InvalidCastException, and a null target fails at the member access.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ItemsSetting
{
    public partial class Frm_Goods : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Sets the colour of the grid lines drawn between cells. The target must be a DataGridView
        /// or a subclass of it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object e, Color o)
        {
            ((DataGridView)e).GridColor = o;
        }

        /// <summary>
        /// Unlike the other grid helpers, this casts to the DotNetBar DataGridViewX, so a plain
        /// DataGridView throws InvalidCastException here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHighlightSelectedColumnHeaders(object e, bool o)
        {
            ((DevComponents.DotNetBar.Controls.DataGridViewX)e).HighlightSelectedColumnHeaders = o;
        }

        /// <summary>
        /// When this is false, selecting a cell or row clears the previous selection, so no more
        /// than one cell, row or column stays selected at a time.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect(object e, bool o)
        {
            ((DataGridView)e).MultiSelect = o;
        }

        /// <summary>
        /// Applies to the whole grid. Use SetBandReadOnly to lock a single row or column instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object e, bool o)
        {
            ((DataGridView)e).ReadOnly = o;
        }

        /// <summary>
        /// Sets the width of the row header column in pixels. WinForms rejects values below 4 or
        /// above 32768 with ArgumentOutOfRangeException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object e, int o)
        {
            ((DataGridView)e).RowHeadersWidth = o;
        }

        /// <summary>
        /// Returns the grid's RowTemplate as object, so it can be passed to SetRowHeight. Rows
        /// added after that change copy the template's height; rows that already exist keep their
        /// own.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object e)
        {
            return ((DataGridView)e).RowTemplate;
        }

        /// <summary>
        /// Casts to DataGridViewRow, so it works on the template returned by GetRowTemplate as well
        /// as on a live row.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object e, int o)
        {
            ((DataGridViewRow)e).Height = o;
        }

        /// <summary>
        /// Sets what a click selects, such as a single cell or a full row. Combined with
        /// SetGridMultiSelect, this decides how much can be selected at once.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object e, DataGridViewSelectionMode o)
        {
            ((DataGridView)e).SelectionMode = o;
        }

        /// <summary>
        /// When this is false, the grid shows no cell tooltips at all, whatever ToolTipText values
        /// its columns carry.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowCellToolTips(object e, bool o)
        {
            ((DataGridView)e).ShowCellToolTips = o;
        }

        /// <summary>
        /// Each helper named Add appends a handler and never replaces one. Calling it twice with
        /// the same delegate makes that handler run twice per event. The delegate must be exactly
        /// DataGridViewCellEventHandler; another delegate type with the same signature still fails
        /// the cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellDoubleClick(object e, object o)
        {
            ((DataGridView)e).CellDoubleClick += (DataGridViewCellEventHandler)o;
        }

        /// <summary>
        /// Shares its delegate type with AddCellMouseMove, so one DataGridViewCellMouseEventHandler
        /// instance can be passed to both.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellMouseDown(object e, object o)
        {
            ((DataGridView)e).CellMouseDown += (DataGridViewCellMouseEventHandler)o;
        }

        /// <summary>
        /// Fires on every pointer move over a cell, so the handler added here runs many times
        /// during a single drag across the grid.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellMouseMove(object e, object o)
        {
            ((DataGridView)e).CellMouseMove += (DataGridViewCellMouseEventHandler)o;
        }

        /// <summary>
        /// Takes a plain EventHandler, because SelectionChanged carries no cell coordinates.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddSelectionChanged(object e, object o)
        {
            ((DataGridView)e).SelectionChanged += (EventHandler)o;
        }

        /// <summary>
        /// Casts to Control rather than DataGridView, so it can attach a DragEnter handler to any
        /// control. AddDragDrop is its counterpart for the drop itself.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDragEnter(object e, object o)
        {
            ((Control)e).DragEnter += (DragEventHandler)o;
        }

        /// <summary>
        /// Names the data-source field whose values fill this column when the grid is bound. The
        /// value is passed through a string cast, so a null o assigns null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object e, object o)
        {
            ((DataGridViewColumn)e).DataPropertyName = (string)o;
        }

        /// <summary>
        /// Sets the caption shown in the column header. This is separate from SetColumnName, which
        /// sets the key used to look the column up.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object e, object o)
        {
            ((DataGridViewColumn)e).HeaderText = (string)o;
        }

        /// <summary>
        /// Sets the column's Name, which is the key that Columns["..."] lookups match against.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object e, object o)
        {
            ((DataGridViewColumn)e).Name = (string)o;
        }

        /// <summary>
        /// Casts to DataGridViewBand, so it locks one row or one column, whichever is passed in.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object e, bool o)
        {
            ((DataGridViewBand)e).ReadOnly = o;
        }

        /// <summary>
        /// Casts to DataGridViewTextBoxColumn rather than DataGridViewColumn, so passing a column
        /// of any other type throws InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSortMode(object e, DataGridViewColumnSortMode o)
        {
            ((DataGridViewTextBoxColumn)e).SortMode = o;
        }

        /// <summary>
        /// Sets the tooltip text for this column. SetShowCellToolTips on the grid controls whether
        /// such tooltips appear at all.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object e, object o)
        {
            ((DataGridViewColumn)e).ToolTipText = (string)o;
        }

        /// <summary>
        /// Sets the column width in pixels. This only holds as given while the column's auto-size
        /// mode leaves the width alone.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object e, int o)
        {
            ((DataGridViewColumn)e).Width = o;
        }

        /// <summary>
        /// Works on any band, so it hides or shows a single row or column without removing it from
        /// the grid.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object e, bool o)
        {
            ((DataGridViewBand)e).Visible = o;
        }

        /// <summary>
        /// Sets a .NET format string applied when a cell value is displayed. For example, with "N2"
        /// the value 1234.5 is shown as 1,234.50 under an English culture.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object e, object o)
        {
            ((DataGridViewCellStyle)e).Format = (string)o;
        }

        /// <summary>
        /// Replaces the whole style object of the band. The style is usually prepared first with
        /// SetCellStyleFormat and SetCellStyleNullValue.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDefaultCellStyle(object e, object o)
        {
            ((DataGridViewBand)e).DefaultCellStyle = (DataGridViewCellStyle)o;
        }

        /// <summary>
        /// Assigns o without any cast, so any object is accepted as the display value for cells
        /// whose value is null or DBNull.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleNullValue(object e, object o)
        {
            ((DataGridViewCellStyle)e).NullValue = o;
        }

        /// <summary>
        /// Returns the strip's ToolStripItemCollection as object, ready for AddToolStripItems.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object e)
        {
            return ((ToolStrip)e).Items;
        }

        /// <summary>
        /// Appends the items in array order after any items already present. The argument must be a
        /// ToolStripItem[] or an array of a derived item type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object e, object o)
        {
            ((ToolStripItemCollection)e).AddRange((ToolStripItem[])o);
        }

        /// <summary>
        /// Returns the item's submenu collection, which has the same ToolStripItemCollection type
        /// as GetToolStripItems returns, so AddToolStripItems can fill a submenu too.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDropDownItems(object e)
        {
            return ((ToolStripDropDownItem)e).DropDownItems;
        }

        /// <summary>
        /// Sets the ToolStripItem's Name. The collections returned by GetToolStripItems and
        /// GetDropDownItems can look items up by this name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object e, object o)
        {
            ((ToolStripItem)e).Name = (string)o;
        }

        /// <summary>
        /// Sets the item's size as a Size value. Whether the strip keeps it depends on the item's
        /// own AutoSize setting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object e, Size o)
        {
            ((ToolStripItem)e).Size = o;
        }

        /// <summary>
        /// Sets the label text of a tool strip item; this is separate from its Name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object e, object o)
        {
            ((ToolStripItem)e).Text = (string)o;
        }

        /// <summary>
        /// Attaches a click handler to a ToolStripItem. Controls use AddControlClick instead,
        /// because ToolStripItem does not derive from Control.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(object e, object o)
        {
            ((ToolStripItem)e).Click += (EventHandler)o;
        }

        /// <summary>
        /// Sets the accessibility role that the control reports to assistive tools. Any Control is
        /// accepted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object e, AccessibleRole o)
        {
            ((Control)e).AccessibleRole = o;
        }

        /// <summary>
        /// Casts to DevComponents.DotNetBar.ButtonX and selects one of its eButtonColor colour
        /// tables.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object e, DevComponents.DotNetBar.eButtonColor o)
        {
            ((DevComponents.DotNetBar.ButtonX)e).ColorTable = o;
        }

        /// <summary>
        /// Casts to PopupItemControl, the DotNetBar base class here, so this works for any control
        /// derived from it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPopupItemStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o)
        {
            ((DevComponents.DotNetBar.PopupItemControl)e).Style = o;
        }

        /// <summary>
        /// Attaches a click handler to any Control. Tool strip items need AddToolStripItemClick
        /// instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlClick(object e, object o)
        {
            ((Control)e).Click += (EventHandler)o;
        }

        /// <summary>
        /// The next four helpers write members of Common.MyComboBox as they stand; any other
        /// ComboBox throws InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboAddSpace(object e, bool o)
        {
            ((Common.MyComboBox)e).Add_Space = o;
        }

        /// <summary>
        /// Writes allowDown on a Common.MyComboBox.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(object e, bool o)
        {
            ((Common.MyComboBox)e).allowDown = o;
        }

        /// <summary>
        /// Writes allowEnter on a Common.MyComboBox.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(object e, bool o)
        {
            ((Common.MyComboBox)e).allowEnter = o;
        }

        /// <summary>
        /// Writes allowUp on a Common.MyComboBox.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(object e, bool o)
        {
            ((Common.MyComboBox)e).allowUp = o;
        }

        /// <summary>
        /// Takes a Common.EnumContentType value and assigns it unchanged to the ContentType member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(object e, Common.EnumContentType o)
        {
            ((Common.MyComboBox)e).ContentType = o;
        }

        /// <summary>
        /// Casts to ListControl, so this works for both combo boxes and list boxes. It names the
        /// property of each bound item whose value is shown as that item's text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object e, object o)
        {
            ((ListControl)e).DisplayMember = (string)o;
        }

        /// <summary>
        /// Owner-drawn modes hand item painting to the control's DrawItem handling. This interacts
        /// with SetComboItemHeight.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboDrawMode(object e, DrawMode o)
        {
            ((ComboBox)e).DrawMode = o;
        }

        /// <summary>
        /// Chooses between an editable text portion and a list-only drop-down.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboDropDownStyle(object e, ComboBoxStyle o)
        {
            ((ComboBox)e).DropDownStyle = o;
        }

        /// <summary>
        /// When this is true, the ListControl applies formatting to each item's display text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object e, bool o)
        {
            ((ListControl)e).FormattingEnabled = o;
        }

        /// <summary>
        /// The height in pixels of the items in the drop-down list. In the owner-drawn fixed mode
        /// every item uses this height.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboItemHeight(object e, int o)
        {
            ((ComboBox)e).ItemHeight = o;
        }

        /// <summary>
        /// Casts to ComboBoxEx but returns the inherited ComboBox.ObjectCollection, which is what
        /// AddComboItems expects.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object e)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)e).Items;
        }

        /// <summary>
        /// Array covariance lets any reference-type array, such as ComboItem[], pass the object[]
        /// cast. An array of value types fails it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddComboItems(object e, object o)
        {
            ((ComboBox.ObjectCollection)e).AddRange((object[])o);
        }

        /// <summary>
        /// Assigns the string passed in to the option member of Common.MyComboBox; a null o assigns
        /// null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object e, object o)
        {
            ((Common.MyComboBox)e).option = (string)o;
        }

        /// <summary>
        /// Has the same eDotNetBarStyle parameter as SetPopupItemStyle, but casts to ComboBoxEx.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)e).Style = o;
        }

        /// <summary>
        /// Attaches a handler to the combo box's SelectedIndexChanged event. Since this appends
        /// rather than replaces, a handler added twice runs twice per change.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChanged(object e, object o)
        {
            ((ComboBox)e).SelectedIndexChanged += (EventHandler)o;
        }

        /// <summary>
        /// Sets the text of a single DevComponents.Editors.ComboItem, which is the item object
        /// rather than the combo box holding it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboItemText(object e, object o)
        {
            ((DevComponents.Editors.ComboItem)e).Text = (string)o;
        }

        /// <summary>
        /// Any Control is accepted. On a Label, AutoSize true makes the label size itself to its
        /// text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object e, bool o)
        {
            ((Control)e).AutoSize = o;
        }

        /// <summary>
        /// Positions the text inside the label's bounds. This is only visible when the label is
        /// larger than its text, for example after SetAutoSize(false).
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object e, ContentAlignment o)
        {
            ((Label)e).TextAlign = o;
        }

        /// <summary>
        /// The Frame.TextNumBox helpers from here on cast strictly to that type and write its
        /// members as they stand.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowDown(object e, bool o)
        {
            ((Frame.TextNumBox)e).allowDown = o;
        }

        /// <summary>
        /// Writes allowEnter on a Frame.TextNumBox.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowEnter(object e, bool o)
        {
            ((Frame.TextNumBox)e).allowEnter = o;
        }

        /// <summary>
        /// Writes AllowNegative on a Frame.TextNumBox.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowNegative(object e, bool o)
        {
            ((Frame.TextNumBox)e).AllowNegative = o;
        }

        /// <summary>
        /// Writes allowUp on a Frame.TextNumBox.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowUp(object e, bool o)
        {
            ((Frame.TextNumBox)e).allowUp = o;
        }

        /// <summary>
        /// Returns the TextBoxX Border object typed as object, so its border settings can then be
        /// changed through the ElementStyle helpers, which cast their first argument to
        /// ElementStyle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object e)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)e).Border;
        }

        /// <summary>
        /// Casts to DevComponents.DotNetBar.ElementStyle and sets its Class string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleClass(object e, object o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).Class = (string)o;
        }

        /// <summary>
        /// Takes an int and assigns it to DecimalPlaces on a Frame.TextNumBox.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxDecimalPlaces(object e, int o)
        {
            ((Frame.TextNumBox)e).DecimalPlaces = o;
        }

        /// <summary>
        /// Casts to TextBoxX, so a plain TextBox or a Frame.TextNumBox that is not a TextBoxX
        /// throws InvalidCastException here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object e, bool o)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)e).FocusHighlightEnabled = o;
        }

        /// <summary>
        /// The value must belong to the nested enum Frame.TextNumBox.enum_字符输入控制.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxInputControl(object e, Frame.TextNumBox.enum_字符输入控制 o)
        {
            ((Frame.TextNumBox)e).Input_字符输入控制 = o;
        }

        /// <summary>
        /// The value must belong to the nested enum Frame.TextNumBox.enumInputType.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxInputType(object e, Frame.TextNumBox.enumInputType o)
        {
            ((Frame.TextNumBox)e).InputType = o;
        }

        /// <summary>
        /// Casts to TextBoxBase, so this works for any text box. It limits how many characters can
        /// be typed in, while text set from code is not truncated.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(object e, int o)
        {
            ((TextBoxBase)e).MaxLength = o;
        }

        /// <summary>
        /// TextChanged also fires when the text is changed from code, so a handler added here runs
        /// during programmatic updates too.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTextChanged(object e, object o)
        {
            ((Control)e).TextChanged += (EventHandler)o;
        }

        /// <summary>
        /// Sets the input method editor mode for the control, which governs how input such as East
        /// Asian text is composed while typing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object e, ImeMode o)
        {
            ((Control)e).ImeMode = o;
        }

        /// <summary>
        /// This and the next two helpers set the bottom border type, colour and width on an
        /// ElementStyle, such as the one returned by GetTextBoxBorder.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object e, DevComponents.DotNetBar.eStyleBorderType o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottom = o;
        }

        /// <summary>
        /// Sets the colour of the bottom border on an ElementStyle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object e, Color o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomColor = o;
        }

        /// <summary>
        /// Sets the width of the bottom border on an ElementStyle, as an int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object e, int o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomWidth = o;
        }

        /// <summary>
        /// Casts to Frame.TextBoxLine and sets its LineColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object e, Color o)
        {
            ((Frame.TextBoxLine)e).LineColor = o;
        }

        /// <summary>
        /// Locks a TextBoxBase against editing by the user. Code can still set its Text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object e, bool o)
        {
            ((TextBoxBase)e).ReadOnly = o;
        }

        /// <summary>
        /// Assigns the grid that the dgvToolButton is attached to. The grid is cast to
        /// DataGridView, so a DataGridViewX is also accepted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton)e).dgv_Using = (DataGridView)o;
        }

        /// <summary>
        /// Writes the string passed in to the ExcelCaption member of a dgvToolButton.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton)e).ExcelCaption = (string)o;
        }

        /// <summary>
        /// Writes the isToExcelAndPrint flag of a dgvToolButton.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonIsToExcelAndPrint(object e, bool o)
        {
            ((Frame.MyControls.dgvToolButton)e).isToExcelAndPrint = o;
        }

        /// <summary>
        /// Takes a ToolStripDropDownDirection value and writes it to the menuLocation member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object e, ToolStripDropDownDirection o)
        {
            ((Frame.MyControls.dgvToolButton)e).menuLocation = o;
        }

        /// <summary>
        /// Writes NoShowColumns as a single string; the helper does no splitting or parsing of its
        /// own.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonNoShowColumns(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton)e).NoShowColumns = (string)o;
        }

        /// <summary>
        /// Writes TheEndText on a dgvToolButton.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton)e).TheEndText = (string)o;
        }

        /// <summary>
        /// Writes TheHeaderText on a dgvToolButton.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton)e).TheHeaderText = (string)o;
        }

        /// <summary>
        /// Any Control is accepted. Child controls that do not set their own ForeColor inherit this
        /// value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object e, Color o)
        {
            ((Control)e).ForeColor = o;
        }

        /// <summary>
        /// Assigns o to Tag without a cast, so any object, including null, can be attached to the
        /// item.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemTag(object e, object o)
        {
            ((ToolStripItem)e).Tag = o;
        }

        /// <summary>
        /// Casts to Common.GoodsTree and writes its canEditTree member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCanEditTree(object e, bool o)
        {
            ((Common.GoodsTree)e).canEditTree = o;
        }

        /// <summary>
        /// When this is false, the selected node stays highlighted after the tree loses focus.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTreeHideSelection(object e, bool o)
        {
            ((TreeView)e).HideSelection = o;
        }

        /// <summary>
        /// Sets the height of each node row in pixels. TreeView rejects values below 1.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTreeItemHeight(object e, int o)
        {
            ((TreeView)e).ItemHeight = o;
        }

        /// <summary>
        /// Attaches a handler to the tree's AfterSelect event. This event is raised after the
        /// selected node has already changed, so the handler sees the new node.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddAfterSelect(object e, object o)
        {
            ((TreeView)e).AfterSelect += (TreeViewEventHandler)o;
        }

        /// <summary>
        /// Pairs with AddDragEnter: the enter handler decides whether a drop is allowed, and this
        /// handler runs only for a drop the control accepts.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDragDrop(object e, object o)
        {
            ((Control)e).DragDrop += (DragEventHandler)o;
        }

        /// <summary>
        /// Sets the size of the form's inner area, which excludes the title bar and borders, so the
        /// outer size comes out larger.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e, Size o)
        {
            ((Form)e).ClientSize = o;
        }

        /// <summary>
        /// Sets the control's Name, which is the key used by Controls["..."] lookups.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object o)
        {
            ((Control)e).Name = (string)o;
        }

        /// <summary>
        /// Load is raised once, before the form is first displayed. Shown, added by AddFormShown,
        /// is raised after that first display.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object e, object o)
        {
            ((Form)e).Load += (EventHandler)o;
        }

        /// <summary>
        /// Attaches a handler to the form's Shown event.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddFormShown(object e, object o)
        {
            ((Form)e).Shown += (EventHandler)o;
        }

        /// <summary>
        /// Returns the child ControlCollection typed as object, ready for SetControlChildIndex.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((Control)e).Controls;
        }

        /// <summary>
        /// Moves the child to position y in the z-order, where 0 is the front. Docked children are
        /// laid out in reverse z-order, so changing y can change which docked control takes space
        /// first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlChildIndex(object e, object o, int y)
        {
            ((Control.ControlCollection)e).SetChildIndex((Control)o, (int)y);
        }

        /// <summary>
        /// With true, any pending layout runs at once; with false, only the suspension is lifted.
        /// The body is the same as ResumeOwnLayout.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeChildLayout(object e, bool o)
        {
            ((Control)e).ResumeLayout((bool)o);
        }

        /// <summary>
        /// Runs layout on the control immediately, instead of waiting for the next layout event.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((Control)e).PerformLayout();
        }

        /// <summary>
        /// Closes an ISupportInitialize batch begun with BeginInit. An object that does not
        /// implement the interface throws InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).EndInit();
        }

        /// <summary>
        /// Calls ResumeLayout on the control with the flag passed in; this has the same body as
        /// ResumeChildLayout.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeOwnLayout(object e, bool o)
        {
            ((Control)e).ResumeLayout((bool)o);
        }

        /// <summary>
        /// Calls SelectCount on a Parameters.db_GoodsType and returns its int result unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int SelectGoodsTypeCount(object e)
        {
            return ((Parameters.db_GoodsType)e).SelectCount();
        }

        /// <summary>
        /// The owned form stays above its owner and is minimized and closed together with it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddOwnedFormTo(object e, object o)
        {
            ((Form)e).AddOwnedForm((Form)o);
        }

        /// <summary>
        /// Returns the form that contains the control, or null if the control is not yet placed on
        /// a form.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FindParentForm(object e)
        {
            return ((Control)e).FindForm();
        }

        /// <summary>
        /// Shows or hides any Control. Hiding one also hides all of its children.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object e, bool o)
        {
            ((Control)e).Visible = o;
        }

        /// <summary>
        /// Calls refresh_Dgv所有列 on a Common.MagicQuery, with no argument and no return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RefreshQueryColumns(object e)
        {
            ((Common.MagicQuery)e).refresh_Dgv所有列();
        }

        /// <summary>
        /// Sets the form to normal, minimized or maximized.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWindowState(object e, FormWindowState o)
        {
            ((Form)e).WindowState = o;
        }

        /// <summary>
        /// The casts accept null, and string == compares values ordinally and case-sensitively. So
        /// two nulls give true, null against "" gives false, and "A" against "a" gives false. A
        /// non-string argument throws InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object e, object o)
        {
            return (string)e == (string)o;
        }

        /// <summary>
        /// A disabled item stays visible but is greyed out and does not raise its Click event.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemEnabled(object e, bool o)
        {
            ((ToolStripItem)e).Enabled = o;
        }
    }
}
