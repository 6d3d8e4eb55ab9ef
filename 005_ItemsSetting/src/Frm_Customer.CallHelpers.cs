/*
 * Static pass-through helpers for the customer form. Most take loosely typed object arguments,
 * cast them to a WinForms, ADO.NET, DotNetBar or customer-model type, and make a single property
 * read, property write or method call on that value. Every method is static and this part of the
 * class declares no fields, so no state is shared; the only link between calls is the values a
 * caller passes from one to the next. Several can be chained, such as GetTables, GetTableAt,
 * GetRows, GetRowAt and GetRowValue to walk a DataSet, or GetGroupEnumerator, EnumeratorMoveNext
 * and GetEnumeratorCurrent to walk list-view groups. Because the signatures accept object, an
 * argument of the wrong type fails with InvalidCastException at run time, not at compile time.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace ItemsSetting
{
    public partial class Frm_Customer : Frame.FrmBaseFrame
    {
        /// <summary>
        /// NoInlining, here and on every wrapper below, keeps the method as a real call that the
        /// JIT will not fold into its caller. The grid and both strings go straight to
        /// Frame.CommFun.GetSumFrom_Dgv, and its decimal result is returned unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSumFromGrid(object e, object o, object y)
        {
            return Frame.CommFun.GetSumFrom_Dgv((DataGridView)e, (string)o, (string)y);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryCustomerAppendByCond(object e)
        {
            // The result comes back typed as object, so the caller must cast it to whatever
            // Query_osByCond returns before using it.
            return Parameters.biz_CustomerAppend.Query_osByCond((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetAppendInfoId(object e)
        {
            // Passing null or anything other than an o_CustomerAppend fails: null throws
            // NullReferenceException on the member access, and any other type throws
            // InvalidCastException.
            return ((Parameters.o_CustomerAppend)e).信息ID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteCustomerAppend(object e)
        {
            // A null argument passes the cast as a null string, so only Delete itself decides how
            // to treat it. The boolean it reports is returned unchanged.
            return Parameters.biz_CustomerAppend.Delete((string)e);
        }
        /// <summary>
        /// This setter and the ones after it, through SetTotalConsumption, each write one field on
        /// the o_Customer object passed in. The change is visible through every reference to that
        /// same object, and none of these setters saves anything by itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsDefaultCustomer(object e, int o)
        {
            ((Parameters.o_Customer)e).是否默认顾客 = o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStoredAmount(object e, decimal o)
        {
            ((Parameters.o_Customer)e).储值金额 = o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPoints(object e, decimal o)
        {
            ((Parameters.o_Customer)e).积分 = o;
        }
        /// <summary>
        /// The four opening-balance setters that start here pair with GetOpeningDebt,
        /// GetOpeningReceived, GetOpeningReceivable and GetOpeningDiscount further down, which read
        /// the same fields back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOpeningDebt(object e, decimal o)
        {
            ((Parameters.o_Customer)e).期初欠款额 = o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOpeningReceived(object e, decimal o)
        {
            ((Parameters.o_Customer)e).期初已收额 = o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOpeningReceivable(object e, decimal o)
        {
            ((Parameters.o_Customer)e).期初应收额 = o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOpeningDiscount(object e, decimal o)
        {
            ((Parameters.o_Customer)e).期初优惠额 = o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAdvanceReceived(object e, decimal o)
        {
            ((Parameters.o_Customer)e).预收款 = o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTotalPoints(object e, decimal o)
        {
            ((Parameters.o_Customer)e).累计积分 = o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTotalConsumption(object e, decimal o)
        {
            ((Parameters.o_Customer)e).累计消费金额 = o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object e)
        {
            // CurrentRow is null when the grid has no current cell, for example when it has no
            // rows, so the returned object needs a null check.
            return ((DataGridView)e).CurrentRow;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedNode(object e)
        {
            // SelectedNode is null when no node in the tree is selected.
            return ((TreeView)e).SelectedNode;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNodeLevel(object e)
        {
            // Level counts the steps from a root: a root node gives 0, and a node two below a root
            // gives 2.
            return ((TreeNode)e).Level;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNodeTag(object e)
        {
            // Tag holds whatever object was stored on the node, or null if nothing was.
            return ((TreeNode)e).Tag;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTreeCategoryNumber(object e)
        {
            // The category number is boxed to object, so callers must cast it back.
            return ((Parameters.o_CustomerTree)e).分类编号;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFullPathName(object e, object o)
        {
            // The node is resolved against this particular Common.CustomerTree instance through
            // its getFullPathName method.
            return ((Common.CustomerTree)e).getFullPathName((TreeNode)o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedItem(object e)
        {
            // SelectedItem is null when the combo box has no selection.
            return ((ComboBox)e).SelectedItem;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectCustomerWithLastSaleDate(object e, object o, object y)
        {
            return ((Parameters.db_Customer)e).SelectCustomerByCond_带最近销售日期((string)o, (string)y);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object e)
        {
            // Tables returns the DataSet's live collection, not a copy, so GetTableAt sees tables
            // added later.
            return ((DataSet)e).Tables;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableAt(object e, int o)
        {
            // The position must lie in 0 to Count - 1; any other index fails inside the
            // DataTableCollection indexer.
            return ((DataTableCollection)e)[o];
        }
        /// <summary>
        /// Assigning a DataTable or other list rebinds the grid to that source, and assigning null
        /// unbinds it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object e, object o)
        {
            ((DataGridView)e).DataSource = o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRows(object e)
        {
            return ((DataTable)e).Rows;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object e)
        {
            // InternalDataCollectionBase is the common base of DataTableCollection and
            // DataRowCollection, so one counter serves the results of both GetTables and GetRows.
            // An empty table gives 0.
            return ((InternalDataCollectionBase)e).Count;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object e)
        {
            return ((Control)e).Text;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object e)
        {
            return ((CheckBox)e).Checked;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetTreeCategoryId(object e)
        {
            // Unlike GetTreeCategoryNumber, this returns the category ID as an int, not as a boxed
            // object.
            return ((Parameters.o_CustomerTree)e).分类ID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetQueryWhere(object e)
        {
            return ((Common.MagicQuery)e).getWhere();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object e)
        {
            // Trim strips leading and trailing white space, so "  A01 " becomes "A01". A null
            // string throws NullReferenceException.
            return ((string)e).Trim();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringsDiffer(object e, object o)
        {
            // String != compares by value with ordinal rules. "A" and "a" therefore differ, null
            // and "" differ, and two nulls count as equal.
            return (string)e != (string)o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object e)
        {
            // A null string throws NullReferenceException here, not 0.
            return ((string)e).Length;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformButtonClick(object e)
        {
            ((DevComponents.DotNetBar.PopupItemControl)e).PerformClick();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetOpeningReceivable(object e)
        {
            return ((Parameters.o_Customer)e).期初应收额;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal ParseDecimal(object e)
        {
            // decimal.Parse uses the current culture. With a dot-decimal culture, "12.50" gives
            // 12.50m. Empty or non-numeric text throws FormatException, null throws
            // ArgumentNullException, and a value beyond the decimal range throws
            // OverflowException.
            return decimal.Parse((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalEquals(decimal e, decimal o)
        {
            // Decimal equality ignores trailing zeros, so 1.0m and 1.00m compare equal.
            return e == o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetOpeningReceived(object e)
        {
            return ((Parameters.o_Customer)e).期初已收额;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetOpeningDiscount(object e)
        {
            return ((Parameters.o_Customer)e).期初优惠额;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal AddDecimal(decimal e, decimal o)
        {
            // Decimal addition throws OverflowException instead of wrapping when the sum passes
            // the decimal range. For example, 100.50m plus 20.25m gives 120.75m.
            return e + o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalLessThan(decimal e, decimal o)
        {
            // The comparison is strict, so equal values such as 5m and 5m return false.
            return e < o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal SubtractDecimal(decimal e, decimal o)
        {
            // Negative results are allowed: SubtractDecimal(30m, 100m) gives -70m.
            return e - o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetOpeningDebt(object e)
        {
            return ((Parameters.o_Customer)e).期初欠款额;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetReceivable(object e)
        {
            // GetReceivable and SetReceivable read and write the same field. Together with
            // AddDecimal or SubtractDecimal they allow a read-modify-write of that amount.
            return ((Parameters.o_Customer)e).应收额;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetReceivable(object e, decimal o)
        {
            ((Parameters.o_Customer)e).应收额 = o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ModifyCustomer(object e, object o)
        {
            // The customer object and the string go to biz_Customer.Modify, and its boolean result
            // is returned unchanged.
            return Parameters.biz_Customer.Modify((Parameters.o_Customer)e, (string)o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetImageResource(object e)
        {
            return Common.CommonBiz.GetImageResource((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetImages(object e)
        {
            return ((ImageList)e).Images;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddImage(object e, object o, object y)
        {
            ((ImageList.ImageCollection)e).Add((string)o, (Image)y);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemImage(object e, object o)
        {
            ((DevComponents.DotNetBar.TabItem)e).Image = (Image)o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryAllCustomerTypes()
        {
            return Parameters.biz_CustomerType.QueryAll();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearGroups(object e)
        {
            ((ListViewGroupCollection)e).Clear();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTypeName(object e)
        {
            return ((Parameters.o_CustomerType)e).类型名称;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCustomerTypeId(object e)
        {
            return ((Parameters.o_CustomerType)e).顾客类型ID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGroupEnumerator(object e)
        {
            // Together with the two enumerator helpers below, this walks ListView groups. MoveNext
            // must return true before Current is read, and changing the group collection during
            // the walk invalidates the enumerator.
            return ((ListViewGroupCollection)e).GetEnumerator();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(object e)
        {
            // Current is only meaningful after a MoveNext call that returned true. It has no
            // defined item before the first MoveNext or after the last one.
            return ((IEnumerator)e).Current;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGroupTag(object e)
        {
            return ((ListViewGroup)e).Tag;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool EnumeratorMoveNext(object e)
        {
            // MoveNext returns false once the groups run out; an empty group collection returns
            // false on the first call.
            return ((IEnumerator)e).MoveNext();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveRegistry(object e, object o, object y, object ae)
        {
            // All four values are passed through as strings to Frame.CommonX.SaveReg, and its
            // success flag is returned unchanged.
            return Frame.CommonX.SaveReg((string)e, (string)o, (string)y, (string)ae);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void
        ClearListItems(object e)
        {
            ((ListView.ListViewItemCollection)e).Clear();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVisible(object e, bool o)
        {
            ((Control)e).Visible = o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowAt(object e, int o)
        {
            return ((DataRowCollection)e)[o];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowValue(object e, object o)
        {
            // An unknown column name throws ArgumentException. A database NULL comes back as
            // DBNull.Value, not as null.
            return ((DataRow)e)[(string)o];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object e)
        {
            return Frame.DataType.int_from_obj(e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListItemTag(object e, object o)
        {
            ((ListViewItem)e).Tag = o;
        }
        /// <summary>
        /// The key names an image in the ListView's ImageList. If no image has that key, the item
        /// shows no image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListItemImageKey(object e, object o)
        {
            ((ListViewItem)e).ImageKey = (string)o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListItemGroup(object e, object o)
        {
            ((ListViewItem)e).Group = (ListViewGroup)o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddListItem(object e, object o)
        {
            // Add returns the same item it was given. Adding an item that already belongs to a
            // ListView throws ArgumentException.
            return ((ListView.ListViewItemCollection)e).Add((ListViewItem)o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object e)
        {
            // Focus returns false when the control cannot take focus, for example while it is
            // hidden or disabled.
            return ((Control)e).Focus();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point GetControlLocation(object e)
        {
            // Location is given in the coordinates of the parent's client area, not in screen
            // coordinates.
            return ((Control)e).Location;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlWidth(object e)
        {
            return ((Control)e).Width;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlWidth(object e, int o)
        {
            ((Control)e).Width = o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object e)
        {
            return ((DataGridView)e).Rows;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRowAt(object e, int o)
        {
            return ((DataGridViewRowCollection)e)[o];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object e, object o, object y)
        {
            // Concat turns null arguments into empty text, so ConcatThree("a", null, 3) returns
            // "a3".
            return string.Concat(e, o, y);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object e)
        {
            // When the grid allows users to add rows, Count includes the blank new-row
            // placeholder, so it is one more than the number of data rows.
            return ((DataGridViewRowCollection)e).Count;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimChars(object e, object o)
        {
            // Only the listed characters are stripped from both ends: trimming ",a,b," with ','
            // gives "a,b". A null or empty array strips white space instead.
            return ((string)e).Trim((char[])o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetMouseRowIndex(object e)
        {
            // RowIndex is -1 when the click hits the column header row.
            return ((DataGridViewCellMouseEventArgs)e).RowIndex;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetMouseColumnIndex(object e)
        {
            // ColumnIndex is -1 when the click hits the row header column.
            return ((DataGridViewCellMouseEventArgs)e).ColumnIndex;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearGridSelection(object e)
        {
            ((DataGridView)e).ClearSelection();
        }
        /// <summary>
        /// A DataGridViewRow is a DataGridViewBand, so calling ClearGridSelection and then this
        /// with true leaves exactly one row selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandSelected(object e, bool o)
        {
            ((DataGridViewBand)e).Selected = o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellAt(object e, int o)
        {
            return ((DataGridViewCellCollection)e)[o];
        }
        /// <summary>
        /// The cell must be in a visible row and column, or the assignment throws
        /// InvalidOperationException. Assigning null clears the current cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentCell(object e, object o)
        {
            ((DataGridView)e).CurrentCell = (DataGridViewCell)o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static MouseButtons GetMouseButton(object e)
        {
            return ((MouseEventArgs)e).Button;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point GetCursorPosition()
        {
            // Cursor.Position is in screen coordinates, so pass it through ControlPointToClient
            // before using it with ShowDropDown.
            return Cursor.Position;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point ControlPointToClient(object e, Point o)
        {
            return ((Control)e).PointToClient(o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowDropDown(object e, object o, Point y)
        {
            ((ToolStripDropDown)e).Show((Control)o, y);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultCustomer()
        {
            return Parameters.biz_Customer.GetDefaultCustomer();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowDropDownWithDirection(object e, object o, Point y, ToolStripDropDownDirection ae)
        {
            ((ToolStripDropDown)e).Show((Control)o, y, ae);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectSaleReceiptAccounts(object e, object o, bool y)
        {
            // The string and flag go unchanged to SelectByCond_销售收款对话框 on the given
            // db_Finance_ZiChan instance.
            return ((Parameters.db_Finance_ZiChan)e).SelectByCond_销售收款对话框((string)o, y);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDataSource(object e, object o)
        {
            ((ComboBox)e).DataSource = o;
        }
        /// <summary>
        /// ValueMember names the data-source column that SelectedValue reports, so it is set after
        /// SetComboDataSource.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetValueMember(object e, object o)
        {
            ((ListControl)e).ValueMember = (string)o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object e)
        {
            // SelectedValue is null when the control has no selected item.
            return ((ListControl)e).SelectedValue;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool UpdatePaymentMethod(object e, object o, object y)
        {
            // Both strings go unchanged to update_付款方式, and its success flag is returned.
            return ((Parameters.db_Customer)e).update_付款方式((string)o, (string)y);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool UpdateSalesman(object e, object o, object y)
        {
            // Same pattern as UpdatePaymentMethod, but the call goes to update_业务员.
            return ((Parameters.db_Customer)e).update_业务员((string)o, (string)y);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static char GetKeyChar(object e)
        {
            return ((KeyPressEventArgs)e).KeyChar;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetOpeningPrepaid(object e)
        {
            // GetOpeningPrepaid and SetOpeningPrepaid read and write the same 期初预收额 field on the
            // customer object.
            return ((Parameters.o_Customer)e).期初预收额;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOpeningPrepaid(object e, decimal o)
        {
            ((Parameters.o_Customer)e).期初预收额 = o;
        }
    }
}
