/*
 * Static helpers that each take untyped object arguments, cast them to one concrete WinForms or
 * DotNetBar type, and then read one property, set one property or attach one event handler.
 * Because callers pass controls as object, the cast inside each helper is the only type check, and
 * a wrong type fails at run time with InvalidCastException. A few getters return live objects such
 * as a tab collection, a text box border style or a grid row template. Callers hand those objects
 * to the matching setters or adders further down, so their changes reach the owning control. The
 * helpers keep no state, so call order only matters where a setter raises an event or depends on
 * an earlier setting.
 */
using System;
using System.Collections.Generic;
using Finance;
using grproLib;
using System.Drawing;
using System.Windows.Forms;
using RightManage;
using Frame;
using Frame.MyControls;
using Common;
using DotNetBar = DevComponents.DotNetBar;

namespace Query
{
    public partial class FrmQ_日报表 : FrmBaseFrame
    {
        /// <summary>
        /// The value is returned as object, so a caller must cast it back, and unbox it if it is a
        /// struct, before using it as a color.
        /// </summary>
        internal static object GetItemStyleForeColor(object style)
        {
            return ((DotNetBar.ItemStyle)style).ForeColor;
        }

        /// <summary>
        /// Like every helper here, a null style casts to null and the property access then throws
        /// NullReferenceException rather than InvalidCastException.
        /// </summary>
        internal static void SetItemStyleGradientAngle(object style, int value)
        {
            ((DotNetBar.ItemStyle)style).GradientAngle = value;
        }

        internal static void SetControlLocation(object control, Point value)
        {
            ((Control)control).Location = value;
        }

        /// <summary>
        /// WinForms rejects Color.Transparent with ArgumentException unless the control supports a
        /// transparent back color, so pairing this with GetTransparentColor works only for such
        /// controls.
        /// </summary>
        internal static void SetControlBackColor(object control, Color value)
        {
            ((Control)control).BackColor = value;
        }

        internal static void SetTabControlCanReorderTabs(object tabControl, bool value)
        {
            ((DotNetBar.TabControl)tabControl).CanReorderTabs = value;
        }

        internal static void SetTabControlFixedTabSize(object tabControl, Size value)
        {
            ((DotNetBar.TabControl)tabControl).FixedTabSize = value;
        }

        internal static void SetControlName(object control, object value)
        {
            ((Control)control).Name = (string)value;
        }

        internal static void SetTabControlSelectedTabFont(object tabControl, object value)
        {
            ((DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)value;
        }

        /// <summary>
        /// Setting the index of a control that already has a SelectedTabChanged handler attached
        /// raises that handler during setup, so the order of this call and
        /// AddSelectedTabChangedHandler decides whether it runs.
        /// </summary>
        internal static void SetTabControlSelectedTabIndex(object tabControl, int value)
        {
            ((DotNetBar.TabControl)tabControl).SelectedTabIndex = value;
        }

        internal static void SetTabControlStyle(object tabControl, DotNetBar.eTabStripStyle value)
        {
            ((DotNetBar.TabControl)tabControl).Style = value;
        }

        internal static void SetControlTabIndex(object control, int value)
        {
            ((Control)control).TabIndex = value;
        }

        internal static void SetTabControlTabLayoutType(object tabControl, DotNetBar.eTabLayoutType value)
        {
            ((DotNetBar.TabControl)tabControl).TabLayoutType = value;
        }

        /// <summary>
        /// Returns the control's own tab collection, not a copy, so items added through AddTabItem
        /// appear on that control.
        /// </summary>
        internal static object GetTabControlTabs(object tabControl)
        {
            return ((DotNetBar.TabControl)tabControl).Tabs;
        }

        /// <summary>
        /// Returns whatever index the collection's Add reports for the new item; for example,
        /// adding to a collection that already holds two tabs would usually give 2.
        /// </summary>
        internal static int AddTabItem(object tabs, object tabItem)
        {
            return ((DotNetBar.TabsCollection)tabs).Add((DotNetBar.TabItem)tabItem);
        }

        /// <summary>
        /// The handler must already be a SelectedTabChangedEventHandler; a delegate of another type
        /// with the same signature still fails this cast.
        /// </summary>
        internal static void AddSelectedTabChangedHandler(object tabControl, object handler)
        {
            ((DotNetBar.TabControl)tabControl).SelectedTabChanged += (DotNetBar.TabStrip.SelectedTabChangedEventHandler)handler;
        }

        internal static void SetControlPadding(object control, System.Windows.Forms.Padding value)
        {
            ((Control)control).Padding = value;
        }

        internal static void SetItemStyleBorder(object style, DotNetBar.eBorderType value)
        {
            ((DotNetBar.ItemStyle)style).Border = value;
        }

        internal static void SetItemStyleBorderSide(object style, DotNetBar.eBorderSide value)
        {
            ((DotNetBar.ItemStyle)style).BorderSide = value;
        }

        internal static void SetTabControlPanelTabItem(object panel, object tabItem)
        {
            ((DotNetBar.TabControlPanel)panel).TabItem = (DotNetBar.TabItem)tabItem;
        }

        internal static void SetControlAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        /// <summary>
        /// Returns the fixed transparent color, which SetControlBackColor can apply only where the
        /// control allows transparency.
        /// </summary>
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// Checked and CheckState drive each other: setting Checked to true makes the state
        /// Checked, and setting CheckState to Indeterminate leaves Checked true, so whichever of
        /// these two helpers runs last decides the final state.
        /// </summary>
        internal static void SetCheckBoxChecked(object checkBox, bool value)
        {
            ((CheckBox)checkBox).Checked = value;
        }

        internal static void SetCheckBoxCheckState(object checkBox, CheckState value)
        {
            ((CheckBox)checkBox).CheckState = value;
        }

        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        internal static void SetComboAddSpace(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).Add_Space = value;
        }

