/*
 * Static one-line adapters that take controls, styles and collections typed as object, cast each
 * one to a concrete Windows Forms or DotNetBar type, and then set one property, attach one event
 * handler or return one value. The class keeps no state of its own. Getters such as
 * GetControlCollection, GetGridColumns, GetTabControlTabs, GetListViewColumns and
 * GetGridRowTemplate return the live member as object, so it can be passed straight to the
 * matching Add or Set helper, which casts it back. An argument of the wrong type fails at the cast
 * with InvalidCastException. A null target passes a reference cast and then fails with
 * NullReferenceException when the member is used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using System.Web.Services;
using System.Drawing;

namespace ItemsSetting
{
    public partial class Frm_Supplier : FrmBaseFrame
    {
        internal static object GetItemStyleBorderColor(object style)
        {
            // Returns the style's BorderColor boxed as object, so a caller that holds only object
            // references can read it without naming ItemStyle.
            return ((ItemStyle)style).BorderColor;
        }

        /// <summary>
        /// The first argument is cast to ColorEx, so passing a boxed System.Drawing.Color or any
        /// other type fails with InvalidCastException before the part is assigned.
        /// </summary>
        internal static void SetColorSchemePart(object color, eColorSchemePart part)
        {
            ((ColorEx)color).ColorSchemePart = part;
        }

        internal static object GetItemStyleForeColor(object style)
        {
            return ((ItemStyle)style).ForeColor;
        }

        /// <summary>
        /// The angle is passed through unchanged; this helper does not check its range.
        /// </summary>
        internal static void SetItemStyleGradientAngle(object style, int angle)
        {
            ((ItemStyle)style).GradientAngle = angle;
        }

        /// <summary>
        /// Location is relative to the parent's client area. The Point is applied as given, with no
        /// clamping to the parent's bounds.
        /// </summary>
        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static void SetButtonDialogResult(object button, DialogResult result)
        {
            ((ButtonX)button).DialogResult = result;
        }

        internal static object GetControlCollection(object control)
        {
            // Returns the live ControlCollection, not a snapshot, so anything later added through
            // AddControl shows up immediately as a child of this control.
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Appends the control to the end of the collection. In WinForms, sibling docking is
        /// resolved from collection order, so the order of AddControl calls matters when several
        /// children use SetControlDock.
        /// </summary>
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        /// <summary>
        /// In WinForms, Dock and Anchor exclude each other: setting Dock resets Anchor, and setting
        /// Anchor through SetControlAnchor resets Dock, so only the later of the two calls takes
        /// effect.
        /// </summary>
        internal static void SetControlDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        /// <summary>
        /// The name is cast with (string): null is accepted and stored as the name, while any
        /// non-string object throws.
        /// </summary>
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// TabIndex orders keyboard focus only among controls that share the same parent.
        /// </summary>
        internal static void SetControlTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        internal static void SetControlAccessibleRole(object control, AccessibleRole role)
        {
            ((Control)control).AccessibleRole = role;
        }

        internal static void SetControlAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        internal static void SetButtonColorTable(object button, eButtonColor colorTable)
        {
            ((ButtonX)button).ColorTable = colorTable;
        }

        /// <summary>
        /// A null font passes the cast; in WinForms a null Font makes the control fall back to its
        /// parent's font.
        /// </summary>
        internal static void SetControlFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        internal static void SetPopupItemStyle(object control, eDotNetBarStyle style)
        {
            ((PopupItemControl)control).Style = style;
        }

        internal static void SetButtonTextAlignment(object button, eButtonTextAlignment alignment)
        {
            ((ButtonX)button).TextAlignment = alignment;
        }

        /// <summary>
        /// The handler has to be an EventHandler instance; a delegate of another type with the same
        /// signature still fails the cast. Each call adds one more subscription, so registering the
        /// same handler twice makes it run twice per click.
        /// </summary>
        internal static void AddControlClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static void SetControlAutoSize(object control, bool autoSize)
        {
            ((Control)control).AutoSize = autoSize;
        }

        /// <summary>
        /// The cast names System.Windows.Forms.Label in full, so only that Label type is accepted
        /// here.
        /// </summary>
        internal static void SetLabelTextAlign(object label, ContentAlignment align)
        {
            ((System.Windows.Forms.Label)label).TextAlign = align;
        }

        internal static void SetNumBoxAllowDown(object numBox, bool allow)
        {
            ((Frame.TextNumBox)numBox).allowDown = allow;
        }

        internal static void SetNumBoxAllowEnter(object numBox, bool allow)
        {
            ((Frame.TextNumBox)numBox).allowEnter = allow;
        }

        internal static void SetNumBoxAllowNegative(object numBox, bool allow)
        {
            ((Frame.TextNumBox)numBox).AllowNegative = allow;
        }

        internal static void SetNumBoxAllowUp(object numBox, bool allow)
        {
            ((Frame.TextNumBox)numBox).allowUp = allow;
        }

        internal static object GetTextBoxBorder(object textBox)
        {
            // Returns the text box's Border as object. SetElementStyleClass and the
            // SetElementStyleBorderBottom helpers cast their first argument to ElementStyle, so an
            // ElementStyle obtained this way can be passed to them.
            return ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).Border;
        }

        internal static void SetElementStyleClass(object style, object styleClass)
        {
            ((ElementStyle)style).Class = (string)styleClass;
        }

        internal static void SetNumBoxDecimalPlaces(object numBox, int places)
        {
            ((Frame.TextNumBox)numBox).DecimalPlaces = places;
        }

        internal static void SetTextBoxFocusHighlight(object textBox, bool enabled)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).FocusHighlightEnabled = enabled;
        }

        /// <summary>
        /// The enum type is nested in Frame.TextNumBox and is used under its declared name.
        /// </summary>
        internal static void SetNumBoxCharInputControl(object numBox, Frame.TextNumBox.enum_字符输入控制 inputControl)
        {
            ((Frame.TextNumBox)numBox).Input_字符输入控制 = inputControl;
        }

        internal static void SetNumBoxInputType(object numBox, Frame.TextNumBox.enumInputType inputType)
        {
            ((Frame.TextNumBox)numBox).InputType = inputType;
        }

        /// <summary>
        /// Casting to TextBoxBase lets this work for any TextBoxBase subclass. A negative length
        /// makes TextBoxBase throw ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetTextBoxMaxLength(object textBox, int maxLength)
        {
            ((TextBoxBase)textBox).MaxLength = maxLength;
        }

        internal static void SetControlImeMode(object control, ImeMode imeMode)
        {
            ((Control)control).ImeMode = imeMode;
        }

        /// <summary>
        /// When this is true, the grid shows an extra new-row placeholder at the bottom, and that
        /// row is counted in Rows.Count.
        /// </summary>
        internal static void SetGridAllowUserToAddRows(object grid, bool allow)
        {
            ((DataGridView)grid).AllowUserToAddRows = allow;
        }

        internal static void SetGridAllowUserToDeleteRows(object grid, bool allow)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = allow;
        }

        internal static void SetGridAllowUserToOrderColumns(object grid, bool allow)
        {
            ((DataGridView)grid).AllowUserToOrderColumns = allow;
        }

        internal static void SetGridAllowUserToResizeRows(object grid, bool allow)
        {
            ((DataGridView)grid).AllowUserToResizeRows = allow;
        }

        internal static void SetCellStyleAlignment(object cellStyle, DataGridViewContentAlignment alignment)
        {
            ((DataGridViewCellStyle)cellStyle).Alignment = alignment;
        }

        internal static Color GetControlColor()
        {
            // Reads the system color each time it is called, so the value follows the current
            // Windows color scheme rather than being cached.
            return SystemColors.Control;
        }

        internal static void SetCellStyleBackColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).BackColor = color;
        }

        internal static void SetCellStyleFont(object cellStyle, object font)
        {
            ((DataGridViewCellStyle)cellStyle).Font = (Font)font;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellStyleForeColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).ForeColor = color;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellStyleSelectionBackColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionBackColor = color;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellStyleSelectionForeColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionForeColor = color;
        }

        internal static void SetCellStyleWrapMode(object cellStyle, DataGridViewTriState wrapMode)
        {
            ((DataGridViewCellStyle)cellStyle).WrapMode = wrapMode;
        }

        /// <summary>
        /// The style object is assigned as passed in; callers usually fill it with the SetCellStyle
        /// helpers before this call.
        /// </summary>
        internal static void SetGridColumnHeadersStyle(object grid, object cellStyle)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        internal static void SetGridColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
        }

        internal static object GetGridColumns(object grid)
        {
            // Returns the grid's live column collection, which AddGridColumns then fills.
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// Arrays are covariant in C#, so a DataGridViewTextBoxColumn[] also passes this cast. A
        /// null array, or a null element inside it, makes AddRange throw.
        /// </summary>
        internal static void AddGridColumns(object columns, object newColumns)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])newColumns);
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

        internal static void SetGridColor(object grid, Color color)
        {
            ((DataGridView)grid).GridColor = color;
        }

        internal static void SetGridMultiSelect(object grid, bool multiSelect)
        {
            ((DataGridView)grid).MultiSelect = multiSelect;
        }

        internal static void SetGridReadOnly(object grid, bool readOnly)
        {
            ((DataGridView)grid).ReadOnly = readOnly;
        }

        /// <summary>
        /// DataGridView only accepts row header widths from 4 to 32768 and throws
        /// ArgumentOutOfRangeException outside that range.
        /// </summary>
        internal static void SetGridRowHeadersWidth(object grid, int width)
        {
            ((DataGridView)grid).RowHeadersWidth = width;
        }

        internal static object GetGridRowTemplate(object grid)
        {
            // Returns the grid's RowTemplate. A height set on it through SetRowHeight applies only
            // to rows created after the change, not to rows that already exist.
            return ((DataGridView)grid).RowTemplate;
        }

        internal static void SetRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        /// <summary>
        /// Setting FullColumnSelect or ColumnHeaderSelect throws InvalidOperationException while
        /// any column's SortMode is Automatic, so the order of calls relative to adding columns
        /// matters.
        /// </summary>
        internal static void SetGridSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        /// <summary>
        /// CellDoubleClick also fires for header cells, with RowIndex or ColumnIndex equal to -1,
        /// so the handler has to check the indices before it reads the row.
        /// </summary>
        internal static void AddGridCellDoubleClick(object grid, object handler)
        {
            ((DataGridView)grid).CellDoubleClick += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddControlKeyDown(object control, object handler)
        {
            ((Control)control).KeyDown += (KeyEventHandler)handler;
        }

        /// <summary>
        /// Control.BackColor throws ArgumentException for a transparent color unless the control
        /// supports a transparent back color, so a value from GetTransparentColor only works with
        /// such controls.
        /// </summary>
        internal static void SetControlBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        internal static void SetElementStyleBorderBottom(object style, eStyleBorderType borderType)
        {
            ((ElementStyle)style).BorderBottom = borderType;
        }

        internal static void SetElementStyleBorderBottomColor(object style, Color color)
        {
            ((ElementStyle)style).BorderBottomColor = color;
        }

        internal static void SetElementStyleBorderBottomWidth(object style, int width)
        {
            ((ElementStyle)style).BorderBottomWidth = width;
        }

        /// <summary>
        /// The line color is applied only to Frame.TextBoxLine instances; any other text box type
        /// fails the cast.
        /// </summary>
        internal static void SetTextBoxLineColor(object textBox, Color color)
        {
            ((Frame.TextBoxLine)textBox).LineColor = color;
        }

        internal static void SetTextBoxReadOnly(object textBox, bool readOnly)
        {
            ((TextBoxBase)textBox).ReadOnly = readOnly;
        }

        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// The grid is cast to DataGridView before it is stored in dgv_Using, so passing a non-grid
        /// throws here instead of later.
        /// </summary>
        internal static void SetToolButtonGrid(object toolButton, object grid)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).dgv_Using = (DataGridView)grid;
        }

        internal static void SetToolButtonExcelCaption(object toolButton, object caption)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).ExcelCaption = (string)caption;
        }

        internal static void SetToolButtonExcelAndPrint(object toolButton, bool enabled)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).isToExcelAndPrint = enabled;
        }

        internal static void SetToolButtonMenuLocation(object toolButton, ToolStripDropDownDirection direction)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).menuLocation = direction;
        }

        /// <summary>
        /// The columns argument is cast with (string), so it must already be a string, and null is
        /// allowed through.
        /// </summary>
        internal static void SetToolButtonNoShowColumns(object toolButton, object columns)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).NoShowColumns = (string)columns;
        }

        internal static void SetToolButtonEndText(object toolButton, object text)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).TheEndText = (string)text;
        }

        internal static void SetToolButtonHeaderText(object toolButton, object text)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).TheHeaderText = (string)text;
        }

        internal static void SetPanelCanvasColor(object panel, Color color)
        {
            ((PanelEx)panel).CanvasColor = color;
        }

        internal static void SetPanelColorSchemeStyle(object panel, eDotNetBarStyle style)
        {
            ((PanelEx)panel).ColorSchemeStyle = style;
        }

        internal static void SetItemStyleBorder(object style, eBorderType border)
        {
            ((ItemStyle)style).Border = border;
        }

        internal static void SetItemStyleBorderSide(object style, eBorderSide side)
        {
            ((ItemStyle)style).BorderSide = side;
        }

        internal static void SetTabControlCanReorderTabs(object tabControl, bool canReorder)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).CanReorderTabs = canReorder;
        }

        internal static void SetTabControlFixedTabSize(object tabControl, Size size)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).FixedTabSize = size;
        }

        internal static void SetTabControlSelectedTabFont(object tabControl, object font)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)font;
        }

        /// <summary>
        /// The index selects a tab by its position in Tabs, so it refers to tabs that have already
        /// been added through AddTab.
        /// </summary>
        internal static void SetTabControlSelectedTabIndex(object tabControl, int index)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = index;
        }

        internal static void SetTabControlStyle(object tabControl, eTabStripStyle style)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = style;
        }

        internal static void SetTabControlLayoutType(object tabControl, eTabLayoutType layoutType)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = layoutType;
        }

        internal static object GetTabControlTabs(object tabControl)
        {
            // Returns the live TabsCollection, which AddTab casts back and adds to.
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }

        internal static int AddTab(object tabs, object tab)
        {
            // Returns the int that the collection's Add reports for the new tab.
            return ((TabsCollection)tabs).Add((TabItem)tab);
        }

        internal static void SetControlPadding(object control, System.Windows.Forms.Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        /// <summary>
        /// This sets the link from the panel to its tab; SetTabItemAttachedControl sets the link
        /// the other way, and the two together tie the tab to its panel.
        /// </summary>
        internal static void SetTabPanelTabItem(object panel, object tab)
        {
            ((TabControlPanel)panel).TabItem = (TabItem)tab;
        }

        internal static void SetTabItemAttachedControl(object tab, object control)
        {
            ((TabItem)tab).AttachedControl = (Control)control;
        }

        internal static void SetTabItemName(object tab, object name)
        {
            ((TabItem)tab).Name = (string)name;
        }

        internal static void SetTabItemText(object tab, object text)
        {
            ((TabItem)tab).Text = (string)text;
        }

        internal static void SetListViewBorderStyle(object listView, System.Windows.Forms.BorderStyle borderStyle)
        {
            ((ListView)listView).BorderStyle = borderStyle;
        }

        internal static object GetListViewColumns(object listView)
        {
            // Returns the live column header collection, which AddListViewColumns casts back and
            // fills.
            return ((ListView)listView).Columns;
        }

        /// <summary>
        /// The argument must be a ColumnHeader array. A null array, or a null entry inside it,
        /// makes AddRange throw.
        /// </summary>
        internal static void AddListViewColumns(object columns, object headers)
        {
            ((ListView.ColumnHeaderCollection)columns).AddRange((System.Windows.Forms.ColumnHeader[])headers);
        }

        internal static void SetListViewHideSelection(object listView, bool hide)
        {
            ((ListView)listView).HideSelection = hide;
        }

        /// <summary>
        /// The LargeImageList is used by the LargeIcon and Tile views; other views draw their
        /// images from other lists.
        /// </summary>
        internal static void SetListViewLargeImageList(object listView, object imageList)
        {
            ((ListView)listView).LargeImageList = (ImageList)imageList;
        }

        internal static void SetListViewShowItemToolTips(object listView, bool show)
        {
            ((ListView)listView).ShowItemToolTips = show;
        }

        /// <summary>
        /// TileSize only affects layout while the ListView is in Tile view.
        /// </summary>
        internal static void SetListViewTileSize(object listView, Size size)
        {
            ((ListView)listView).TileSize = size;
        }

        internal static void SetListViewCompatibleStateImageBehavior(object listView, bool use)
        {
            ((ListView)listView).UseCompatibleStateImageBehavior = use;
        }

        /// <summary>
        /// The handler must be a MouseEventHandler, because MouseDoubleClick passes MouseEventArgs
        /// with the button and position.
        /// </summary>
        internal static void AddControlMouseDoubleClick(object control, object handler)
        {
            ((Control)control).MouseDoubleClick += (MouseEventHandler)handler;
        }
    }
}
