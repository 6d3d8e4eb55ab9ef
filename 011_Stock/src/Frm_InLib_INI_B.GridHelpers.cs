/*
 * Wraps single property writes, property reads, collection additions and event subscriptions on
 * WinForms and DevComponents controls in static methods that take the target as a plain object and
 * cast it inside. Each helper touches one member only, so a form's setup is built by chaining
 * them: a getter such as GetGridColumns, GetRowTemplate, GetTextBoxBorder or GetButtonDropDown
 * hands back a sub-object, which is then passed as the first argument to a matching setter. No
 * helper keeps state or checks its input. A first argument of the wrong type throws
 * InvalidCastException at the cast, and a null one throws NullReferenceException at the member
 * access.
 */
namespace Stock
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using Frame;
    using Frame.MyControls;
    using System;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_InLib_INI_B : FrmBaseSizeFrame
    {
        /// <summary>
        /// Every helper carries NoInlining, which stops the JIT from folding its body into the
        /// caller, so each one stays a separate frame in stack traces. AllowDrop only lets
        /// drag-and-drop reach the control; DragEnter and DragDrop still need handlers before
        /// anything can be dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDrop(object e, bool o)
        {
            ((Control) e).AllowDrop = o;
        }

        /// <summary>
        /// When this is true, the grid shows an extra blank row for new entries at the bottom, and
        /// that row is counted in Rows. Code that loops over the rows must skip it, for example by
        /// testing IsNewRow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object e, bool o)
        {
            ((DataGridView) e).AllowUserToAddRows = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToOrderColumns(object e, bool o)
        {
            ((DataGridView) e).AllowUserToOrderColumns = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridBackgroundColor(object e, System.Drawing.Color o)
        {
            ((DataGridView) e).BackgroundColor = o;
        }

        /// <summary>
        /// The mode decides whether Ctrl+C copies the selected cells at all, and whether row and
        /// column header text goes into the copied text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClipboardCopyMode(object e, DataGridViewClipboardCopyMode o)
        {
            ((DataGridView) e).ClipboardCopyMode = o;
        }

        /// <summary>
        /// Used on a style object before that style is assigned to the grid, a column or a band.
        /// Later changes to the same style object also reach every place it is attached to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object e, DataGridViewContentAlignment o)
        {
            ((DataGridViewCellStyle) e).Alignment = o;
        }

        /// <summary>
        /// The color getters return colors so callers can pass them to the setters in this group.
        /// WhiteSmoke is a fixed color, while the SystemColors values further down follow the
        /// user's Windows color scheme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWhiteSmokeColor()
        {
            return System.Drawing.Color.WhiteSmoke;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object e, System.Drawing.Color o)
        {
            ((DataGridViewCellStyle) e).BackColor = o;
        }

        /// <summary>
        /// A null Font passes the cast and clears the style's font, so the grid falls back to the
        /// inherited font.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object e, object o)
        {
            ((DataGridViewCellStyle) e).Font = (System.Drawing.Font) o;
        }

        /// <summary>
        /// SystemColors.WindowText changes when the user switches Windows themes, so any style set
        /// from it follows that theme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object e, System.Drawing.Color o)
        {
            ((DataGridViewCellStyle) e).ForeColor = o;
        }

        /// <summary>
        /// Highlight and HighlightText below are the system selection colors; using them keeps
        /// selected cells in line with the rest of the desktop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object e, System.Drawing.Color o)
        {
            ((DataGridViewCellStyle) e).SelectionBackColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object e, System.Drawing.Color o)
        {
            ((DataGridViewCellStyle) e).SelectionForeColor = o;
        }

        /// <summary>
        /// With NotSet the style inherits the wrap setting from its parent style; True lets long
        /// text in a cell break onto several lines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object e, DataGridViewTriState o)
        {
            ((DataGridViewCellStyle) e).WrapMode = o;
        }

        /// <summary>
        /// This replaces the grid's header style object as a whole rather than merging with it, so
        /// any header style change made before this call is lost.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object e, object o)
        {
            ((DataGridView) e).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle) o;
        }

        /// <summary>
        /// Under AutoSize in ColumnHeadersHeightSizeMode the grid manages the header height itself,
        /// so the height set here is mainly kept when the mode allows manual sizing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(object e, int o)
        {
            ((DataGridView) e).ColumnHeadersHeight = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object e, DataGridViewColumnHeadersHeightSizeMode o)
        {
            ((DataGridView) e).ColumnHeadersHeightSizeMode = o;
        }

        /// <summary>
        /// Returns the grid's DataGridViewColumnCollection typed as object; it is meant as the
        /// first argument of AddGridColumns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object e)
        {
            return ((DataGridView) e).Columns;
        }

        /// <summary>
        /// AddRange adds the columns in array order, and that order sets their left-to-right
        /// display order. A null array makes AddRange throw ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object e, object o)
        {
            ((DataGridViewColumnCollection) e).AddRange((DataGridViewColumn[]) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContextMenuStrip(object e, object o)
        {
            ((Control) e).ContextMenuStrip = (ContextMenuStrip) o;
        }

        /// <summary>
        /// ControlText and GrayText are also live system colors, so they follow the Windows theme
        /// the same way WindowText does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetGrayTextColor()
        {
            return SystemColors.GrayText;
        }

        /// <summary>
        /// Cell styles take precedence from cell, to row and column, to this grid-wide default, so
        /// this style only shows where no narrower style sets a value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object e, object o)
        {
            ((DataGridView) e).DefaultCellStyle = (DataGridViewCellStyle) o;
        }

        /// <summary>
        /// The edit mode decides how cell editing starts, for example as soon as a key is typed or
        /// only through F2 or a programmatic BeginEdit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditMode(object e, DataGridViewEditMode o)
        {
            ((DataGridView) e).EditMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object e, System.Drawing.Color o)
        {
            ((DataGridView) e).GridColor = o;
        }

        /// <summary>
        /// ImeMode controls the input method editor used for East Asian text entry while the
        /// control has focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object e, ImeMode o)
        {
            ((Control) e).ImeMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object e, bool o)
        {
            ((DataGridView) e).MultiSelect = o;
        }

        /// <summary>
        /// Like the column header style, this assigns a whole style object and replaces the
        /// previous row header style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersDefaultCellStyle(object e, object o)
        {
            ((DataGridView) e).RowHeadersDefaultCellStyle = (DataGridViewCellStyle) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object e, int o)
        {
            ((DataGridView) e).RowHeadersWidth = o;
        }

        /// <summary>
        /// RowTemplate is the row that the grid copies for each row it adds later. Changing it
        /// through SetRowHeight affects only rows added afterwards, so this must run before data is
        /// bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object e)
        {
            return ((DataGridView) e).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object e, int o)
        {
            ((DataGridViewRow) e).Height = o;
        }

        /// <summary>
        /// FullColumnSelect and ColumnHeaderSelect throw InvalidOperationException while any column
        /// still uses Automatic sort mode. Set column sort modes first, for example through
        /// SetTextBoxColumnSortMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object e, DataGridViewSelectionMode o)
        {
            ((DataGridView) e).SelectionMode = o;
        }

        /// <summary>
        /// Each Add helper subscribes with +=, so calling it twice for the same grid and handler
        /// makes the handler run twice per event. The cast throws if the delegate is of another
        /// handler type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellEndEdit(object e, object o)
        {
            ((DataGridView) e).CellEndEdit += (DataGridViewCellEventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellLeave(object e, object o)
        {
            ((DataGridView) e).CellLeave += (DataGridViewCellEventHandler) o;
        }

        /// <summary>
        /// CellMouseDown also fires for header cells, where RowIndex or ColumnIndex is -1, so the
        /// handler has to check the indexes before it reads a row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellMouseDown(object e, object o)
        {
            ((DataGridView) e).CellMouseDown += (DataGridViewCellMouseEventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValidated(object e, object o)
        {
            ((DataGridView) e).CellValidated += (DataGridViewCellEventHandler) o;
        }

        /// <summary>
        /// The handler can set Cancel on the event arguments to keep focus in an invalid cell.
        /// CellValidated, subscribed just above, only follows once validation passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValidating(object e, object o)
        {
            ((DataGridView) e).CellValidating += (DataGridViewCellValidatingEventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValueChanged(object e, object o)
        {
            ((DataGridView) e).CellValueChanged += (DataGridViewCellEventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCurrentCellChanged(object e, object o)
        {
            ((DataGridView) e).CurrentCellChanged += (EventHandler) o;
        }

        /// <summary>
        /// The grid reuses one editing control for many cells, so event handlers attached to
        /// e.Control inside this handler pile up unless they are removed first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditingControlShowing(object e, object o)
        {
            ((DataGridView) e).EditingControlShowing += (DataGridViewEditingControlShowingEventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object e, object o)
        {
            ((DataGridViewColumn) e).DataPropertyName = (string) o;
        }

        /// <summary>
        /// DataGridViewBand is the base class of both rows and columns, so the Band helpers work on
        /// either kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object e, object o)
        {
            ((DataGridViewBand) e).DefaultCellStyle = (DataGridViewCellStyle) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object e, object o)
        {
            ((DataGridViewColumn) e).HeaderText = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object e, object o)
        {
            ((DataGridViewColumn) e).Name = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object e, bool o)
        {
            ((DataGridViewBand) e).ReadOnly = o;
        }

        /// <summary>
        /// This cast needs a DataGridViewTextBoxColumn; other column types such as the button
        /// column throw InvalidCastException here even though they have a SortMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxColumnSortMode(object e, DataGridViewColumnSortMode o)
        {
            ((DataGridViewTextBoxColumn) e).SortMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object e, bool o)
        {
            ((DataGridViewBand) e).Visible = o;
        }

        /// <summary>
        /// A column cannot be narrower than its MinimumWidth, and the grid rejects a Width below it
        /// with ArgumentOutOfRangeException. When lowering both values, set MinimumWidth first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnMinimumWidth(object e, int o)
        {
            ((DataGridViewColumn) e).MinimumWidth = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object e, int o)
        {
            ((DataGridViewColumn) e).Width = o;
        }

        /// <summary>
        /// The format string is applied when a cell value is shown; for example "N2" turns 1234.5
        /// into 1,234.50 on a display that uses comma grouping. It has no effect on string values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object e, object o)
        {
            ((DataGridViewCellStyle) e).Format = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxColumnMaxInputLength(object e, int o)
        {
            ((DataGridViewTextBoxColumn) e).MaxInputLength = o;
        }

        /// <summary>
        /// Under any AutoSizeMode other than None the grid sizes the column itself, so a Width set
        /// through SetColumnWidth may be overwritten. Fill shares leftover width among fill
        /// columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnAutoSizeMode(object e, DataGridViewAutoSizeColumnMode o)
        {
            ((DataGridViewColumn) e).AutoSizeMode = o;
        }

        /// <summary>
        /// NotSet inherits resizability from the grid, while True or False overrides it for this
        /// band alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object e, DataGridViewTriState o)
        {
            ((DataGridViewBand) e).Resizable = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnText(object e, object o)
        {
            ((DataGridViewButtonColumn) e).Text = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object e, object o)
        {
            ((DataGridViewColumn) e).ToolTipText = (string) o;
        }

        /// <summary>
        /// When true, every button cell shows the column's Text set by SetButtonColumnText instead
        /// of its own cell value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseColumnTextForButtonValue(object e, bool o)
        {
            ((DataGridViewButtonColumn) e).UseColumnTextForButtonValue = o;
        }

        /// <summary>
        /// Returns the strip's ToolStripItemCollection typed as object, to be passed to
        /// AddToolStripItems.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object e)
        {
            return ((ToolStrip) e).Items;
        }

        /// <summary>
        /// Because ContextMenuStrip derives from ToolStrip, this pair also fills a context menu
        /// before SetContextMenuStrip attaches it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object e, object o)
        {
            ((ToolStripItemCollection) e).AddRange((ToolStripItem[]) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object e, object o)
        {
            ((ToolStripItem) e).Name = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object e, System.Drawing.Size o)
        {
            ((ToolStripItem) e).Size = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object e, object o)
        {
            ((ToolStripItem) e).Text = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(object e, object o)
        {
            ((ToolStripItem) e).Click += (EventHandler) o;
        }

        /// <summary>
        /// Control.BackColor accepts Transparent only on controls whose style supports a
        /// transparent back color; other controls throw ArgumentException when it is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTransparentColor()
        {
            return System.Drawing.Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object e, System.Drawing.Color o)
        {
            ((Control) e).BackColor = o;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has the given name.
        /// SetBackgroundImage then accepts that null and clears the image instead of failing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object e, object o)
        {
            return ((ResourceManager) e).GetObject((string) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImage(object e, object o)
        {
            ((Control) e).BackgroundImage = (System.Drawing.Image) o;
        }

        /// <summary>
        /// The layout decides how the image fills the control, for example tiled, stretched or
        /// centered.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImageLayout(object e, ImageLayout o)
        {
            ((Control) e).BackgroundImageLayout = o;
        }

        /// <summary>
        /// Returns the DevComponents ElementStyle of an item control typed as object. It is meant
        /// for the SetStyle helpers below, and changes to it restyle the control directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemControlBackgroundStyle(object e)
        {
            return ((BaseItemControl) e).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottom(object e, eStyleBorderType o)
        {
            ((ElementStyle) e).BorderBottom = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottomColor(object e, System.Drawing.Color o)
        {
            ((ElementStyle) e).BorderBottomColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottomWidth(object e, int o)
        {
            ((ElementStyle) e).BorderBottomWidth = o;
        }

        /// <summary>
        /// Class names a predefined DevComponents style class whose values the element style takes
        /// on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object e, object o)
        {
            ((ElementStyle) e).Class = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object e, System.Drawing.Color o)
        {
            ((LableLine) e).LineColor = o;
        }

        /// <summary>
        /// The allowDown, allowEnter and allowUp helpers assign TextNumBox members directly, unlike
        /// the other TextNumBox helpers here, which go through properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDown(object e, bool o)
        {
            ((TextNumBox) e).allowDown = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowEnter(object e, bool o)
        {
            ((TextNumBox) e).allowEnter = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowNegative(object e, bool o)
        {
            ((TextNumBox) e).AllowNegative = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUp(object e, bool o)
        {
            ((TextNumBox) e).allowUp = o;
        }

        /// <summary>
        /// TextBoxX exposes its border as an ElementStyle, so the result can be passed to the
        /// SetStyleBorderBottom helpers to draw a single bottom line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object e)
        {
            return ((TextBoxX) e).Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDecimalPlaces(object e, int o)
        {
            ((TextNumBox) e).DecimalPlaces = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxFocusHighlightEnabled(object e, bool o)
        {
            ((TextBoxX) e).FocusHighlightEnabled = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCharacterInputControl(object e, TextNumBox.enum_字符输入控制 o)
        {
            ((TextNumBox) e).Input_字符输入控制 = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputType(object e, TextNumBox.enumInputType o)
        {
            ((TextNumBox) e).InputType = o;
        }

        /// <summary>
        /// For standard text boxes MaxLength 0 means no fixed limit, and a negative value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(object e, int o)
        {
            ((TextBoxBase) e).MaxLength = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object e, bool o)
        {
            ((Control) e).Visible = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextChanged(object e, object o)
        {
            ((Control) e).TextChanged += (EventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDown(object e, object o)
        {
            ((Control) e).KeyDown += (KeyEventHandler) o;
        }

        /// <summary>
        /// Leave fires when keyboard focus moves out of the control, whereas MouseLeave further
        /// down fires when the pointer exits its bounds, even if focus stays.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLeave(object e, object o)
        {
            ((Control) e).Leave += (EventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseLeave(object e, object o)
        {
            ((Control) e).MouseLeave += (EventHandler) o;
        }

        /// <summary>
        /// With AutoSize on, the control sizes itself to its content and may ignore a size given
        /// elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object e, bool o)
        {
            ((Control) e).AutoSize = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowEmptyState(object e, bool o)
        {
            ((DateTimeInput) e).AllowEmptyState = o;
        }

        /// <summary>
        /// Typed against VisualControlBase, so it fits DateTimeInput and other DevComponents inputs
        /// built on that base. The returned ElementStyle is meant for SetStyleBackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetInputBackgroundStyle(object e)
        {
            return ((VisualControlBase) e).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColor(object e, System.Drawing.Color o)
        {
            ((ElementStyle) e).BackColor = o;
        }

        /// <summary>
        /// Returns the InputButtonSettings of the drop-down button, passed to SetButtonShortcut to
        /// assign a key that opens the drop-down.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetButtonDropDown(object e)
        {
            return ((DateTimeInput) e).ButtonDropDown;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonShortcut(object e, eShortcut o)
        {
            ((InputButtonSettings) e).Shortcut = o;
        }

        /// <summary>
        /// The custom pattern uses .NET date format specifiers; check which Format value actually
        /// shows it before relying on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomFormat(object e, object o)
        {
            ((DateTimeInput) e).CustomFormat = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputFocusHighlightEnabled(object e, bool o)
        {
            ((VisualControlBase) e).FocusHighlightEnabled = o;
        }

        /// <summary>
        /// Controls whose Font is not set take the parent's font; setting it here stops that
        /// inheritance for this control and its children.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object e, object o)
        {
            ((Control) e).Font = (System.Drawing.Font) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateTimeFormat(object e, eDateTimePickerFormat o)
        {
            ((DateTimeInput) e).Format = o;
        }

        /// <summary>
        /// Returns the drop-down calendar typed as object so that its settings can be changed
        /// through the calendar's own members.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMonthCalendar(object e)
        {
            return ((DateTimeInput) e).MonthCalendar;
        }
    }
}