        internal static void SetComboAllowDown(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowDown = value;
        }

        internal static void SetComboAllowEnter(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowEnter = value;
        }

        internal static void SetComboAllowUp(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowUp = value;
        }

        internal static void SetComboContentType(object comboBox, EnumContentType value)
        {
            ((MyComboBox)comboBox).ContentType = value;
        }

        /// <summary>
        /// A null or empty member name makes the list show each item's ToString text.
        /// </summary>
        internal static void SetListDisplayMember(object listControl, object value)
        {
            ((ListControl)listControl).DisplayMember = (string)value;
        }

        internal static void SetComboDrawMode(object comboBox, DrawMode value)
        {
            ((ComboBox)comboBox).DrawMode = value;
        }

        /// <summary>
        /// ComboBox rejects a value below 1 with ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetComboDropDownHeight(object comboBox, int value)
        {
            ((ComboBox)comboBox).DropDownHeight = value;
        }

        internal static void SetComboDropDownStyle(object comboBox, ComboBoxStyle value)
        {
            ((ComboBox)comboBox).DropDownStyle = value;
        }

        internal static void SetListFormattingEnabled(object listControl, bool value)
        {
            ((ListControl)listControl).FormattingEnabled = value;
        }

        internal static void SetComboIntegralHeight(object comboBox, bool value)
        {
            ((ComboBox)comboBox).IntegralHeight = value;
        }

        /// <summary>
        /// ComboBox rejects an item height below 1 with ArgumentOutOfRangeException; in normal draw
        /// mode the value may not change the displayed height.
        /// </summary>
        internal static void SetComboItemHeight(object comboBox, int value)
        {
            ((ComboBox)comboBox).ItemHeight = value;
        }

        /// <summary>
        /// A null value passes the string cast unchanged; only a non-string object makes the cast
        /// throw.
        /// </summary>
        internal static void SetComboOption(object comboBox, object value)
        {
            ((MyComboBox)comboBox).option = (string)value;
        }

        internal static void SetComboBoxExStyle(object comboBox, DotNetBar.eDotNetBarStyle value)
        {
            ((DotNetBar.Controls.ComboBoxEx)comboBox).Style = value;
        }

        internal static void SetControlAnchor(object control, AnchorStyles value)
        {
            ((Control)control).Anchor = value;
        }

        /// <summary>
        /// The handler must be exactly an EventHandler, and attaching it before a selected index is
        /// set lets it fire during setup.
        /// </summary>
        internal static void AddSelectedIndexChangedHandler(object comboBox, object handler)
        {
            ((ComboBox)comboBox).SelectedIndexChanged += (EventHandler)handler;
        }

        internal static void SetComboItemText(object item, object value)
        {
            ((DevComponents.Editors.ComboItem)item).Text = (string)value;
        }

        /// <summary>
        /// Setting a radio button to true, with automatic checking on, clears the other radio
        /// buttons in the same container and raises CheckedChanged on each one that changes.
        /// </summary>
        internal static void SetRadioButtonChecked(object radioButton, bool value)
        {
            ((RadioButton)radioButton).Checked = value;
        }

        internal static void SetRadioButtonTabStop(object radioButton, bool value)
        {
            ((RadioButton)radioButton).TabStop = value;
        }

