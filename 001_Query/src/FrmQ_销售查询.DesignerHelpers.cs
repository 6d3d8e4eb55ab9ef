/*
 * Static helpers that each do one step of building or driving the FrmQ_销售查询 controls through
 * object-typed parameters: a property set, an event subscription, a collection add, a layout call,
 * or a small string, number or permission check. All but GetTransparentColor and GetNow first cast
 * their object arguments to the concrete WinForms, DotNetBar or project type. A wrong type
 * therefore throws InvalidCastException, and a null control throws NullReferenceException when its
 * member is touched. No method keeps state. The getters return sub-objects such as colour schemes,
 * blend collections, tabs and combo items, which callers then pass to the matching add helper.
 */
using Common;
using Parameters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_销售查询 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Acts on one existing row. New rows take their height from RowTemplate, which
        /// InitializeComponent sets to 23 for both grids.
        /// </summary>
        internal static void SetRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        /// <summary>
        /// FullRowSelect, as set on dgv_Using, makes a click in any cell select the whole row.
        /// </summary>
        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        internal static void SetShowCellToolTips(object grid, bool value)
        {
            ((DataGridView)grid).ShowCellToolTips = value;
        }

        /// <summary>
        /// The handler must be an actual EventHandler instance; a delegate of another type with the
        /// same signature fails the cast. Each call adds another subscription, so calling it twice
        /// makes the handler run twice per change.
        /// </summary>
        internal static void AddSelectionChanged(object grid, object handler)
        {
            ((DataGridView)grid).SelectionChanged += (EventHandler)handler;
        }

        internal static void SetAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        internal static void SetBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        internal static void SetLabelTextAlign(object label, ContentAlignment alignment)
        {
            ((Label)label).TextAlign = alignment;
        }

        /// <summary>
        /// Together with SetStyleBorderBottomColor and SetStyleBorderBottomWidth this builds a
        /// bottom rule on an ElementStyle. InitializeComponent uses Solid with width 1 on the group
        /// panels.
        /// </summary>
        internal static void SetStyleBorderBottom(object style, DevComponents.DotNetBar.eStyleBorderType border)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottom = border;
        }

        internal static void SetStyleBorderBottomColor(object style, Color color)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomColor = color;
        }

        internal static void SetStyleBorderBottomWidth(object style, int width)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomWidth = width;
        }

        internal static void SetTextBoxLineColor(object textBox, Color color)
        {
            ((Frame.TextBoxLine)textBox).LineColor = color;
        }

        /// <summary>
        /// Any TextBoxBase works here, so this accepts TextBox as well as RichTextBox, unlike
        /// SetTextBoxLineColor, which needs Frame.TextBoxLine.
        /// </summary>
        internal static void SetTextBoxReadOnly(object textBox, bool value)
        {
            ((TextBoxBase)textBox).ReadOnly = value;
        }

        /// <summary>
        /// A (string) cast lets null through unchanged but throws for any other non-string object.
        /// The same holds for every setter here that casts a name, text or format argument to
        /// string.
        /// </summary>
        internal static void SetColumnDataPropertyName(object column, object name)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)name;
        }

        internal static void SetColumnHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }

        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// DataGridViewBand is the shared base of rows and columns, so these band setters accept
        /// either.
        /// </summary>
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }

        /// <summary>
        /// A null style passes the cast, so it can be used to clear the band's own default style.
        /// </summary>
        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        internal static void SetCellStyleFormat(object style, object format)
        {
            ((DataGridViewCellStyle)style).Format = (string)format;
        }

        /// <summary>
        /// The value is not cast, so any object may be given. The grid shows it in place of cells
        /// whose value is null or DBNull.
        /// </summary>
        internal static void SetCellStyleNullValue(object style, object value)
        {
            ((DataGridViewCellStyle)style).NullValue = value;
        }

        /// <summary>
        /// Automatic lets a header click sort the column; NotSortable turns that off for this
        /// column.
        /// </summary>
        internal static void SetTextBoxColumnSortMode(object column, DataGridViewColumnSortMode mode)
        {
            ((DataGridViewTextBoxColumn)column).SortMode = mode;
        }

        internal static void AddCurrentCellChanged(object grid, object handler)
        {
            ((DataGridView)grid).CurrentCellChanged += (EventHandler)handler;
        }

        internal static void SetColumnToolTipText(object column, object text)
        {
            ((DataGridViewColumn)column).ToolTipText = (string)text;
        }

        internal static void SetCanReorderTabs(object tabControl, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).CanReorderTabs = value;
        }

        /// <summary>
        /// Returns the scheme object itself, so later SetTabBackground and SetTabBackground2 calls
        /// on it change this control's colours.
        /// </summary>
        internal static object GetTabColorScheme(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).ColorScheme;
        }

        internal static void SetTabBackground(object scheme, Color color)
        {
            ((DevComponents.DotNetBar.TabColorScheme)scheme).TabBackground = color;
        }

        internal static void SetTabBackground2(object scheme, Color color)
        {
            ((DevComponents.DotNetBar.TabColorScheme)scheme).TabBackground2 = color;
        }

        /// <summary>
        /// Pass the result of this getter, or of the hot or selected variant below, to
        /// AddColorBlendRange. InitializeComponent fills each blend collection with stops at
        /// positions between 0 and 1, for example 0, 0.5 and 1.
        /// </summary>
        internal static object GetTabItemBackgroundColorBlend(object scheme)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)scheme).TabItemBackgroundColorBlend;
        }

        /// <summary>
        /// The array must be typed BackgroundColorBlend[]; an object[] holding blends fails the
        /// cast. AddRange appends, so calling it again adds further stops after the existing ones.
        /// </summary>
        internal static void AddColorBlendRange(object collection, object blends)
        {
            ((DevComponents.DotNetBar.BackgroundColorBlendCollection)collection).AddRange((DevComponents.DotNetBar.BackgroundColorBlend[])blends);
        }

        internal static object GetTabItemHotBackgroundColorBlend(object scheme)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)scheme).TabItemHotBackgroundColorBlend;
        }

        internal static object GetTabItemSelectedBackgroundColorBlend(object scheme)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)scheme).TabItemSelectedBackgroundColorBlend;
        }

        internal static void SetSelectedTabFont(object tabControl, object font)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)font;
        }

        /// <summary>
        /// Index 0 selects the first tab, as InitializeComponent does for tabControl_订单信息.
        /// </summary>
        internal static void SetSelectedTabIndex(object tabControl, int index)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = index;
        }

        internal static void SetTabStripStyle(object tabControl, DevComponents.DotNetBar.eTabStripStyle style)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = style;
        }

        internal static void SetTabLayoutType(object tabControl, DevComponents.DotNetBar.eTabLayoutType layoutType)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = layoutType;
        }

        internal static object GetTabs(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }

        /// <summary>
        /// Returns the int reported by the collection's Add. The item must be a TabItem, as
        /// produced for tabItem1.
        /// </summary>
        internal static int AddTab(object tabs, object tabItem)
        {
            return ((DevComponents.DotNetBar.TabsCollection)tabs).Add((DevComponents.DotNetBar.TabItem)tabItem);
        }

        internal static void SetDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        internal static void SetPadding(object control, Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        internal static void SetItemStyleBorder(object style, DevComponents.DotNetBar.eBorderType border)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Border = border;
        }

        internal static void SetItemStyleBorderSide(object style, DevComponents.DotNetBar.eBorderSide side)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).BorderSide = side;
        }

        /// <summary>
        /// Sets one side of the panel-tab link; SetAttachedControl sets the other.
        /// InitializeComponent sets both sides for tabControlPanel2 and tabItem1.
        /// </summary>
        internal static void SetPanelTabItem(object panel, object tabItem)
        {
            ((DevComponents.DotNetBar.TabControlPanel)panel).TabItem = (DevComponents.DotNetBar.TabItem)tabItem;
        }

        internal static void SetButtonColorTable(object button, DevComponents.DotNetBar.eButtonColor color)
        {
            ((DevComponents.DotNetBar.ButtonX)button).ColorTable = color;
        }

        internal static void AddClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static void SetVisible(object control, bool value)
        {
            ((Control)control).Visible = value;
        }

        /// <summary>
        /// The MyComboBox setters need that type or a subclass. A plain ComboBox fails their cast,
        /// even though SetDrawMode and SetDropDownStyle accept it.
        /// </summary>
        internal static void SetAddSpace(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).Add_Space = value;
        }

        internal static void SetAllowDown(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowDown = value;
        }

        internal static void SetAllowEnter(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowEnter = value;
        }

        internal static void SetAllowUp(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowUp = value;
        }

        internal static void SetContentType(object comboBox, EnumContentType contentType)
        {
            ((MyComboBox)comboBox).ContentType = contentType;
        }

        internal static void SetDrawMode(object comboBox, DrawMode mode)
        {
            ((ComboBox)comboBox).DrawMode = mode;
        }

        /// <summary>
        /// DropDownList stops typing, so the user can only pick listed items. Every plain ComboBox
        /// in InitializeComponent uses it.
        /// </summary>
        internal static void SetDropDownStyle(object comboBox, ComboBoxStyle style)
        {
            ((ComboBox)comboBox).DropDownStyle = style;
        }

        internal static void SetFormattingEnabled(object listControl, bool value)
        {
            ((ListControl)listControl).FormattingEnabled = value;
        }

        internal static void SetItemHeight(object comboBox, int height)
        {
            ((ComboBox)comboBox).ItemHeight = height;
        }

        internal static void SetComboOption(object comboBox, object option)
        {
            ((MyComboBox)comboBox).option = (string)option;
        }

        internal static void SetDisplayMember(object listControl, object member)
        {
            ((ListControl)listControl).DisplayMember = (string)member;
        }

        internal static object GetComboBoxExItems(object comboBox)
        {
            // Callers pass this collection to AddItemsRange, which casts whatever it receives to
            // ComboBox.ObjectCollection.
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Items;
        }

        /// <summary>
        /// Array covariance lets a string[] cast to object[], but an int[] fails.
        /// InitializeComponent adds two strings to comboBoxEx2 this way, and three to
        /// cbo_有无10天以上库存, including an empty one.
        /// </summary>
        internal static void AddItemsRange(object items, object values)
        {
            ((ComboBox.ObjectCollection)items).AddRange((object[])values);
        }

        internal static void SetComboBoxExStyle(object comboBox, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Style = style;
        }

        internal static void SetComboItemText(object item, object text)
        {
            ((DevComponents.Editors.ComboItem)item).Text = (string)text;
        }

        /// <summary>
        /// InitializeComponent points magicQuery1 at dgv_Using in the same way.
        /// </summary>
        internal static void SetMagicQueryGrid(object magicQuery, object grid)
        {
            ((MagicQuery)magicQuery).dgv_Using = (DataGridView)grid;
        }

        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        internal static void SetMagicQueryHorizontal(object magicQuery, bool value)
        {
            ((MagicQuery)magicQuery).is横向 = value;
        }

        internal static void SetNoShowColumns(object magicQuery, object columns)
        {
            ((MagicQuery)magicQuery).NoShowColumns = (string)columns;
        }

        /// <summary>
        /// The handler must be a MagicQuery.NewCondQueryHanlder instance. Like the other Add
        /// helpers, each call adds another subscription.
        /// </summary>
        internal static void AddMagicQueryHandler(object magicQuery, object handler)
        {
            ((MagicQuery)magicQuery).MagicQuery查询事件 += (MagicQuery.NewCondQueryHanlder)handler;
        }

        /// <summary>
        /// ComboBox rejects values below 1 or above 100 with ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetMaxDropDownItems(object comboBox, int count)
        {
            ((ComboBox)comboBox).MaxDropDownItems = count;
        }

        internal static void AddSelectedIndexChanged(object comboBox, object handler)
        {
            ((ComboBox)comboBox).SelectedIndexChanged += (EventHandler)handler;
        }

        internal static void SetChecked(object checkBox, bool value)
        {
            ((CheckBox)checkBox).Checked = value;
        }

        /// <summary>
        /// Indeterminate also makes Checked read true, and setting Checked sets CheckState to
        /// Checked or Unchecked. The two setters therefore overwrite each other.
        /// </summary>
        internal static void SetCheckState(object checkBox, CheckState state)
        {
            ((CheckBox)checkBox).CheckState = state;
        }

        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        internal static object GetBackgroundStyle(object control)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)control).BackgroundStyle;
        }

        internal static void SetLableLineColor(object label, Color color)
        {
            ((Frame.MyControls.LableLine)label).LineColor = color;
        }

        /// <summary>
        /// The four DateInterval setters write its underscore-prefixed members directly.
        /// InitializeComponent sets only the current date and the horizontal flag on dateInterval1.
        /// </summary>
        internal static void SetBeginDate(object dateInterval, DateTime date)
        {
            ((DateInterval)dateInterval)._BeginDate = date;
        }

        internal static void SetCurrentDate(object dateInterval, DateTime date)
        {
            ((DateInterval)dateInterval)._CurrentDate = date;
        }

        internal static void SetEndDate(object dateInterval, DateTime date)
        {
            ((DateInterval)dateInterval)._EndDate = date;
        }

        internal static void SetIsHorizontal(object dateInterval, bool value)
        {
            ((DateInterval)dateInterval)._IsHorizontal = value;
        }

        /// <summary>
        /// An empty size, 0 by 0, means no limit for both MaximumSize and MinimumSize.
        /// </summary>
        internal static void SetMaximumSize(object control, Size size)
        {
            ((Control)control).MaximumSize = size;
        }

        internal static void SetMinimumSize(object control, Size size)
        {
            ((Control)control).MinimumSize = size;
        }

        internal static void SetAttachedControl(object tabItem, object control)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).AttachedControl = (Control)control;
        }

        internal static void SetTabItemName(object tabItem, object name)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Name = (string)name;
        }

        internal static void SetTabItemText(object tabItem, object text)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Text = (string)text;
        }

        internal static void SetPopupStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.PopupItemControl)control).Style = style;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the outer window ends up larger than
        /// the given size.
        /// </summary>
        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Load runs before the form first appears. Shown, wired by AddShown, runs after it is
        /// first displayed. InitializeComponent wires both to the form's own handlers.
        /// </summary>
        internal static void AddLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static void AddShown(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// With performLayout false, pending layout is held back. InitializeComponent follows with
        /// PerformLayout on batchItemControl1 and the form, which PerformControlLayout provides.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Closes a BeginInit made earlier on the same component. InitializeComponent brackets the
        /// two grids, dateInterval1 and the tab control this way, ending them only after their
        /// properties are set.
        /// </summary>
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Does the same as ResumeControlLayout, but casts to the DotNetBar TabControl, so other
        /// controls fail here.
        /// </summary>
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Identical in effect to ResumeControlLayout.
        /// </summary>
        internal static void ResumeLayoutOf(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Minus one clears the selection on ComboBox and ListBox.
        /// </summary>
        internal static void SetSelectedIndex(object listControl, int index)
        {
            ((ListControl)listControl).SelectedIndex = index;
        }

        internal static bool StringsDiffer(object left, object right)
        {
            // The string != operator compares by value, ordinally and case-sensitively. So "A" and
            // "a" differ, two nulls are equal, and null versus "" differs.
            return (string)left != (string)right;
        }

        /// <summary>
        /// Removes by column Name, not header text. DataGridViewColumnCollection throws
        /// ArgumentException when no column has that name.
        /// </summary>
        internal static void RemoveColumn(object columns, object name)
        {
            ((DataGridViewColumnCollection)columns).Remove((string)name);
        }

        internal static bool HasRight(object right, object module, object action)
        {
            // Returns whatever HaveRight reports for the module and action strings. Both strings
            // are cast first, so non-string arguments throw before the check runs.
            return ((os_Right)right).HaveRight((string)module, (string)action);
        }

        internal static void ReadRegSetting(object toolButton)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).Read_RegSetting();
        }

        internal static void SetEnabled(object control, bool value)
        {
            ((Control)control).Enabled = value;
        }

        /// <summary>
        /// ListControl throws InvalidOperationException when ValueMember is empty, so ValueMember
        /// must be set before this is called.
        /// </summary>
        internal static void SetSelectedValue(object listControl, object value)
        {
            ((ListControl)listControl).SelectedValue = value;
        }

        internal static object TrimString(object text)
        {
            // A null text throws NullReferenceException. The trimmed string comes back typed as
            // object.
            return ((string)text).Trim();
        }

        internal static int ParseInt(object text)
        {
            // Uses the current culture and allows surrounding spaces, so " 42 " gives 42. Text
            // like "12a" throws FormatException, "3000000000" throws OverflowException, and null
            // throws ArgumentNullException.
            return int.Parse((string)text);
        }

        /// <summary>
        /// When true, binding a DataSource adds a column for every bound member. When false, only
        /// columns added explicitly, matched through DataPropertyName, appear.
        /// </summary>
        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        internal static DateTime GetNow()
        {
            // Local machine time, so values differ across time zones and jump at daylight-saving
            // changes.
            return DateTime.Now;
        }
    }
}
