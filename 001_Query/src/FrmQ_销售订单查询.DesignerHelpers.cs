/*
 * Static wrappers that reach controls, data objects and query services through object-typed
 * parameters. Almost every wrapper casts its first argument to one concrete type and then does a
 * single member access, so an argument of the wrong runtime type throws InvalidCastException at
 * the call rather than later. The first region holds setters, getters, event hookups and
 * layout-resume calls for tab controls, combo boxes, grids, check boxes, a date-interval picker
 * and a query panel. The second region covers rights checks, string joins, date parsing, data
 * loading into a grid and reading values back from its current row. No state is stored; each
 * method works only on its arguments, except GetNow, which reads the system clock.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_销售订单查询 : Frame.FrmBaseFrame
    {
        #region 界面控件设置
        /// <summary>
        /// Casts to DevComponents ElementStyle; the object returned by GetBackgroundStyle is the
        /// kind of target this expects.
        /// </summary>
        internal static void SetBorderBottomWidth(object target, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomWidth = value;
        }

        internal static void SetTextBoxLineColor(object target, Color value)
        {
            ((Frame.TextBoxLine)target).LineColor = value;
        }

        /// <summary>
        /// Casting to TextBoxBase rather than TextBox lets any TextBoxBase-derived control be
        /// passed, including Frame.TextBoxLine if it derives from it.
        /// </summary>
        internal static void SetTextBoxReadOnly(object target, bool value)
        {
            ((TextBoxBase)target).ReadOnly = value;
        }

        /// <summary>
        /// NullValue is what the grid shows for a cell whose value is null or DBNull.
        /// </summary>
        internal static void SetCellStyleNullValue(object target, object value)
        {
            ((DataGridViewCellStyle)target).NullValue = value;
        }

        /// <summary>
        /// Only DataGridViewTextBoxColumn is accepted, so passing any other column type throws even
        /// though SortMode is declared on the base column class.
        /// </summary>
        internal static void SetColumnSortMode(object target, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)target).SortMode = value;
        }

        internal static void SetCanReorderTabs(object target, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)target).CanReorderTabs = value;
        }

        /// <summary>
        /// Returns the tab control's TabColorScheme typed as object; pass that result to
        /// SetTabBackground, SetTabBackground2 or the blend getters below, which cast it back.
        /// </summary>
        internal static object GetTabColorScheme(object target)
        {
            return ((DevComponents.DotNetBar.TabControl)target).ColorScheme;
        }

        internal static void SetTabBackground(object target, Color value)
        {
            ((DevComponents.DotNetBar.TabColorScheme)target).TabBackground = value;
        }

        internal static void SetTabBackground2(object target, Color value)
        {
            ((DevComponents.DotNetBar.TabColorScheme)target).TabBackground2 = value;
        }

        /// <summary>
        /// The returned collection is meant for AddColorBlendRange, which fills it with gradient
        /// stops.
        /// </summary>
        internal static object GetTabItemBackgroundColorBlend(object target)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)target).TabItemBackgroundColorBlend;
        }

        /// <summary>
        /// blends must be an actual BackgroundColorBlend[]; any other array type fails the cast.
        /// </summary>
        internal static void AddColorBlendRange(object target, object blends)
        {
            ((DevComponents.DotNetBar.BackgroundColorBlendCollection)target).AddRange((DevComponents.DotNetBar.BackgroundColorBlend[])blends);
        }

        internal static object GetTabItemHotBackgroundColorBlend(object target)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)target).TabItemHotBackgroundColorBlend;
        }

        internal static object GetTabItemSelectedBackgroundColorBlend(object target)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)target).TabItemSelectedBackgroundColorBlend;
        }

        internal static void SetSelectedTabFont(object target, object font)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabFont = (Font)font;
        }

        internal static void SetSelectedTabIndex(object target, int value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabIndex = value;
        }

        internal static void SetTabControlStyle(object target, DevComponents.DotNetBar.eTabStripStyle value)
        {
            ((DevComponents.DotNetBar.TabControl)target).Style = value;
        }

        internal static void SetTabLayoutType(object target, DevComponents.DotNetBar.eTabLayoutType value)
        {
            ((DevComponents.DotNetBar.TabControl)target).TabLayoutType = value;
        }

        /// <summary>
        /// Returns the TabsCollection that AddTab casts back.
        /// </summary>
        internal static object GetTabs(object target)
        {
            return ((DevComponents.DotNetBar.TabControl)target).Tabs;
        }

        /// <summary>
        /// Returns the index Add assigns to the new tab item.
        /// </summary>
        internal static int AddTab(object target, object tab)
        {
            return ((DevComponents.DotNetBar.TabsCollection)target).Add((DevComponents.DotNetBar.TabItem)tab);
        }

        internal static void SetDock(object target, DockStyle value)
        {
            ((Control)target).Dock = value;
        }

        internal static void SetPadding(object target, Padding value)
        {
            ((Control)target).Padding = value;
        }

        internal static void SetItemStyleBorder(object target, DevComponents.DotNetBar.eBorderType value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).Border = value;
        }

        internal static void SetItemStyleBorderSide(object target, DevComponents.DotNetBar.eBorderSide value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).BorderSide = value;
        }

        /// <summary>
        /// Links a panel to its tab item; SetAttachedControl further down sets the link from the
        /// tab item's side.
        /// </summary>
        internal static void SetPanelTabItem(object target, object tab)
        {
            ((DevComponents.DotNetBar.TabControlPanel)target).TabItem = (DevComponents.DotNetBar.TabItem)tab;
        }

        /// <summary>
        /// The next four setters write members of Common.MyComboBox directly by their existing
        /// names.
        /// </summary>
        internal static void SetAddSpace(object target, bool value)
        {
            ((Common.MyComboBox)target).Add_Space = value;
        }

        internal static void SetAllowDown(object target, bool value)
        {
            ((Common.MyComboBox)target).allowDown = value;
        }

        internal static void SetAllowEnter(object target, bool value)
        {
            ((Common.MyComboBox)target).allowEnter = value;
        }

        internal static void SetAllowUp(object target, bool value)
        {
            ((Common.MyComboBox)target).allowUp = value;
        }

        internal static void SetContentType(object target, Common.EnumContentType value)
        {
            ((Common.MyComboBox)target).ContentType = value;
        }

        internal static void SetDrawMode(object target, DrawMode value)
        {
            ((ComboBox)target).DrawMode = value;
        }

        internal static void SetDropDownStyle(object target, ComboBoxStyle value)
        {
            ((ComboBox)target).DropDownStyle = value;
        }

        internal static void SetFormattingEnabled(object target, bool value)
        {
            ((ListControl)target).FormattingEnabled = value;
        }

        internal static void SetItemHeight(object target, int value)
        {
            ((ComboBox)target).ItemHeight = value;
        }

        /// <summary>
        /// value must be a string or null; any other type throws InvalidCastException.
        /// </summary>
        internal static void SetComboOption(object target, object value)
        {
            ((Common.MyComboBox)target).option = (string)value;
        }

        internal static void SetDisplayMember(object target, object value)
        {
            ((ListControl)target).DisplayMember = (string)value;
        }

        /// <summary>
        /// Items of a DevComponents ComboBoxEx; the result is what AddComboItemsRange expects.
        /// </summary>
        internal static object GetComboBoxExItems(object target)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Items;
        }

        /// <summary>
        /// items must be castable to object[]; array covariance means a string[] or a ComboItem[]
        /// passes this cast too.
        /// </summary>
        internal static void AddComboItemsRange(object target, object items)
        {
            ((ComboBox.ObjectCollection)target).AddRange((object[])items);
        }

        internal static void SetComboBoxExStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Style = value;
        }

        internal static void SetComboItemText(object target, object value)
        {
            ((DevComponents.Editors.ComboItem)target).Text = (string)value;
        }

        internal static void SetChecked(object target, bool value)
        {
            ((CheckBox)target).Checked = value;
        }

        internal static void SetCheckState(object target, CheckState value)
        {
            ((CheckBox)target).CheckState = value;
        }

        internal static void SetUseVisualStyleBackColor(object target, bool value)
        {
            ((ButtonBase)target).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// Returns the control's ElementStyle, which SetBorderBottomWidth then modifies.
        /// </summary>
        internal static object GetBackgroundStyle(object target)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)target).BackgroundStyle;
        }

        internal static void SetLableLineColor(object target, Color value)
        {
            ((Frame.MyControls.LableLine)target).LineColor = value;
        }

        /// <summary>
        /// Each call adds another subscription, so hooking the same handler twice makes it run
        /// twice per click.
        /// </summary>
        internal static void AddClickHandler(object target, object handler)
        {
            ((Control)target).Click += (EventHandler)handler;
        }

        /// <summary>
        /// The MagicQuery setters below write its members directly; dgv must be a DataGridView or
        /// null.
        /// </summary>
        internal static void SetDgvUsing(object target, object dgv)
        {
            ((Common.MagicQuery)target).dgv_Using = (DataGridView)dgv;
        }

        internal static void SetFont(object target, object font)
        {
            ((Control)target).Font = (Font)font;
        }

        internal static void Set横向(object target, bool value)
        {
            ((Common.MagicQuery)target).is横向 = value;
        }

        internal static void SetNoShowColumns(object target, object value)
        {
            ((Common.MagicQuery)target).NoShowColumns = (string)value;
        }

        /// <summary>
        /// handler must already be a Common.MagicQuery.NewCondQueryHanlder delegate; a plain
        /// EventHandler fails the cast.
        /// </summary>
        internal static void AddMagicQueryHandler(object target, object handler)
        {
            ((Common.MagicQuery)target).MagicQuery查询事件 += (Common.MagicQuery.NewCondQueryHanlder)handler;
        }

        /// <summary>
        /// The four DateInterval setters write its underscore-prefixed members without any range
        /// check between begin and end.
        /// </summary>
        internal static void SetBeginDate(object target, DateTime value)
        {
            ((Common.DateInterval)target)._BeginDate = value;
        }

        internal static void SetCurrentDate(object target, DateTime value)
        {
            ((Common.DateInterval)target)._CurrentDate = value;
        }

        internal static void SetEndDate(object target, DateTime value)
        {
            ((Common.DateInterval)target)._EndDate = value;
        }

        internal static void SetIsHorizontal(object target, bool value)
        {
            ((Common.DateInterval)target)._IsHorizontal = value;
        }

        internal static void SetMaximumSize(object target, Size value)
        {
            ((Control)target).MaximumSize = value;
        }

        internal static void SetMinimumSize(object target, Size value)
        {
            ((Control)target).MinimumSize = value;
        }

        internal static void SetAttachedControl(object target, object control)
        {
            ((DevComponents.DotNetBar.TabItem)target).AttachedControl = (Control)control;
        }

        internal static void SetTabItemName(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Name = (string)value;
        }

        internal static void SetTabItemText(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Text = (string)value;
        }

        internal static void SetButtonColorTable(object target, DevComponents.DotNetBar.eButtonColor value)
        {
            ((DevComponents.DotNetBar.ButtonX)target).ColorTable = value;
        }

        internal static void SetClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        internal static void AddLoadHandler(object target, object handler)
        {
            ((Form)target).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Passing true lays out the control immediately; false only re-enables layout for the next
        /// pass.
        /// </summary>
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Ends the batch initialization of any ISupportInitialize component, such as a
        /// DataGridView, once its properties have been set.
        /// </summary>
        internal static void EndInit(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// Same as ResumeControlLayout but accepts only a DevComponents TabControl.
        /// </summary>
        internal static void ResumeTabControlLayout(object target, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)target).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        /// <summary>
        /// Does the same as ResumeControlLayout, with the same Control cast.
        /// </summary>
        internal static void ResumeLayoutFor(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }
        #endregion

        #region 查询辅助
        /// <summary>
        /// Both names are cast to string, so null is passed through to HaveRight unchanged.
        /// </summary>
        internal static bool HasRight(object right, object rightName, object storeName)
        {
            return ((Parameters.os_Right)right).HaveRight((string)rightName, (string)storeName);
        }

        internal static void SetSelectedIndex(object target, int value)
        {
            ((ListControl)target).SelectedIndex = value;
        }

        internal static void SetEnabled(object target, bool value)
        {
            ((Control)target).Enabled = value;
        }

        internal static void SetSelectedValue(object target, object value)
        {
            ((ListControl)target).SelectedValue = value;
        }

        internal static void SetAutoGenerateColumns(object target, bool value)
        {
            ((DataGridView)target).AutoGenerateColumns = value;
        }

        /// <summary>
        /// Local time, not UTC.
        /// </summary>
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// string.Concat treats null as empty, so Concat2("A", null) yields "A".
        /// </summary>
        internal static object Concat2(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// Convert.ToDateTime returns DateTime.MinValue for a null string and throws
        /// FormatException for text it cannot parse under the current culture.
        /// </summary>
        internal static DateTime ToDateTime(object value)
        {
            return Convert.ToDateTime((string)value);
        }

        internal static void RefreshAllColumns(object magicQuery)
        {
            ((Common.MagicQuery)magicQuery).refresh_Dgv所有列();
        }

        /// <summary>
        /// GetBeginDate and GetEndDate read back the fields that SetBeginDate and SetEndDate write.
        /// </summary>
        internal static DateTime GetBeginDate(object target)
        {
            return ((Common.DateInterval)target)._BeginDate;
        }

        internal static DateTime GetEndDate(object target)
        {
            return ((Common.DateInterval)target)._EndDate;
        }

        /// <summary>
        /// parts must be a string[]; null elements add nothing, so {"a", null, "b"} gives "ab".
        /// </summary>
        internal static object ConcatArray(object parts)
        {
            return string.Concat((string[])parts);
        }

        internal static object GetSelectedItem(object target)
        {
            return ((ComboBox)target).SelectedItem;
        }

        /// <summary>
        /// Ordinal value comparison, not reference; null and "" count as different, so ("", null)
        /// returns true.
        /// </summary>
        internal static bool StringsDiffer(object first, object second)
        {
            return (string)first != (string)second;
        }

        /// <summary>
        /// Concat4 and Concat3 cast every argument to string, so a boxed number throws here; use
        /// ConcatObjects for mixed types.
        /// </summary>
        internal static object Concat4(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static bool IsChecked(object target)
        {
            return ((CheckBox)target).Checked;
        }

        internal static object GetText(object target)
        {
            return ((Control)target).Text;
        }

        /// <summary>
        /// Throws NullReferenceException when value is null.
        /// </summary>
        internal static object TrimString(object value)
        {
            return ((string)value).Trim();
        }

        internal static int GetCustomerID(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客ID;
        }

        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// Both arguments go as strings to the static
        /// Parameters.biz_Soldalix_Out_Order.GetPiaoIDsByCond, and its result is returned as
        /// object.
        /// </summary>
        internal static object GetPiaoIDsByCond(object first, object second)
        {
            return Parameters.biz_Soldalix_Out_Order.GetPiaoIDsByCond((string)first, (string)second);
        }

        /// <summary>
        /// Returns whatever MagicQuery.getWhere builds, typed as object for use in the Concat
        /// helpers.
        /// </summary>
        internal static object GetMagicQueryWhere(object magicQuery)
        {
            return ((Common.MagicQuery)magicQuery).getWhere();
        }

        /// <summary>
        /// Null when nothing is selected or no ValueMember is set.
        /// </summary>
        internal static object GetSelectedValue(object target)
        {
            return ((ListControl)target).SelectedValue;
        }

        internal static int ToInt(object value)
        {
            return Frame.DataType.int_from_obj(value);
        }

        /// <summary>
        /// Unlike the string-cast helpers, this overload takes objects and uses their ToString,
        /// with null as empty: ("ID=", 5, "") gives "ID=5".
        /// </summary>
        internal static object ConcatObjects(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        /// <summary>
        /// condition is cast to string before being handed to the db object's query.
        /// </summary>
        internal static object SelectPiaoInfoByCond(object db, object condition)
        {
            return ((Parameters.db_Piao_Out_Order)db).SelectPiaoInfoByCond((string)condition);
        }

        internal static object GetTables(object dataSet)
        {
            return ((System.Data.DataSet)dataSet).Tables;
        }

        /// <summary>
        /// An index past the last table throws instead of returning null.
        /// </summary>
        internal static object GetTable(object tables, int index)
        {
            return ((System.Data.DataTableCollection)tables)[index];
        }

        /// <summary>
        /// Binding replaces whatever source the grid had before; source may be a DataTable from
        /// GetTable.
        /// </summary>
        internal static void SetDataSource(object dgv, object source)
        {
            ((DataGridView)dgv).DataSource = source;
        }

        /// <summary>
        /// RowCount includes the blank new-row placeholder when the grid allows adding rows, so it
        /// can be one higher than the bound row count.
        /// </summary>
        internal static int GetRowCount(object dgv)
        {
            return ((DataGridView)dgv).RowCount;
        }

        /// <summary>
        /// The sum is computed by Frame.CommFun.GetSumFrom_Dgv over the named column, with option
        /// passed through as a string.
        /// </summary>
        internal static decimal GetSumFromDgv(object dgv, object columnName, object option)
        {
            return Frame.CommFun.GetSumFrom_Dgv((DataGridView)dgv, (string)columnName, (string)option);
        }

        /// <summary>
        /// CurrentRow is null when the grid has no current cell, and IsNewRow would then throw
        /// NullReferenceException on it.
        /// </summary>
        internal static object GetCurrentRow(object dgv)
        {
            return ((DataGridView)dgv).CurrentRow;
        }

        /// <summary>
        /// True for the placeholder row, whose cells hold no bound data and should be skipped
        /// before reading values.
        /// </summary>
        internal static bool IsNewRow(object row)
        {
            return ((DataGridViewRow)row).IsNewRow;
        }

        internal static object GetCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        /// <summary>
        /// Looks up by column name; a name not in the grid throws ArgumentException.
        /// </summary>
        internal static object GetCell(object cells, object columnName)
        {
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }

        /// <summary>
        /// The value may be null or DBNull for empty cells, so callers need to handle both before
        /// converting it.
        /// </summary>
        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        /// <summary>
        /// piaoID is cast to string, so a cell value of another type, such as a boxed int, fails
        /// here.
        /// </summary>
        internal static object SelectSoldalixInfoByPiaoID(object db, object piaoID)
        {
            return ((Parameters.db_Soldalix_Out_Order)db).SelectSoldalixInfoByPiaoID((string)piaoID);
        }

        /// <summary>
        /// Only the top-level Message is returned; inner exceptions are not included.
        /// </summary>
        internal static object GetExceptionMessage(object exception)
        {
            return ((Exception)exception).Message;
        }
        #endregion
    }
}
