/*
 * Gives this form a set of static one-step helpers that take controls and styles as plain object
 * values. Each casts its arguments to a concrete Windows Forms, DotNetBar or Frame type and then
 * reads or writes one property, adds a handler or child, or ends layout or initialization. Getters
 * such as GetPanelStyle, GetStyleBackColor1, GetTextBoxBorder, GetColumns and GetRowTemplate
 * return inner objects typed as object; a caller passes these to the matching setters, which cast
 * them back. The helpers keep no state and check nothing, so a wrong-typed argument throws
 * InvalidCastException and a null target throws NullReferenceException. NoInlining makes the JIT
 * keep each helper as a separate call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using System.Data.OleDb;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_供应商资料 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Sets the whole outer size in pixels, including any border. If AutoSize is later turned
        /// on through SetAutoSize, the control may recompute this size from its content.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        /// <summary>
        /// Returns the panel's ItemStyle as object. Pass it to SetStyleAlignment, SetGradientAngle,
        /// SetStyleBorder, SetBackgroundImage or to the color getters below. These all cast it back
        /// to ItemStyle, so the object must stay the one read here for the changes to reach the
        /// panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object panel)
        {
            return ((DevComponents.DotNetBar.PanelEx)panel).Style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleAlignment(object style, StringAlignment alignment)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Alignment = alignment;
        }

        /// <summary>
        /// Returns the first gradient color of an ItemStyle as object. It is consumed by
        /// SetColorExColor or SetColorSchemePart, which cast it to ColorEx, so the get-then-set
        /// pair edits the style's own color entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor1(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor1;
        }

        /// <summary>
        /// Wrapping the Color constants and SystemColors values in methods lets every color flow
        /// through the same helper style as the other values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhite()
        {
            return Color.White;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object colorEx, Color color)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).Color = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor2(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor2;
        }

        /// <summary>
        /// Alpha is always 255, so the color is opaque; for example (255, 128, 0) gives a solid
        /// orange. Each component must lie in 0 to 255, or Color.FromArgb throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBorderColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BorderColor;
        }

        /// <summary>
        /// Links the color to a named part of the DotNetBar color scheme instead of a fixed Color,
        /// so it follows the scheme set through SetColorSchemeStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object colorEx, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).ColorSchemePart = part;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleForeColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).ForeColor;
        }

        /// <summary>
        /// Sets the direction, in degrees, of the gradient drawn between BackColor1 and BackColor2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object style, int angle)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).GradientAngle = angle;
        }

        /// <summary>
        /// In Windows Forms, Dock and Anchor exclude each other: setting Dock resets Anchor, and
        /// setting Anchor resets Dock to None. Whichever of SetDock or SetAnchor runs last wins.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        /// <summary>
        /// Returns the child collection as object so that AddControl can cast it back to
        /// Control.ControlCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Adding a control that already has a parent moves it out of its old parent. The new child
        /// goes to the end of the collection, which places it at the back of the z-order among its
        /// siblings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        /// <summary>
        /// Changes only what accessibility clients report for the control; drawing and input are
        /// unaffected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object control, AccessibleRole role)
        {
            ((Control)control).AccessibleRole = role;
        }

        /// <summary>
        /// Anchored edges keep a fixed distance to the parent's edges on resize. For example, Top |
        /// Right keeps the control pinned to the upper right as the parent widens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Tab order is evaluated among siblings in the same container; equal indexes fall back to
        /// z-order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        /// <summary>
        /// Uses +=, so calling this twice with the same handler subscribes it twice and each click
        /// runs it twice. A delegate that is not an EventHandler fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Names the property of each bound item that the list shows. An empty or missing member
        /// makes the list show each item's ToString.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object listControl, object member)
        {
            ((ListControl)listControl).DisplayMember = (string)member;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object comboBox, DrawMode mode)
        {
            ((ComboBox)comboBox).DrawMode = mode;
        }

        /// <summary>
        /// DropDownList makes the text portion non-editable, so the user can only pick existing
        /// items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object comboBox, ComboBoxStyle style)
        {
            ((ComboBox)comboBox).DropDownStyle = style;
        }

        /// <summary>
        /// When true, the list applies its format settings and Format event to each displayed item;
        /// when false it shows raw text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object listControl, bool enabled)
        {
            ((ListControl)listControl).FormattingEnabled = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object comboBox, int height)
        {
            ((ComboBox)comboBox).ItemHeight = height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboStyle(object comboBox, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Style = style;
        }

        /// <summary>
        /// When true, the control sizes itself from its content, so an earlier SetSize can be
        /// overridden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object control, bool autoSize)
        {
            ((Control)control).AutoSize = autoSize;
        }

        /// <summary>
        /// Control.BackColor accepts Transparent only on controls that support a transparent back
        /// color. Other controls throw ArgumentException in SetBackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparent()
        {
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        /// <summary>
        /// Returns the text box's border style as object so that the SetBorderBottom family and
        /// SetElementClass can cast it back to ElementStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object textBox)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object style, DevComponents.DotNetBar.eStyleBorderType borderType)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottom = borderType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object style, Color color)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomColor = color;
        }

        /// <summary>
        /// Width of the bottom border line in pixels. It pairs with SetBorderBottom, which chooses
        /// the line type, and with SetBorderBottomColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object style, int width)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomWidth = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementClass(object style, object className)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).Class = (string)className;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object textBox, Color color)
        {
            ((Frame.TextBoxLine)textBox).LineColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextReadOnly(object textBox, bool readOnly)
        {
            ((TextBoxBase)textBox).ReadOnly = readOnly;
        }

        /// <summary>
        /// The next four helpers cast to DevComponents.DotNetBar.TabControl, not the Windows Forms
        /// TabControl, so a standard TabControl fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanReorderTabs(object tabControl, bool canReorder)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).CanReorderTabs = canReorder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFixedTabSize(object tabControl, Size size)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).FixedTabSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object tabControl, object font)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStyle(object tabControl, DevComponents.DotNetBar.eTabStripStyle style)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object tabControl, DevComponents.DotNetBar.eTabLayoutType layoutType)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = layoutType;
        }

        /// <summary>
        /// Returns the index that TabsCollection.Add gives the new tab; the index reflects the
        /// order in which tabs were added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTab(object tabs, object tab)
        {
            return ((DevComponents.DotNetBar.TabsCollection)tabs).Add((DevComponents.DotNetBar.TabItem)tab);
        }

        /// <summary>
        /// Padding is inner spacing that docked and laid-out children keep from the control's
        /// edges.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(object control, Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorder(object style, DevComponents.DotNetBar.eBorderType border)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Border = border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderSide(object style, DevComponents.DotNetBar.eBorderSide side)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).BorderSide = side;
        }

        /// <summary>
        /// Links a tab panel to its tab item. SetAttachedControl sets the opposite link from the
        /// tab item to the panel, and both are set to pair a tab with its page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object panel, object tabItem)
        {
            ((DevComponents.DotNetBar.TabControlPanel)panel).TabItem = (DevComponents.DotNetBar.TabItem)tabItem;
        }

        /// <summary>
        /// Returns the control's background ElementStyle as object, to be edited with the
        /// ElementStyle setters below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object control)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)control).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWordWrap(object label, bool wordWrap)
        {
            ((DevComponents.DotNetBar.LabelX)label).WordWrap = wordWrap;
        }

        /// <summary>
        /// SystemColors values follow the current Windows color settings rather than fixed RGB
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanvasColor(object panel, Color color)
        {
            ((DevComponents.DotNetBar.PanelEx)panel).CanvasColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemeStyle(object panel, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.PanelEx)panel).ColorSchemeStyle = style;
        }

        /// <summary>
        /// Returns the embedded format image as object. SetBackgroundImage casts it to Image, so a
        /// resource of another type fails there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormatImage()
        {
            return ItemsSetting.Properties.Resources.Excel_供应商资料格式;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImage(object style, object image)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).BackgroundImage = (Image)image;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttachedControl(object tabItem, object control)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).AttachedControl = (Control)control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object tabItem, object name)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object tabItem, object text)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Text = (string)text;
        }

        /// <summary>
        /// The three row permission setters change only user interaction; code can still add,
        /// delete and resize rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object grid, bool allow)
        {
            ((DataGridView)grid).AllowUserToAddRows = allow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object grid, bool allow)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = allow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToResizeRows(object grid, bool allow)
        {
            ((DataGridView)grid).AllowUserToResizeRows = allow;
        }

        /// <summary>
        /// The cell-style setters work on a DataGridViewCellStyle object that is later given to a
        /// grid, band or header through SetColumnHeadersDefaultCellStyle, SetGridDefaultCellStyle
        /// or SetBandDefaultCellStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellAlignment(object cellStyle, DataGridViewContentAlignment alignment)
        {
            ((DataGridViewCellStyle)cellStyle).Alignment = alignment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellBackColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).BackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellFont(object cellStyle, object font)
        {
            ((DataGridViewCellStyle)cellStyle).Font = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellForeColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).ForeColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellSelectionBackColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionBackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellSelectionForeColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionForeColor = color;
        }

        /// <summary>
        /// True wraps long text onto several lines inside the cell; NotSet defers to the inherited
        /// style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellWrapMode(object cellStyle, DataGridViewTriState wrapMode)
        {
            ((DataGridViewCellStyle)cellStyle).WrapMode = wrapMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object cellStyle)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        /// <summary>
        /// With AutoSize, the grid computes the header row height from the header content, so a
        /// manually set height is ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
        }

        /// <summary>
        /// Returns the grid's column collection as object for AddColumnRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// Adds the columns in array order, so array order becomes display order. A column that
        /// already belongs to a grid makes AddRange throw. A typed array such as
        /// DataGridViewTextBoxColumn[] passes the cast through array covariance.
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

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object grid, object cellStyle)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object grid, Color color)
        {
            ((DataGridView)grid).GridColor = color;
        }

        /// <summary>
        /// Casts to DataGridViewX, so a plain DataGridView passes the other grid setters but fails
        /// this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHighlightSelectedColumnHeaders(object grid, bool highlight)
        {
            ((DevComponents.DotNetBar.Controls.DataGridViewX)grid).HighlightSelectedColumnHeaders = highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object grid, bool multiSelect)
        {
            ((DataGridView)grid).MultiSelect = multiSelect;
        }

        /// <summary>
        /// A read-only grid blocks user edits in every cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object grid, bool readOnly)
        {
            ((DataGridView)grid).ReadOnly = readOnly;
        }

        /// <summary>
        /// Width in pixels of the row header column at the grid's left edge.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object grid, int width)
        {
            ((DataGridView)grid).RowHeadersWidth = width;
        }

        /// <summary>
        /// Returns the row template as object for SetRowHeight. The grid uses the template for rows
        /// it creates afterwards, so rows that already exist keep their height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        /// <summary>
        /// FullColumnSelect throws InvalidOperationException while any column's SortMode is
        /// Automatic, so sort modes must be set first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object label, ContentAlignment alignment)
        {
            ((Label)label).TextAlign = alignment;
        }

        /// <summary>
        /// Names the data-source field the column binds to. A name that matches no field leaves the
        /// column unbound and its cells empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object column, object propertyName)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)propertyName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object column, object headerText)
        {
            ((DataGridViewColumn)column).HeaderText = (string)headerText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// Casts to DataGridViewBand, so it works for a column or a row alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object band, bool readOnly)
        {
            ((DataGridViewBand)band).ReadOnly = readOnly;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        /// <summary>
        /// The format string applies to values that support formatting. For example, "N2" shows
        /// 1234.5 as 1,234.50 under an en-US culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellFormat(object cellStyle, object format)
        {
            ((DataGridViewCellStyle)cellStyle).Format = (string)format;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object band, object cellStyle)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        /// <summary>
        /// Sets whether the user may resize this band; NotSet inherits from the grid's setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object band, DataGridViewTriState resizable)
        {
            ((DataGridViewBand)band).Resizable = resizable;
        }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the form's outer Size ends up larger.
        /// For example, a ClientSize of 800 by 600 gives a Size wider and taller by the frame
        /// thickness.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        /// <summary>
        /// Does the same as SetName; both cast to Control and set Name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Uses +=, so a repeated call runs the handler once per subscription when the form loads.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// ResumeLayout decrements the suspend count set by SuspendLayout. With performLayout true,
        /// pending layout runs once the count reaches zero. Calling it without a matching suspend
        /// changes nothing useful.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forces an immediate layout pass, typically after ResumeLayout(false) has cleared the
        /// suspension without laying out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Ends batched initialization begun by BeginInit; components that defer property handling
        /// apply it here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Same as ResumeControlLayout but casts to the DotNetBar TabControl, so it fails for other
        /// controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
