/*
 * Static one-line helpers for FrmQ_进销存统计 that set up its controls. Most of them take the target
 * object and cast it to a WinForms, DotNetBar or project control type, then assign one property,
 * subscribe one event handler or return one property; the colour getters take no arguments and
 * return a fixed or system colour. The helpers hold no state of their own, so each call acts only
 * on the objects passed in and the caller decides the order of configuration. Every method is
 * marked NoInlining, so it stays a separate call at run time. A target of the wrong runtime type
 * throws InvalidCastException, and a null target throws NullReferenceException when the member is
 * accessed.
 */
namespace Query
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using Common;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Frame.MyControls;
    using Parameters;

    using grproLib;
    using System.Windows.Forms;
    using System.ComponentModel;
    using RightManage;
    public partial class FrmQ_进销存统计 :  FrmBaseFrame
    {
        /// <summary>
        /// Links a TabControlPanel to its TabItem. SetAttachedControl at the end of the class
        /// assigns the link in the other direction, from tab to control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItem(object panel, object item)
        {
            ((TabControlPanel)panel).TabItem = (TabItem)item;
        }

        /// <summary>
        /// The TextNumBox setters only store the value on the project's Frame.TextNumBox. Any other
        /// runtime type fails the cast.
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
        /// Returns the Border style of a DotNetBar TextBoxX, typed as object, so the caller can
        /// pass it to other helpers such as SetStyleClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object box)
        {
            return ((TextBoxX)box).Border;
        }

        /// <summary>
        /// Assigns the ElementStyle class name. A null value passes through the string cast
        /// unchanged, while a non-string value throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object style, object value)
        {
            ((ElementStyle)style).Class = (string)value;
        }

        /// <summary>
        /// Stores the decimal-place count on the TextNumBox without checking it here, so any range
        /// check is left to TextNumBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxDecimalPlaces(object box, int value)
        {
            ((Frame.TextNumBox)box).DecimalPlaces = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxCharInput(object box, Frame.TextNumBox.enum_字符输入控制 value)
        {
            ((Frame.TextNumBox)box).Input_字符输入控制 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxInputType(object box, Frame.TextNumBox.enumInputType value)
        {
            ((Frame.TextNumBox)box).InputType = value;
        }

        /// <summary>
        /// Adds the handler to the control's KeyDown event without removing earlier ones, so
        /// calling this twice with the same handler runs it twice per key press. The handler must
        /// really be a KeyEventHandler, or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDown(object control, object handler)
        {
            ((Control)control).KeyDown += (KeyEventHandler)handler;
        }

        /// <summary>
        /// AutoSize is defined on Control, but what it changes depends on the concrete control it
        /// is set on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        /// <summary>
        /// Reads BackgroundStyle through the DotNetBar BaseItemControl base class, so it works for
        /// any control derived from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object control)
        {
            return ((BaseItemControl)control).BackgroundStyle;
        }

        /// <summary>
        /// Color.Black is a fixed ARGB colour, unlike the SystemColors getters below, which follow
        /// the user's Windows colour scheme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object control, Color value)
        {
            ((Control)control).ForeColor = value;
        }

        /// <summary>
        /// The MyComboBox setters assign members of Common.MyComboBox. DrawMode, DropDownStyle and
        /// ItemHeight further down need only a plain ComboBox.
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

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(object combo, Common.EnumContentType value)
        {
            ((Common.MyComboBox)combo).ContentType = value;
        }

        /// <summary>
        /// When DrawMode is an owner-draw mode, the control's owner paints the items, and
        /// ItemHeight from SetComboItemHeight sets the row height for fixed owner-draw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDrawMode(object combo, DrawMode value)
        {
            ((ComboBox)combo).DrawMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDropDownStyle(object combo, ComboBoxStyle value)
        {
            ((ComboBox)combo).DropDownStyle = value;
        }

        /// <summary>
        /// FormattingEnabled lives on ListControl, the shared base of ComboBox and ListBox, so
        /// either one can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object control, bool value)
        {
            ((ListControl)control).FormattingEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemHeight(object combo, int value)
        {
            ((ComboBox)combo).ItemHeight = value;
        }

        /// <summary>
        /// Stores the option string on MyComboBox. A null value passes through the string cast
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object combo, object value)
        {
            ((Common.MyComboBox)combo).option = (string)value;
        }

        /// <summary>
        /// Anchoring keeps fixed distances to the chosen parent edges. For example, Top|Right keeps
        /// a control the same distance from the right edge when the form widens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object control, AnchorStyles value)
        {
            ((Control)control).Anchor = value;
        }

        /// <summary>
        /// SplitContainer rejects a distance that would shrink a panel below its minimum size, so
        /// this call must come after the container and panel minimum sizes are set up.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterDistance(object container, int value)
        {
            ((SplitContainer)container).SplitterDistance = value;
        }

        /// <summary>
        /// WinForms rejects a splitter width of less than one pixel with
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterWidth(object container, int value)
        {
            ((SplitContainer)container).SplitterWidth = value;
        }

        /// <summary>
        /// The target here is the standalone System.Windows.Forms.Splitter control, not a
        /// SplitContainer, so passing a SplitContainer fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterTabStop(object splitter, bool value)
        {
            ((Splitter)splitter).TabStop = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVisible(object control, bool value)
        {
            ((Control)control).Visible = value;
        }

        /// <summary>
        /// Turning off AllowUserToAddRows removes the blank new-row placeholder at the bottom of
        /// the grid.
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
        internal static void SetCellStyleBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).BackColor = value;
        }

        /// <summary>
        /// The alternating style applies to odd-indexed rows (1, 3, 5 and so on) and is layered
        /// over the grid's default cell style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAlternatingRowsStyle(object grid, object style)
        {
            ((DataGridView)grid).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object style, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)style).Alignment = value;
        }

        /// <summary>
        /// The SystemColors getters return colours that follow the current Windows theme, not fixed
        /// RGB values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        /// <summary>
        /// Assigns the font to a cell style. A null font leaves the style to inherit the font from
        /// the next style level up.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object style, object font)
        {
            ((DataGridViewCellStyle)style).Font = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).ForeColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).SelectionBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).SelectionForeColor = value;
        }

        /// <summary>
        /// WrapMode is a tri-state. NotSet inherits the setting from the enclosing style, and True
        /// lets long text wrap onto several lines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object style, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)style).WrapMode = value;
        }

        /// <summary>
        /// Header cells use this style rather than the grid DefaultCellStyle, so header colours and
        /// fonts are set separately here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersStyle(object grid, object style)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// In AutoSize mode the grid computes the header height itself and ignores
        /// SetColumnHeadersHeight, so the two helpers only work together when resizing is not
        /// automatic.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Returns the grid's own column collection as object. AddColumnRange then appends to that
        /// collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// Adds the columns in array order, and that order sets their initial display order. The
        /// range must be a DataGridViewColumn array, or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object columns, object range)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// Cells with no value of their own take it from this default style, which is why the
        /// alternating, column and row styles sit on top of it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object grid, Color value)
        {
            ((DataGridView)grid).GridColor = value;
        }

        /// <summary>
        /// MultiSelect works together with SelectionMode. For example, FullRowSelect with
        /// MultiSelect false lets the user select only one whole row at a time.
        /// </summary>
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
        internal static void SetRowHeadersVisible(object grid, bool value)
        {
            ((DataGridView)grid).RowHeadersVisible = value;
        }

        /// <summary>
        /// WinForms enforces a minimum row-header width and throws ArgumentOutOfRangeException for
        /// a smaller value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object grid, int value)
        {
            ((DataGridView)grid).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the grid's RowTemplate, the row the grid copies settings from when it creates
        /// new rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        /// <summary>
        /// Sets a row's height. When applied to the row template, later rows the grid creates take
        /// this height.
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
        /// CurrentCellChanged also fires when data binding or row removal moves or clears the
        /// current cell, so the handler must allow for a null CurrentCell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCurrentCellChanged(object grid, object handler)
        {
            ((DataGridView)grid).CurrentCellChanged += (EventHandler)handler;
        }

        /// <summary>
        /// DataPropertyName names the data-source column that this grid column shows. An empty or
        /// null value leaves the column unbound.
        /// </summary>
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

        /// <summary>
        /// DataGridViewBand is the shared base of columns and rows, so this setter and the next one
        /// accept either kind of object.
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
        internal static void SetColumnAutoSizeMode(object column, DataGridViewAutoSizeColumnMode value)
        {
            ((DataGridViewColumn)column).AutoSizeMode = value;
        }

        /// <summary>
        /// FillWeight matters only for columns in Fill auto-size mode. For example, two columns
        /// weighted 100 and 50 split the spare width 2:1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnFillWeight(object column, float value)
        {
            ((DataGridViewColumn)column).FillWeight = value;
        }

        /// <summary>
        /// ButtonBase covers Button, CheckBox and RadioButton, so any of them can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// Attach this handler before calling SetRadioChecked if it must see the initial state.
        /// Setting Checked raises CheckedChanged, and with AutoCheck it clears the other radios in
        /// the same container.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRadioCheckedChanged(object radio, object handler)
        {
            ((RadioButton)radio).CheckedChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRadioChecked(object radio, bool value)
        {
            ((RadioButton)radio).Checked = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRadioTabStop(object radio, bool value)
        {
            ((RadioButton)radio).TabStop = value;
        }

        /// <summary>
        /// With HideSelection false, the selected node stays highlighted after the tree loses
        /// focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeHideSelection(object tree, bool value)
        {
            ((TreeView)tree).HideSelection = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeItemHeight(object tree, int value)
        {
            ((TreeView)tree).ItemHeight = value;
        }

        /// <summary>
        /// AfterSelect fires for programmatic selection as well as for user clicks, so selecting a
        /// node in code after this call also runs the handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTreeAfterSelect(object tree, object handler)
        {
            ((TreeView)tree).AfterSelect += (TreeViewEventHandler)handler;
        }

        /// <summary>
        /// The header height takes effect only when ColumnHeadersHeightSizeMode is not AutoSize,
        /// and WinForms rejects heights below its minimum.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(object grid, int value)
        {
            ((DataGridView)grid).ColumnHeadersHeight = value;
        }

        /// <summary>
        /// Reading a band's DefaultCellStyle gives back a style object, and changes made through it
        /// affect every cell in that column or row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBandDefaultCellStyle(object band)
        {
            return ((DataGridViewBand)band).DefaultCellStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// Width holds only while the column's AutoSizeMode is None or inherits None. An automatic
        /// mode recomputes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object column, int value)
        {
            ((DataGridViewColumn)column).Width = value;
        }

        /// <summary>
        /// The cast is to DataGridViewTextBoxColumn, so checkbox, combo or other column types throw
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextColumnSortMode(object column, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)column).SortMode = value;
        }

        /// <summary>
        /// The format string uses the standard .NET numeric and date syntax. For example, "N2"
        /// shows 1234.5 as 1,234.50 under an en-US culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object style, object value)
        {
            ((DataGridViewCellStyle)style).Format = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGradientActiveCaptionColor()
        {
            return SystemColors.GradientActiveCaption;
        }

        /// <summary>
        /// These three setters configure only the bottom border of a DotNetBar ElementStyle: its
        /// type, colour and width in pixels.
        /// </summary>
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

        /// <summary>
        /// Sets LineColor on the project's Frame.TextBoxLine type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object box, Color value)
        {
            ((Frame.TextBoxLine)box).LineColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object control, AccessibleRole value)
        {
            ((Control)control).AccessibleRole = value;
        }

        /// <summary>
        /// ColorTable picks one of DotNetBar's predefined colour schemes for a ButtonX.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object button, eButtonColor value)
        {
            ((ButtonX)button).ColorTable = value;
        }

        /// <summary>
        /// Binds the dgvToolButton to the grid it acts on. The grid object must be a DataGridView,
        /// or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object button, object grid)
        {
            ((Frame.MyControls.dgvToolButton)button).dgv_Using = (DataGridView)grid;
        }

        /// <summary>
        /// The dgvToolButton string setters accept null, which passes through the string cast. A
        /// non-string value throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).ExcelCaption = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonToExcelAndPrint(object button, bool value)
        {
            ((Frame.MyControls.dgvToolButton)button).isToExcelAndPrint = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object button, ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)button).menuLocation = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonNoShowColumns(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).NoShowColumns = (string)value;
        }

        /// <summary>
        /// Style is read through the DotNetBar PopupItemControl base class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupStyle(object control, eDotNetBarStyle value)
        {
            ((PopupItemControl)control).Style = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).TheEndText = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).TheHeaderText = (string)value;
        }

        /// <summary>
        /// Like the other Add helpers, this adds a subscription on each call and never removes one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// The three DateInterval setters write the project's _BeginDate, _CurrentDate and _EndDate
        /// members directly, and nothing here checks that the begin date comes before the end date.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateBegin(object interval, DateTime value)
        {
            ((Common.DateInterval)interval)._BeginDate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateCurrent(object interval, DateTime value)
        {
            ((Common.DateInterval)interval)._CurrentDate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateEnd(object interval, DateTime value)
        {
            ((Common.DateInterval)interval)._EndDate = value;
        }

        /// <summary>
        /// Stores the layout flag on the DateInterval.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateHorizontal(object interval, bool value)
        {
            ((Common.DateInterval)interval)._IsHorizontal = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        /// <summary>
        /// A Size of 0,0 means the control has no maximum. WinForms also keeps MinimumSize and
        /// MaximumSize consistent with each other when either one changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object control, Size value)
        {
            ((Control)control).MaximumSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object control, Size value)
        {
            ((Control)control).MinimumSize = value;
        }

        /// <summary>
        /// Assigns the control shown by a TabItem. This is the counterpart of SetTabItem, which
        /// links the panel back to the item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttachedControl(object tab, object control)
        {
            ((TabItem)tab).AttachedControl = (Control)control;
        }
    }
}
