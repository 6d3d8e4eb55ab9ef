/*
 * Static pass-through helpers on the query form that take controls, styles and values typed as
 * object, cast each to its concrete WinForms, DotNetBar, project or BCL type, and then set one
 * property, read one property, call one method or attach one handler. The regions cover grid
 * columns, control look, tab setup, combo boxes, general control state, query and date-range
 * components, data binding with rights checks, and string work. The helpers keep no state of their
 * own, so they can be called in any order. A wrong runtime type fails at the cast with
 * InvalidCastException, while a null argument passed to a string cast goes through as null.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;
using System.Drawing.Drawing2D;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using RightManage;

#endregion

namespace Query
{
    public partial class FrmQ_调库查询 : FrmBaseFrame
    {
        #region 表格列设置

        /// <summary>
        /// The text must be a string or null, because the cast to string throws
        /// InvalidCastException for any other type.
        /// </summary>
        internal static void SetColumnHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }

        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// Works for rows as well as columns, because both derive from DataGridViewBand.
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
        /// The format string is applied when the grid formats cell values; for example, "N2" shows
        /// 1234.5 as 1,234.50 under the current culture.
        /// </summary>
        internal static void SetCellStyleFormat(object style, object format)
        {
            ((DataGridViewCellStyle)style).Format = (string)format;
        }

        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        internal static void SetColumnToolTipText(object column, object text)
        {
            ((DataGridViewColumn)column).ToolTipText = (string)text;
        }

        /// <summary>
        /// The value is stored uncast, so any object can be shown in place of cells whose value is
        /// null or DBNull.
        /// </summary>
        internal static void SetCellStyleNullValue(object style, object value)
        {
            ((DataGridViewCellStyle)style).NullValue = value;
        }

        #endregion

        #region 控件外观设置

        internal static void SetLabelTextAlign(object label, ContentAlignment align)
        {
            ((Label)label).TextAlign = align;
        }

        /// <summary>
        /// Hands back the text box's Border as a plain object; the ElementStyle setters below
        /// accept it only if it really is an ElementStyle.
        /// </summary>
        internal static object GetTextBoxBorder(object textBox)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).Border;
        }

        internal static void SetBorderBottom(object style, eStyleBorderType type)
        {
            ((ElementStyle)style).BorderBottom = type;
        }

        internal static void SetBorderBottomColor(object style, Color color)
        {
            ((ElementStyle)style).BorderBottomColor = color;
        }

        internal static void SetBorderBottomWidth(object style, int width)
        {
            ((ElementStyle)style).BorderBottomWidth = width;
        }

        internal static void SetStyleClass(object style, object styleClass)
        {
            ((ElementStyle)style).Class = (string)styleClass;
        }

        /// <summary>
        /// Targets the project's Frame.TextBoxLine control rather than a DotNetBar type, so only
        /// that control type passes the cast.
        /// </summary>
        internal static void SetLineColor(object textBoxLine, Color color)
        {
            ((Frame.TextBoxLine)textBoxLine).LineColor = color;
        }

        /// <summary>
        /// Casts to TextBoxBase, so both a plain TextBox and any control derived from it are
        /// accepted.
        /// </summary>
        internal static void SetTextBoxReadOnly(object textBox, bool value)
        {
            ((TextBoxBase)textBox).ReadOnly = value;
        }

        internal static void SetFocusHighlightEnabled(object textBox, bool value)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).FocusHighlightEnabled = value;
        }

        internal static void SetButtonColorTable(object button, eButtonColor color)
        {
            ((ButtonX)button).ColorTable = color;
        }

        internal static void SetPopupItemStyle(object control, eDotNetBarStyle style)
        {
            ((PopupItemControl)control).Style = style;
        }

        #endregion

        #region 选项卡设置

        internal static void SetCanReorderTabs(object tabControl, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).CanReorderTabs = value;
        }

        /// <summary>
        /// Returns the tab control's color scheme as object, so that the TabColorScheme setters and
        /// blend getters below can cast it back.
        /// </summary>
        internal static object GetTabColorScheme(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).ColorScheme;
        }

        internal static void SetTabBackground(object scheme, Color color)
        {
            ((TabColorScheme)scheme).TabBackground = color;
        }

        internal static void SetTabBackground2(object scheme, Color color)
        {
            ((TabColorScheme)scheme).TabBackground2 = color;
        }

        internal static object GetTabItemBackgroundColorBlend(object scheme)
        {
            return ((TabColorScheme)scheme).TabItemBackgroundColorBlend;
        }

        /// <summary>
        /// The blends argument must be an actual BackgroundColorBlend[] array; a list or an
        /// object[] fails the cast even if its items are blends.
        /// </summary>
        internal static void AddColorBlends(object collection, object blends)
        {
            ((BackgroundColorBlendCollection)collection).AddRange((BackgroundColorBlend[])blends);
        }

        internal static object GetTabItemHotBackgroundColorBlend(object scheme)
        {
            return ((TabColorScheme)scheme).TabItemHotBackgroundColorBlend;
        }

        internal static object GetTabItemSelectedBackgroundColorBlend(object scheme)
        {
            return ((TabColorScheme)scheme).TabItemSelectedBackgroundColorBlend;
        }

        internal static void SetSelectedTabFont(object tabControl, object font)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)font;
        }

        internal static void SetSelectedTabIndex(object tabControl, int index)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = index;
        }

        internal static void SetTabStyle(object tabControl, eTabStripStyle style)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = style;
        }

        internal static void SetTabLayoutType(object tabControl, eTabLayoutType layoutType)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = layoutType;
        }

        internal static object GetTabs(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }

        /// <summary>
        /// Passes back the int that TabsCollection.Add returns, after casting the tab argument to
        /// TabItem.
        /// </summary>
        internal static int AddTab(object tabs, object tabItem)
        {
            return ((TabsCollection)tabs).Add((TabItem)tabItem);
        }

        internal static void SetItemStyleBorder(object style, eBorderType border)
        {
            ((ItemStyle)style).Border = border;
        }

        internal static void SetItemStyleBorderSide(object style, eBorderSide side)
        {
            ((ItemStyle)style).BorderSide = side;
        }

        /// <summary>
        /// Links a panel to its tab from the panel's side; SetAttachedControl below sets the link
        /// from the tab's side.
        /// </summary>
        internal static void SetPanelTabItem(object panel, object tabItem)
        {
            ((TabControlPanel)panel).TabItem = (TabItem)tabItem;
        }

        internal static void SetAttachedControl(object tabItem, object control)
        {
            ((TabItem)tabItem).AttachedControl = (Control)control;
        }

        internal static void SetTabItemName(object tabItem, object name)
        {
            ((TabItem)tabItem).Name = (string)name;
        }

        internal static void SetTabItemText(object tabItem, object text)
        {
            ((TabItem)tabItem).Text = (string)text;
        }

        /// <summary>
        /// With performLayout true, any pending layout runs at once; with false, layout is only
        /// re-enabled and waits for the next layout pass.
        /// </summary>
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        #endregion

        #region 下拉框设置

        internal static void SetDisplayMember(object listControl, object member)
        {
            ((ListControl)listControl).DisplayMember = (string)member;
        }

        internal static void SetDrawMode(object comboBox, DrawMode mode)
        {
            ((ComboBox)comboBox).DrawMode = mode;
        }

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

        /// <summary>
        /// Reads Items through the ComboBoxEx type, so a plain ComboBox argument fails this cast
        /// even though AddComboItems takes the collection as ComboBox.ObjectCollection.
        /// </summary>
        internal static object GetComboItems(object comboBox)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Items;
        }

        /// <summary>
        /// Values must be an array castable to object[]; a string[] passes through array
        /// covariance, so for example new[] { "A", "B" } adds two items in that order.
        /// </summary>
        internal static void AddComboItems(object items, object values)
        {
            ((ComboBox.ObjectCollection)items).AddRange((object[])values);
        }

        internal static void SetComboStyle(object comboBox, eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Style = style;
        }

        internal static void SetComboItemText(object comboItem, object text)
        {
            ((DevComponents.Editors.ComboItem)comboItem).Text = (string)text;
        }

        /// <summary>
        /// Setting -1 clears the selection; an index outside the item range throws
        /// ArgumentOutOfRangeException on a ComboBox.
        /// </summary>
        internal static void SetSelectedIndex(object listControl, int index)
        {
            ((ListControl)listControl).SelectedIndex = index;
        }

        internal static object GetSelectedItem(object comboBox)
        {
            return ((ComboBox)comboBox).SelectedItem;
        }

        /// <summary>
        /// Returns the selected item's value as read from ValueMember, as an uncast object, and may
        /// be null when nothing is selected.
        /// </summary>
        internal static object GetSelectedValue(object listControl)
        {
            return ((ListControl)listControl).SelectedValue;
        }

        /// <summary>
        /// This helper and the five after it set public members of Common.MyComboBox under their
        /// own names, which is why only that project type passes the cast.
        /// </summary>
        internal static void SetAddSpace(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).Add_Space = value;
        }

        internal static void SetAllowDown(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowDown = value;
        }

        internal static void SetAllowEnter(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowEnter = value;
        }

        internal static void SetAllowUp(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowUp = value;
        }

        internal static void SetContentType(object comboBox, Common.EnumContentType contentType)
        {
            ((Common.MyComboBox)comboBox).ContentType = contentType;
        }

        internal static void SetOption(object comboBox, object option)
        {
            ((Common.MyComboBox)comboBox).option = (string)option;
        }

        #endregion

        #region 通用控件设置

        internal static void SetDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        internal static void SetPadding(object control, Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        /// <summary>
        /// Each call adds one more subscription, so attaching the same handler twice makes it run
        /// twice per click.
        /// </summary>
        internal static void AddClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static void SetImeMode(object control, ImeMode mode)
        {
            ((Control)control).ImeMode = mode;
        }

        internal static void AddTextChangedHandler(object control, object handler)
        {
            ((Control)control).TextChanged += (EventHandler)handler;
        }

        internal static void SetEnabled(object control, bool value)
        {
            ((Control)control).Enabled = value;
        }

        internal static void SetMaximumSize(object control, Size size)
        {
            ((Control)control).MaximumSize = size;
        }

        internal static void SetMinimumSize(object control, Size size)
        {
            ((Control)control).MinimumSize = size;
        }

        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Casts to Control and calls ResumeLayout, like ResumeLayoutOf below; both work on any
        /// control, including forms and panels.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Ends the batch initialization of any component that implements ISupportInitialize, such
        /// as a DataGridView.
        /// </summary>
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        internal static void ResumeLayoutOf(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void SetVisible(object control, bool value)
        {
            ((Control)control).Visible = value;
        }

        /// <summary>
        /// Accepts only a WinForms CheckBox and returns its Checked state; an indeterminate
        /// three-state box still reads as true.
        /// </summary>
        internal static bool IsChecked(object checkBox)
        {
            return ((CheckBox)checkBox).Checked;
        }

        internal static object GetText(object control)
        {
            return ((Control)control).Text;
        }

        #endregion

        #region 查询与日期

        /// <summary>
        /// Gives the Common.MagicQuery component the grid it works on, stored in its dgv_Using
        /// member.
        /// </summary>
        internal static void SetQueryGrid(object query, object grid)
        {
            ((Common.MagicQuery)query).dgv_Using = (DataGridView)grid;
        }

        internal static void SetQueryHorizontal(object query, bool value)
        {
            ((Common.MagicQuery)query).is横向 = value;
        }

        /// <summary>
        /// The handler must already be a Common.MagicQuery.NewCondQueryHanlder delegate; a plain
        /// EventHandler fails the cast.
        /// </summary>
        internal static void AddQueryHandler(object query, object handler)
        {
            ((Common.MagicQuery)query).MagicQuery查询事件 += (Common.MagicQuery.NewCondQueryHanlder)handler;
        }

        internal static void RefreshQueryColumns(object query)
        {
            ((Common.MagicQuery)query).refresh_Dgv所有列();
        }

        /// <summary>
        /// Returns whatever getWhere produces as object; callers that need a string cast it back.
        /// </summary>
        internal static object GetQueryWhere(object query)
        {
            return ((Common.MagicQuery)query).getWhere();
        }

        /// <summary>
        /// This setter and the next three write the public members of Common.DateInterval directly,
        /// with no check of their own that the begin date is not after the end date.
        /// </summary>
        internal static void SetBeginDate(object interval, DateTime date)
        {
            ((Common.DateInterval)interval)._BeginDate = date;
        }

        internal static void SetCurrentDate(object interval, DateTime date)
        {
            ((Common.DateInterval)interval)._CurrentDate = date;
        }

        internal static void SetEndDate(object interval, DateTime date)
        {
            ((Common.DateInterval)interval)._EndDate = date;
        }

        internal static void SetIsHorizontal(object interval, bool value)
        {
            ((Common.DateInterval)interval)._IsHorizontal = value;
        }

        internal static DateTime GetBeginDate(object interval)
        {
            return ((Common.DateInterval)interval)._BeginDate;
        }

        internal static DateTime GetEndDate(object interval)
        {
            return ((Common.DateInterval)interval)._EndDate;
        }

        /// <summary>
        /// Reads the local clock afresh on each call, so two calls made in a row can return
        /// different times.
        /// </summary>
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// The cast allows null, which Convert.ToDateTime turns into DateTime.MinValue; text that
        /// cannot be parsed under the current culture throws FormatException.
        /// </summary>
        internal static DateTime ToDateTime(object value)
        {
            return Convert.ToDateTime((string)value);
        }

        #endregion

        #region 数据与权限

        /// <summary>
        /// With false, the grid makes no columns from its data source, so only columns that already
        /// exist in the grid are shown and bound.
        /// </summary>
        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        /// <summary>
        /// Returns the result of Parameters.os_Right.HaveRight for the given module and operation
        /// strings.
        /// </summary>
        internal static bool HasRight(object right, object module, object operation)
        {
            return ((Parameters.os_Right)right).HaveRight((string)module, (string)operation);
        }

        /// <summary>
        /// DataGridViewColumnCollection.Remove by name throws ArgumentException when no column has
        /// that name.
        /// </summary>
        internal static void RemoveColumn(object columns, object name)
        {
            ((DataGridViewColumnCollection)columns).Remove((string)name);
        }

        /// <summary>
        /// The condition text is handed unchanged to SelectPiaoInfoByCond, and its result is
        /// returned uncast.
        /// </summary>
        internal static object SelectPiaoInfo(object query, object condition)
        {
            return ((Parameters.db_Piao_To)query).SelectPiaoInfoByCond((string)condition);
        }

        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        /// <summary>
        /// An index with no matching table throws IndexOutOfRangeException from the
        /// DataTableCollection indexer.
        /// </summary>
        internal static object GetTable(object tables, int index)
        {
            return ((DataTableCollection)tables)[index];
        }

        internal static void SetDataSource(object grid, object dataSource)
        {
            ((DataGridView)grid).DataSource = dataSource;
        }

        /// <summary>
        /// RowCount includes the blank new row when the grid lets users add rows.
        /// </summary>
        internal static int GetRowCount(object grid)
        {
            return ((DataGridView)grid).RowCount;
        }

        /// <summary>
        /// Returns the decimal that Frame.CommFun.GetSumFrom_Dgv gives for the named column and the
        /// condition string.
        /// </summary>
        internal static decimal GetColumnSum(object grid, object column, object condition)
        {
            return Frame.CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)column, (string)condition);
        }

        #endregion

        #region 字符串

        /// <summary>
        /// Compares by value, ordinally and case-sensitively: "a" and "A" are not equal, and null
        /// compared with null counts as equal.
        /// </summary>
        internal static bool NotEqual(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// string.Concat treats a null argument as empty, so joining "x" with null gives "x".
        /// </summary>
        internal static object Concat2(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// Parts must be a string[]; null elements add nothing, and an empty array gives an empty
        /// string.
        /// </summary>
        internal static object ConcatAll(object parts)
        {
            return string.Concat((string[])parts);
        }

        /// <summary>
        /// Removes leading and trailing white space; a null argument passes the cast and then
        /// throws NullReferenceException.
        /// </summary>
        internal static object TrimText(object text)
        {
            return ((string)text).Trim();
        }

        #endregion
    }
}
