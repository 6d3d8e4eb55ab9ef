/*
 * Provides the form with static forwarders that each do exactly one thing on the object passed in:
 * set a property, read a property, attach an event handler, or call one method. Callers use them
 * for control setup, tab and combo configuration, date-range reads, string building, data queries
 * and grid reads. Each is marked MethodImplOptions.NoInlining, which tells the JIT to keep it as a
 * separate call instead of copying its body into the caller. They hold no state and add no checks,
 * so null handling and exceptions come entirely from the member being reached. Because the target
 * is dereferenced directly, a null first argument throws NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using Finance;

namespace Query
{
    public partial class FrmQ_报损报溢查询 : FrmBaseFrame
    {
        //++++++++++++++++++++++++++++++++++++++++++++++++++++++
        //Magic查询使用

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMagicGrid(MagicQuery query, DataGridView grid)
        {
            // The MagicQuery keeps this grid reference as dgv_Using. There is no null check here,
            // so a null grid is stored as given.
            query.dgv_Using = grid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMagicHorizontal(MagicQuery query, bool horizontal)
        {
            query.is横向 = horizontal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMagicQueryHandler(MagicQuery query, MagicQuery.NewCondQueryHanlder handler)
        {
            // Subscription with += accumulates. Calling this twice with the same handler makes it
            // run twice each time the event is raised.
            query.MagicQuery查询事件 += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshMagicColumns(MagicQuery query)
        {
            // Simply calls refresh_Dgv所有列 on the query. Any dependence on dgv_Using having been
            // set first is up to MagicQuery.
            query.refresh_Dgv所有列();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMagicWhere(MagicQuery query)
        {
            // The value from getWhere is returned typed as object, so callers must cast or convert
            // it before treating it as a condition string.
            return query.getWhere();
        }

        #region 界面显示

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(DevComponents.DotNetBar.TabControl tabControl, Font font)
        {
            tabControl.SelectedTabFont = font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(DevComponents.DotNetBar.TabControl tabControl, int index)
        {
            tabControl.SelectedTabIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStyle(DevComponents.DotNetBar.TabControl tabControl, eTabStripStyle style)
        {
            tabControl.Style = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(DevComponents.DotNetBar.TabControl tabControl, eTabLayoutType layoutType)
        {
            tabControl.TabLayoutType = layoutType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static TabsCollection GetTabs(DevComponents.DotNetBar.TabControl tabControl)
        {
            return tabControl.Tabs;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTab(TabsCollection tabs, TabItem item)
        {
            // TabsCollection.Add returns the position the new tab took in the collection, and that
            // index is passed straight back to the caller.
            return tabs.Add(item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedTabChanged(DevComponents.DotNetBar.TabControl tabControl, TabStrip.SelectedTabChangedEventHandler handler)
        {
            // Handlers accumulate here in the same way as the MagicQuery event. Each extra call
            // adds another invocation of the handler whenever the selected tab changes.
            tabControl.SelectedTabChanged += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(Control control, System.Windows.Forms.Padding padding)
        {
            control.Padding = padding;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorder(ItemStyle style, eBorderType border)
        {
            style.Border = border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderSide(ItemStyle style, eBorderSide side)
        {
            style.BorderSide = side;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(TabControlPanel panel, TabItem item)
        {
            // Links the panel to its tab item. The reverse link from tab item to panel is made
            // separately through SetAttachedControl, so both calls are needed to pair the two.
            panel.TabItem = item;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAddSpace(MyComboBox comboBox, bool value)
        {
            comboBox.Add_Space = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDown(MyComboBox comboBox, bool value)
        {
            comboBox.allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowEnter(MyComboBox comboBox, bool value)
        {
            comboBox.allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUp(MyComboBox comboBox, bool value)
        {
            comboBox.allowUp = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContentType(MyComboBox comboBox, EnumContentType contentType)
        {
            comboBox.ContentType = contentType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(ComboBox comboBox, DrawMode drawMode)
        {
            comboBox.DrawMode = drawMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(ComboBox comboBox, ComboBoxStyle style)
        {
            comboBox.DropDownStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(ListControl listControl, bool value)
        {
            listControl.FormattingEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(ComboBox comboBox, int height)
        {
            comboBox.ItemHeight = height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOption(MyComboBox comboBox, string option)
        {
            comboBox.option = option;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(ListControl listControl, string member)
        {
            listControl.DisplayMember = member;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ComboBox.ObjectCollection GetComboItems(ComboBoxEx comboBox)
        {
            return comboBox.Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboItems(ComboBox.ObjectCollection items, object[] values)
        {
            // AddRange appends the values in array order after any items already in the combo. A
            // null array throws ArgumentNullException instead of being ignored.
            items.AddRange(values);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboStyle(ComboBoxEx comboBox, eDotNetBarStyle style)
        {
            comboBox.Style = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(TextBoxX textBox, bool value)
        {
            textBox.FocusHighlightEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(Control control, ImeMode imeMode)
        {
            control.ImeMode = imeMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBeginDate(DateInterval interval, DateTime date)
        {
            // The DateInterval fields are written directly. Nothing here keeps begin no later than
            // end, or the current date inside that range.
            interval._BeginDate = date;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentDate(DateInterval interval, DateTime date)
        {
            interval._CurrentDate = date;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEndDate(DateInterval interval, DateTime date)
        {
            interval._EndDate = date;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsHorizontal(DateInterval interval, bool value)
        {
            interval._IsHorizontal = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(Control control, Font font)
        {
            // Assigning a Font replaces the control's font. Child controls without their own font
            // pick it up through normal WinForms ambient inheritance.
            control.Font = font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(Control control, Size size)
        {
            control.MaximumSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(Control control, Size size)
        {
            control.MinimumSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttachedControl(TabItem item, Control control)
        {
            // Sets the tab-to-panel direction of the pairing described for SetPanelTabItem.
            item.AttachedControl = control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(TabItem item, string name)
        {
            item.Name = name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(TabItem item, string text)
        {
            item.Text = text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(ButtonX button, eButtonColor colorTable)
        {
            button.ColorTable = colorTable;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupStyle(PopupItemControl control, eDotNetBarStyle style)
        {
            control.Style = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClick(Control control, EventHandler handler)
        {
            // Click handlers accumulate like the other += forwarders, so a repeated call means
            // repeated invocations per click.
            control.Click += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextChanged(Control control, EventHandler handler)
        {
            // TextChanged fires on every change to Text, including assignments made in code, so a
            // handler attached here also runs during programmatic updates.
            control.TextChanged += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(DataGridViewBand band, bool visible)
        {
            // Accepting DataGridViewBand lets one forwarder hide or show either a row or a column.
            band.Visible = visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(DataGridViewColumn column, string text)
        {
            column.ToolTipText = text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(Form form, Size size)
        {
            form.ClientSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(Control control, string name)
        {
            control.Name = name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoad(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            // With performLayout true, pending layout runs immediately. With false it is deferred
            // until the next layout pass or a PerformLayout call.
            control.ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInit(ISupportInitialize component)
        {
            // Calling through ISupportInitialize lets one forwarder close the initialization of
            // any component that implements it, such as a DataGridView.
            component.EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(DevComponents.DotNetBar.TabControl tabControl, bool performLayout)
        {
            // Same ResumeLayout semantics as ResumeControlLayout, but typed to the DotNetBar
            // TabControl.
            tabControl.ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(Control control)
        {
            // Forces an immediate layout pass, which is useful after a ResumeLayout(false) left
            // layout pending.
            control.PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(Control control, bool performLayout)
        {
            // Behaves the same as ResumeControlLayout. It exists as a separate entry for the
            // form-level resume.
            control.ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnabled(Control control, bool enabled)
        {
            control.Enabled = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedValue(ListControl listControl, object value)
        {
            // Setting SelectedValue selects the item whose ValueMember matches. If nothing
            // matches, the selection does not move to any item.
            listControl.SelectedValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(ListControl listControl, int index)
        {
            // An index of -1 clears the selection. Any other index outside the item range throws
            // ArgumentOutOfRangeException.
            listControl.SelectedIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetText(Control control)
        {
            // Text is returned boxed as object, so callers needing a string must convert it, for
            // example before passing it to TrimText or ToDate.
            return control.Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(ListControl listControl)
        {
            return listControl.SelectedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowDialogOf(Form form)
        {
            // ShowDialog blocks the calling code until the form closes, then returns the
            // DialogResult the form was closed with.
            return form.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsTabSelected(TabItem item)
        {
            // Reports only whether this tab is currently the selected one. It does not report
            // whether the tab is visible.
            return item.IsSelected;
        }

        #endregion//界面显示

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringsDiffer(string left, string right)
        {
            // String != compares by value, ordinally. Two nulls are equal, while null and ""
            // differ, so StringsDiffer(null, "") is true.
            return left != right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringsEqual(string left, string right)
        {
            // Same value comparison as StringsDiffer with the opposite result. For example,
            // StringsEqual("a", "a") is true even when the two are different string instances.
            return left == right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveColumn(DataGridViewColumnCollection columns, string columnName)
        {
            columns.Remove(columnName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasRight(os_Right right, string module, string action)
        {
            // The yes/no answer comes entirely from os_Right.HaveRight for the given module and
            // action strings. No caching or defaulting happens here.
            return right.HaveRight(module, action);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(DataGridView grid, bool value)
        {
            // With AutoGenerateColumns false, a later DataSource assignment shows only columns
            // already defined on the grid and creates none for extra data fields.
            grid.AutoGenerateColumns = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            // DateTime.Now is local time, so the value follows the machine's time zone setting.
            return DateTime.Now;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat2(string first, string second)
        {
            // string.Concat treats null as empty. Concat2("ab", null) gives "ab" rather than
            // throwing. The result is returned typed as object.
            return string.Concat(first, second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat3(string first, string second, string third)
        {
            return string.Concat(first, second, third);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat4(string first, string second, string third, string fourth)
        {
            // Same null-as-empty rule with four parts. For example, Concat4("a", null, "c", "d")
            // gives "acd".
            return string.Concat(first, second, third, fourth);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatAll(string[] values)
        {
            // Joins every element of the array in order, skipping nulls. A null array itself
            // throws ArgumentNullException.
            return string.Concat(values);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjects3(object first, object second, object third)
        {
            // Each argument is turned into text with ToString and null becomes empty, so
            // ConcatObjects3(1, "-", 2) gives "1-2".
            return string.Concat(first, second, third);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object[] values)
        {
            // Same as ConcatObjects3 for any number of values, taken in array order.
            return string.Concat(values);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ToDate(string text)
        {
            // Convert.ToDateTime parses using the current culture. A null string gives
            // DateTime.MinValue, and unparseable text throws FormatException.
            return Convert.ToDateTime(text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetBeginDate(DateInterval interval)
        {
            // Reads the field written by SetBeginDate. It holds whatever was last stored, with no
            // normalization.
            return interval._BeginDate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetEndDate(DateInterval interval)
        {
            return interval._EndDate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimText(string text)
        {
            // Removes leading and trailing whitespace only. A null text throws
            // NullReferenceException.
            return text.Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ToInt(object value)
        {
            // The conversion rules, including what happens for null or non-numeric values, are
            // those of Frame.DataType.int_from_obj.
            return Frame.DataType.int_from_obj(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectLossOverflow(db_Piao_In piao, string condition)
        {
            // The condition string is passed to db_Piao_In unchanged. Anything placed in it must
            // already be in the form SelectSunYi_ByCond expects.
            return piao.SelectSunYi_ByCond(condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectLossOverflowDetail(db_Piao_In piao, string condition)
        {
            // Passes the condition unchanged in the same way as SelectLossOverflow, but reaches
            // SelectSunYiMingXi_ByCond. Its result is also returned as object.
            return piao.SelectSunYiMingXi_ByCond(condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectAccountInfo(db_Soldalix_In soldalix, string piaoId)
        {
            // The piaoId is forwarded untouched. Its format and the shape of the result are
            // defined by db_Soldalix_In.
            return soldalix.SelectSoldalixInfoByPiaoID(piaoId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DataTableCollection GetTables(DataSet dataSet)
        {
            return dataSet.Tables;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DataTable GetTable(DataTableCollection tables, int index)
        {
            // The int indexer throws IndexOutOfRangeException when the index is outside the table
            // count, for example index 1 on a DataSet holding one table.
            return tables[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataSource(DataGridView grid, object dataSource)
        {
            // Assigning DataSource rebinds the grid and replaces its rows. Columns depend on the
            // AutoGenerateColumns setting at that moment.
            grid.DataSource = dataSource;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCount(DataGridView grid)
        {
            // RowCount includes the blank new-row placeholder when AllowUserToAddRows is true, so
            // it can be one more than the number of data rows.
            return grid.RowCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal SumColumn(DataGridView grid, string columnName, string condition)
        {
            // The decimal total, and how the condition limits which rows count, are computed in
            // Frame.CommFun.GetSumFrom_Dgv.
            return Frame.CommFun.GetSumFrom_Dgv(grid, columnName, condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DataGridViewRow GetCurrentRow(DataGridView grid)
        {
            // CurrentRow is null when the grid has no current cell, such as an empty grid. Passing
            // that on to GetCells would then throw.
            return grid.CurrentRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DataGridViewCellCollection GetCells(DataGridViewRow row)
        {
            return row.Cells;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DataGridViewCell GetCell(DataGridViewCellCollection cells, string columnName)
        {
            // Indexing cells by a name that matches no column throws ArgumentException, so the
            // column name must exist on the grid.
            return cells[columnName];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(DataGridViewCell cell)
        {
            // Value is the raw cell content. It can be null or DBNull, which callers must handle
            // before converting, for example through ToInt.
            return cell.Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FilterSpecialChars(string text)
        {
            // The text is handed to CommonBiz.To_过滤特殊字符, and the filtered result comes back as
            // object. Which characters are affected is defined there.
            return CommonBiz.To_过滤特殊字符(text);
        }
    }
}