        /// <summary>
        /// Attaching this before SetRadioButtonChecked means the handler runs during setup whenever
        /// the checked state actually changes.
        /// </summary>
        internal static void AddCheckedChangedHandler(object radioButton, object handler)
        {
            ((RadioButton)radioButton).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the text box's live border style object; the ElementStyle setters below work on
        /// it only if it really is an ElementStyle.
        /// </summary>
        internal static object GetTextBoxBorder(object textBox)
        {
            return ((DotNetBar.Controls.TextBoxX)textBox).Border;
        }

        /// <summary>
        /// Border bottom type, color and width are separate settings, so a visible bottom line
        /// generally needs all three set on the same style.
        /// </summary>
        internal static void SetBorderBottom(object style, DotNetBar.eStyleBorderType value)
        {
            ((DotNetBar.ElementStyle)style).BorderBottom = value;
        }

        internal static void SetBorderBottomColor(object style, Color value)
        {
            ((DotNetBar.ElementStyle)style).BorderBottomColor = value;
        }

        internal static void SetBorderBottomWidth(object style, int value)
        {
            ((DotNetBar.ElementStyle)style).BorderBottomWidth = value;
        }

        internal static void SetElementStyleClass(object style, object value)
        {
            ((DotNetBar.ElementStyle)style).Class = (string)value;
        }

        internal static void SetTextBoxLineColor(object textBox, Color value)
        {
            ((TextBoxLine)textBox).LineColor = value;
        }

        /// <summary>
        /// The cast to TextBoxBase means this accepts any standard text box type, including a
        /// TextBoxLine, if it derives from it.
        /// </summary>
        internal static void SetTextBoxReadOnly(object textBox, bool value)
        {
            ((TextBoxBase)textBox).ReadOnly = value;
        }

        internal static void SetLabelTextAlign(object label, ContentAlignment value)
        {
            ((Label)label).TextAlign = value;
        }

        internal static void SetGridAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        internal static void SetGridAllowUserToDeleteRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = value;
        }

        internal static void SetCellStyleBackColor(object cellStyle, Color value)
        {
            ((DataGridViewCellStyle)cellStyle).BackColor = value;
        }

        /// <summary>
        /// The grid keeps a reference to the passed style object rather than its values, so later
        /// edits to that object through the cell style setters still affect alternating rows.
        /// </summary>
        internal static void SetGridAlternatingRowsStyle(object grid, object cellStyle)
        {
            ((DataGridView)grid).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        internal static void SetCellStyleAlignment(object cellStyle, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)cellStyle).Alignment = value;
        }

