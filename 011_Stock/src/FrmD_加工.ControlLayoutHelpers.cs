/*
 * Provides static one-line helpers that each take their target as object, cast it to one concrete
 * WinForms, DotNetBar or in-program control type, and then read or write one property, add to a
 * collection, or subscribe one event. Getters such as GetControls, GetColumnStyles, GetRowTemplate
 * and GetBackgroundStyle hand back a sub-object, which callers then pass as object to the matching
 * setter or add helper. No helper keeps state; each acts only on the objects passed in. A target
 * of the wrong type throws InvalidCastException at the cast, and a null target throws
 * NullReferenceException when its member is touched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;

namespace Stock
{
    public partial class FrmD_加工 : FrmBaseDialog
    {
        /// <summary>
        /// Only the style argument is cast; the alignment arrives already typed, so only the style
        /// can fail.
        /// </summary>
        internal static void SetItemStyleAlignment(object style, StringAlignment alignment)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Alignment = alignment;
        }

        /// <summary>
        /// The object result is the form that SetColorExColor and SetColorExSchemePart accept; they
        /// cast it back to ColorEx.
        /// </summary>
        internal static object GetItemStyleBackColor1(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor1;
        }

        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        /// <summary>
        /// The first argument must really be a ColorEx, such as a value returned by the ItemStyle
        /// color getters, or the cast throws.
        /// </summary>
        internal static void SetColorExColor(object colorEx, Color color)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).Color = color;
        }

        internal static object GetItemStyleBackColor2(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor2;
        }

        /// <summary>
        /// The three-argument Color.FromArgb fixes alpha at 255, so (255, 0, 0) gives opaque red;
        /// any component outside 0 to 255 makes FromArgb throw ArgumentException.
        /// </summary>
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        internal static object GetItemStyleBorderColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BorderColor;
        }

        /// <summary>
        /// Binds the ColorEx to a part of the color scheme instead of to a fixed color, so the
        /// shown color comes from that scheme part.
        /// </summary>
        internal static void SetColorExSchemePart(object colorEx, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).ColorSchemePart = part;
        }

        internal static object GetItemStyleForeColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).ForeColor;
        }

        internal static void SetItemStyleGradientAngle(object style, int angle)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).GradientAngle = angle;
        }

        /// <summary>
        /// Works on any Control; the returned collection is what AddControl and SetChildIndex
        /// expect as their first argument.
        /// </summary>
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Adding makes the control a child of the collection's owner; a control that already has
        /// another parent is moved, not duplicated.
        /// </summary>
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        /// <summary>
        /// Index 0 is the front of the z-order, and docked siblings are laid out from the back of
        /// that order, so the index decides which docked control claims edge space first. The
        /// control must already be in the collection, or SetChildIndex throws ArgumentException.
        /// </summary>
        internal static void SetChildIndex(object controls, object control, int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)control, index);
        }

        /// <summary>
        /// Anchor and Dock exclude each other: setting one resets the other, so whichever of
        /// SetAnchor and SetDock runs last on a control wins.
        /// </summary>
        internal static void SetAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        /// <summary>
        /// With false, moving focus into this control does not raise Validating on the control that
        /// loses focus.
        /// </summary>
        internal static void SetCausesValidation(object control, bool value)
        {
            ((Control)control).CausesValidation = value;
        }

        /// <summary>
        /// ColumnStyles apply by position, so the column count and the styles added through
        /// AddColumnStyle are set together to size each column.
        /// </summary>
        internal static void SetColumnCount(object panel, int count)
        {
            ((TableLayoutPanel)panel).ColumnCount = count;
        }

        internal static object GetColumnStyles(object panel)
        {
            return ((TableLayoutPanel)panel).ColumnStyles;
        }

        /// <summary>
        /// Returns the index that Add assigns, which is the column the style sizes: the first style
        /// added, index 0, sizes column 0.
        /// </summary>
        internal static int AddColumnStyle(object styles, object style)
        {
            return ((TableLayoutColumnStyleCollection)styles).Add((ColumnStyle)style);
        }

        internal static object GetTableControls(object panel)
        {
            return ((TableLayoutPanel)panel).Controls;
        }

        /// <summary>
        /// Places the control in a given cell; column 1 and row 0 put it in the second column of
        /// the first row.
        /// </summary>
        internal static void AddTableControl(object controls, object control, int column, int row)
        {
            ((TableLayoutControlCollection)controls).Add((Control)control, column, row);
        }

        /// <summary>
        /// The (string) cast throws InvalidCastException for a non-string object, while a null name
        /// passes through as a null string.
        /// </summary>
        internal static void SetName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetRowCount(object panel, int count)
        {
            ((TableLayoutPanel)panel).RowCount = count;
        }

        internal static object GetRowStyles(object panel)
        {
            return ((TableLayoutPanel)panel).RowStyles;
        }

        internal static int AddRowStyle(object styles, object style)
        {
            return ((TableLayoutRowStyleCollection)styles).Add((RowStyle)style);
        }

        /// <summary>
        /// Tab moves focus from lower to higher TabIndex among controls that share a parent.
        /// </summary>
        internal static void SetTabIndex(object control, int index)
        {
            ((Control)control).TabIndex = index;
        }

        internal static void SetDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        /// <summary>
        /// With false, the grid drops its trailing placeholder row for new entries, so its row
        /// count covers only the actual rows.
        /// </summary>
        internal static void SetAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        internal static void SetAllowUserToDeleteRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = value;
        }

        internal static void SetCellStyleAlignment(object cellStyle, DataGridViewContentAlignment alignment)
        {
            ((DataGridViewCellStyle)cellStyle).Alignment = alignment;
        }

        /// <summary>
        /// SystemColors values follow the user's Windows color settings, unlike the fixed
        /// Color.White, Color.Red and Color.Blue that the neighboring helpers return.
        /// </summary>
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetCellStyleBackColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).BackColor = color;
        }

        /// <summary>
        /// The (Font) cast accepts null, which leaves the style with no font of its own, so it
        /// inherits one.
        /// </summary>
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

        internal static void SetCellStyleWrapMode(object cellStyle, DataGridViewTriState mode)
        {
            ((DataGridViewCellStyle)cellStyle).WrapMode = mode;
        }

        /// <summary>
        /// Replaces the header style object as a whole instead of changing single values on the
        /// existing one.
        /// </summary>
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object cellStyle)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
        }

        /// <summary>
        /// The object must be an array. A List fails the cast, but a DataGridViewTextBoxColumn[]
        /// passes through array covariance.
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

        internal static void SetGridEditMode(object grid, DataGridViewEditMode mode)
        {
            ((DataGridView)grid).EditMode = mode;
        }

        internal static void SetGridColor(object grid, Color color)
        {
            ((DataGridView)grid).GridColor = color;
        }

        internal static void SetGridMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        internal static void SetRowHeadersWidth(object grid, int width)
        {
            ((DataGridView)grid).RowHeadersWidth = width;
        }

        /// <summary>
        /// Returns the template row. Settings on it, such as the height from SetRowHeight, shape
        /// rows the grid creates later, not rows that already exist.
        /// </summary>
        internal static object GetRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        internal static void SetRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        /// <summary>
        /// Column-select modes throw InvalidOperationException while any column's SortMode is
        /// Automatic, so SetTextBoxColumnSortMode has to run before such a mode is chosen.
        /// </summary>
        internal static void SetGridSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        /// <summary>
        /// Each call adds one subscription, so calling twice makes the handler run twice per edit.
        /// The handler must already be a DataGridViewCellEventHandler, because delegate types do
        /// not convert into each other.
        /// </summary>
        internal static void AddCellEndEditHandler(object grid, object handler)
        {
            ((DataGridView)grid).CellEndEdit += (DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// A handler that sets e.Cancel keeps the user in the cell being edited.
        /// </summary>
        internal static void AddCellValidatingHandler(object grid, object handler)
        {
            ((DataGridView)grid).CellValidating += (DataGridViewCellValidatingEventHandler)handler;
        }

        internal static void SetColumnHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }

        /// <summary>
        /// The column Name is the key for lookups such as Columns[name], while HeaderText is only
        /// the caption shown.
        /// </summary>
        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// Links the column to the data-source field of that name once the grid is bound.
        /// </summary>
        internal static void SetColumnDataPropertyName(object column, object propertyName)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)propertyName;
        }

        /// <summary>
        /// Takes any DataGridViewBand, so the same helper styles both columns and rows.
        /// </summary>
        internal static void SetBandDefaultCellStyle(object band, object cellStyle)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        internal static void SetColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        /// <summary>
        /// Only text box columns pass this cast, although every column type has SortMode.
        /// </summary>
        internal static void SetTextBoxColumnSortMode(object column, DataGridViewColumnSortMode mode)
        {
            ((DataGridViewTextBoxColumn)column).SortMode = mode;
        }

        /// <summary>
        /// The format applies when values are displayed; for example "N2" shows 3.5 as 3.50 under
        /// the current culture.
        /// </summary>
        internal static void SetCellStyleFormat(object cellStyle, object format)
        {
            ((DataGridViewCellStyle)cellStyle).Format = (string)format;
        }

        /// <summary>
        /// The returned ElementStyle goes on to SetBorderBottom, SetBorderBottomColor,
        /// SetBorderBottomWidth and SetElementStyleClass.
        /// </summary>
        internal static object GetBackgroundStyle(object control)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)control).BackgroundStyle;
        }

        internal static void SetBorderBottom(object style, DevComponents.DotNetBar.eStyleBorderType border)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottom = border;
        }

        internal static void SetBorderBottomColor(object style, Color color)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomColor = color;
        }

        internal static void SetBorderBottomWidth(object style, int width)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomWidth = width;
        }

        internal static void SetElementStyleClass(object style, object className)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).Class = (string)className;
        }

        /// <summary>
        /// Only a Frame.MyControls.LableLine passes the cast.
        /// </summary>
        internal static void SetLineColor(object line, Color color)
        {
            ((Frame.MyControls.LableLine)line).LineColor = color;
        }

        internal static void SetAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// A control that does not support transparent backgrounds throws ArgumentException when
        /// given the value from GetTransparentColor.
        /// </summary>
        internal static void SetBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        /// <summary>
        /// CellValueChanged fires when a value is committed to the cell, not on each keystroke
        /// during editing.
        /// </summary>
        internal static void AddCellValueChangedHandler(object grid, object handler)
        {
            ((DataGridView)grid).CellValueChanged += (DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// The grid reuses its editing controls across cells, so handlers attached inside this
        /// event can pile up if they are added on each showing.
        /// </summary>
        internal static void AddEditingControlShowingHandler(object grid, object handler)
        {
            ((DataGridView)grid).EditingControlShowing += (DataGridViewEditingControlShowingEventHandler)handler;
        }

        internal static void SetLabelTextAlign(object label, ContentAlignment alignment)
        {
            ((Label)label).TextAlign = alignment;
        }

        /// <summary>
        /// Requires a TextNumBox, as do the other TextNumBox setters that follow; each writes one
        /// member and does nothing else.
        /// </summary>
        internal static void SetNumBoxAllowDown(object box, bool value)
        {
            ((TextNumBox)box).allowDown = value;
        }

        internal static void SetNumBoxAllowEnter(object box, bool value)
        {
            ((TextNumBox)box).allowEnter = value;
        }

        internal static void SetNumBoxAllowNegative(object box, bool value)
        {
            ((TextNumBox)box).AllowNegative = value;
        }

        internal static void SetNumBoxAllowUp(object box, bool value)
        {
            ((TextNumBox)box).allowUp = value;
        }

        /// <summary>
        /// Returns the Border of a TextBoxX as object for later style helpers.
        /// </summary>
        internal static object GetTextBoxBorder(object textBox)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).Border;
        }

        internal static void SetNumBoxDecimalPlaces(object box, int places)
        {
            ((TextNumBox)box).DecimalPlaces = places;
        }

        internal static void SetNumBoxInputControl(object box, TextNumBox.enum_字符输入控制 control)
        {
            ((TextNumBox)box).Input_字符输入控制 = control;
        }

        internal static void SetNumBoxInputType(object box, TextNumBox.enumInputType inputType)
        {
            ((TextNumBox)box).InputType = inputType;
        }

        /// <summary>
        /// RightToLeft.Inherit takes the parent's setting, while Yes or No overrides it for this
        /// control.
        /// </summary>
        internal static void SetRightToLeft(object control, RightToLeft value)
        {
            ((Control)control).RightToLeft = value;
        }

        internal static void SetAccessibleRole(object control, AccessibleRole role)
        {
            ((Control)control).AccessibleRole = role;
        }

        /// <summary>
        /// Requires a DotNetBar PopupItemControl and sets its visual style.
        /// </summary>
        internal static void SetPopupItemStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.PopupItemControl)control).Style = style;
        }

        internal static Color GetRedColor()
        {
            return Color.Red;
        }

        internal static void SetForeColor(object control, Color color)
        {
            ((Control)control).ForeColor = color;
        }

        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        /// <summary>
        /// The handler must already be an EventHandler. Each call adds another subscription.
        /// </summary>
        internal static void AddMouseEnterHandler(object control, object handler)
        {
            ((Control)control).MouseEnter += (EventHandler)handler;
        }

        /// <summary>
        /// Both arguments are cast, so either a wrong button or a wrong combo box type throws
        /// before anything is assigned.
        /// </summary>
        internal static void SetSmallDocComboBox(object button, object comboBox)
        {
            ((btn_SmallDoc)button).Set_绑定MyComboBox = (MyComboBox)comboBox;
        }

        /// <summary>
        /// The button must be a btn_SmallDoc; the Small_Class value is passed through as given.
        /// </summary>
        internal static void SetSmallDocClass(object button, Small_Class smallClass)
        {
            ((btn_SmallDoc)button).Set_资料分类 = smallClass;
        }

        /// <summary>
        /// This setter and those after it require a MyComboBox and write a single member.
        /// </summary>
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

        internal static void SetComboContentType(object comboBox, EnumContentType contentType)
        {
            ((MyComboBox)comboBox).ContentType = contentType;
        }

        /// <summary>
        /// DisplayMember names the property of each data-source item that is shown; an empty name
        /// makes the list show each item's ToString.
        /// </summary>
        internal static void SetDisplayMember(object listControl, object member)
        {
            ((ListControl)listControl).DisplayMember = (string)member;
        }

        /// <summary>
        /// In the owner-draw modes the combo box paints nothing itself, so a DrawItem handler is
        /// needed for items to appear.
        /// </summary>
        internal static void SetComboDrawMode(object comboBox, DrawMode mode)
        {
            ((ComboBox)comboBox).DrawMode = mode;
        }

        internal static void SetFormattingEnabled(object listControl, bool value)
        {
            ((ListControl)listControl).FormattingEnabled = value;
        }

        internal static void SetComboItemHeight(object comboBox, int height)
        {
            ((ComboBox)comboBox).ItemHeight = height;
        }

        internal static void SetComboMaxLength(object comboBox, int length)
        {
            ((ComboBox)comboBox).MaxLength = length;
        }

        /// <summary>
        /// The (string) cast lets null through as a null option and throws for any other non-string
        /// object.
        /// </summary>
        internal static void SetComboOption(object comboBox, object option)
        {
            ((MyComboBox)comboBox).option = (string)option;
        }
    }
}