        /// <summary>
        /// SystemColors values follow the current Windows color scheme, so results from these
        /// getters can differ between machines.
        /// </summary>
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetCellStyleFont(object cellStyle, object font)
        {
            ((DataGridViewCellStyle)cellStyle).Font = (Font)font;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellStyleForeColor(object cellStyle, Color value)
        {
            ((DataGridViewCellStyle)cellStyle).ForeColor = value;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellStyleSelectionBackColor(object cellStyle, Color value)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionBackColor = value;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellStyleSelectionForeColor(object cellStyle, Color value)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionForeColor = value;
        }

        internal static void SetCellStyleWrapMode(object cellStyle, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)cellStyle).WrapMode = value;
        }

        /// <summary>
        /// Header styling usually needs the grid's visual styles turned off before custom header
        /// colors show; this helper only assigns the style.
        /// </summary>
        internal static void SetGridColumnHeadersStyle(object grid, object cellStyle)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        internal static void SetGridColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// The object must be a real DataGridViewColumn array; a null array throws
        /// ArgumentNullException, and a column already in another grid makes AddRange throw
        /// InvalidOperationException.
        /// </summary>
        internal static void AddGridColumns(object columns, object range)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(object grid, object cellStyle)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        internal static void SetGridColor(object grid, Color value)
        {
            ((DataGridView)grid).GridColor = value;
        }

        internal static void SetGridMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        /// <summary>
        /// DataGridView accepts only 4 through 32768 here and throws ArgumentOutOfRangeException
        /// outside that range.
        /// </summary>
        internal static void SetGridRowHeadersWidth(object grid, int value)
        {
            ((DataGridView)grid).RowHeadersWidth = value;
        }

        /// <summary>
        /// The template row is a live reference, so SetRowHeight on the returned object changes the
        /// height of rows the grid creates afterwards.
        /// </summary>
        internal static object GetGridRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        /// <summary>
        /// A height below the row's minimum height of 3 by default throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetRowHeight(object row, int value)
        {
            ((DataGridViewRow)row).Height = value;
        }

        /// <summary>
        /// FullColumnSelect or ColumnHeaderSelect throws InvalidOperationException while any column
        /// still uses automatic sorting, so column sort modes must be changed first.
        /// </summary>
        internal static void SetGridSelectionMode(object grid, DataGridViewSelectionMode value)
        {
            ((DataGridView)grid).SelectionMode = value;
        }

        internal static void SetControlAccessibleRole(object control, AccessibleRole value)
        {
            ((Control)control).AccessibleRole = value;
        }

        /// <summary>
        /// The handler cast is to plain EventHandler, so this works for any control, including
        /// buttons and panels.
        /// </summary>
        internal static void AddClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// The tool button keeps the grid reference it is given, so the grid should be created
        /// before this call.
        /// </summary>
        internal static void SetToolButtonGrid(object toolButton, object grid)
        {
            ((dgvToolButton)toolButton).dgv_Using = (DataGridView)grid;
        }

        internal static void SetToolButtonExcelCaption(object toolButton, object value)
        {
            ((dgvToolButton)toolButton).ExcelCaption = (string)value;
        }

        internal static void SetToolButtonToExcelAndPrint(object toolButton, bool value)
        {
            ((dgvToolButton)toolButton).isToExcelAndPrint = value;
        }

        internal static void SetToolButtonMenuLocation(object toolButton, ToolStripDropDownDirection value)
        {
            ((dgvToolButton)toolButton).menuLocation = value;
        }

        internal static void SetToolButtonNoShowColumns(object toolButton, object value)
        {
            ((dgvToolButton)toolButton).NoShowColumns = (string)value;
        }

        internal static void SetToolButtonEndText(object toolButton, object value)
        {
            ((dgvToolButton)toolButton).TheEndText = (string)value;
        }

        internal static void SetToolButtonHeaderText(object toolButton, object value)
        {
            ((dgvToolButton)toolButton).TheHeaderText = (string)value;
        }

        /// <summary>
        /// The fields are set directly on the date interval control, so no property logic in
        /// between can check or change the value.
        /// </summary>
        internal static void SetDateIntervalCurrentDate(object dateInterval, DateTime value)
        {
            ((DateInterval)dateInterval)._CurrentDate = value;
        }

        internal static void SetDateIntervalHorizontal(object dateInterval, bool value)
        {
            ((DateInterval)dateInterval)._IsHorizontal = value;
        }

        internal static void SetControlFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        /// <summary>
        /// A zero width or height in the maximum size means no limit along that axis.
        /// </summary>
        internal static void SetControlMaximumSize(object control, Size value)
        {
            ((Control)control).MaximumSize = value;
        }

        /// <summary>
        /// If the new minimum exceeds the current maximum, WinForms raises the maximum to match, so
        /// these two helpers interact.
        /// </summary>
        internal static void SetControlMinimumSize(object control, Size value)
        {
            ((Control)control).MinimumSize = value;
        }

        /// <summary>
        /// Attaching the panel here and setting the panel's TabItem through
        /// SetTabControlPanelTabItem link the tab and its page in both directions.
        /// </summary>
        internal static void SetTabItemAttachedControl(object tabItem, object control)
        {
            ((DotNetBar.TabItem)tabItem).AttachedControl = (Control)control;
        }

        internal static void SetTabItemName(object tabItem, object value)
        {
            ((DotNetBar.TabItem)tabItem).Name = (string)value;
        }

        internal static void SetTabItemText(object tabItem, object value)
        {
            ((DotNetBar.TabItem)tabItem).Text = (string)value;
        }

        /// <summary>
        /// The custom format string is used only while the format is Custom, so SetDatePickerFormat
        /// with Custom must be called as well.
        /// </summary>
        internal static void SetDatePickerCustomFormat(object picker, object value)
        {
            ((DateTimePicker)picker).CustomFormat = (string)value;
        }

        internal static void SetDatePickerFormat(object picker, DateTimePickerFormat value)
        {
            ((DateTimePicker)picker).Format = value;
        }

        internal static void SetPanelCanvasColor(object panel, Color value)
        {
            ((DotNetBar.PanelEx)panel).CanvasColor = value;
        }

        internal static void SetPanelColorSchemeStyle(object panel, DotNetBar.eDotNetBarStyle value)
        {
            ((DotNetBar.PanelEx)panel).ColorSchemeStyle = value;
        }

        internal static void SetButtonColorTable(object button, DotNetBar.eButtonColor value)
        {
            ((DotNetBar.ButtonX)button).ColorTable = value;
        }

        /// <summary>
        /// The property name is matched against the bound data source when the grid binds; a name
        /// matching no property leaves the column empty.
        /// </summary>
        internal static void SetColumnDataPropertyName(object column, object value)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)value;
        }

        /// <summary>
        /// The parameter is cast to DataGridViewBand, so this sets the default style of either a
        /// column or a row.
        /// </summary>
        internal static void SetColumnDefaultCellStyle(object band, object cellStyle)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }
    }
}
