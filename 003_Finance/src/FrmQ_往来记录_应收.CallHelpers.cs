/*
 * Static forwarding helpers for the receivable-records form. Each one takes loosely typed object
 * arguments, casts them to a concrete grid, DataSet, DotNetBar, string or business type, and then
 * does exactly one property read or write, one method call or one library call. Results come back
 * as object or as a value type, so the caller must cast them again. No helper keeps state of its
 * own; they touch only the objects passed in and the static Parameters members they name. A wrong
 * argument type throws InvalidCastException at the cast, and a null target throws
 * NullReferenceException at the member access.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Runtime.CompilerServices;

namespace Finance
{
    /// <summary>
    /// 应收账款往来记录
    /// </summary>
    public partial class FrmQ_往来记录_应收 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Delegate.Combine returns value when source is null, and the reverse when value is null.
        /// Both delegates must be of the same type, or Combine throws ArgumentException. The result
        /// is returned as object, so the caller casts it back to the handler type before storing
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CombineDelegates(object source, object value)
        {
            return Delegate.Combine((Delegate) source, (Delegate) value);
        }

        /// <summary>
        /// Returns a constant, but NoInlining keeps it a real call rather than a literal at the
        /// call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse()
        {
            return false;
        }

        /// <summary>
        /// Delegate.Remove drops the last occurrence of value's invocation list from source. It
        /// returns source unchanged when value isn't found, and null when nothing is left, so an
        /// event field set from this result can become null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RemoveDelegate(object source, object value)
        {
            return Delegate.Remove((Delegate) source, (Delegate) value);
        }

        /// <summary>
        /// Makes the parameterless static call and returns nothing, so the caller can't observe a
        /// result from here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.xjleKyNzp3Mri();
        }

        /// <summary>
        /// The flag takes effect when DataSource is assigned. With false, binding fills only the
        /// columns already defined on the grid, so this should run before SetDataSource.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object target, bool value)
        {
            ((DataGridView)target).AutoGenerateColumns = value;
        }

        /// <summary>
        /// Local wall-clock time, not UTC.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Writes the field directly, and nothing here checks that begin stays on or before the end
        /// date.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBeginDate(object target, DateTime value)
        {
            ((Common.DateInterval) target)._BeginDate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEndDate(object target, DateTime value)
        {
            ((Common.DateInterval) target)._EndDate = value;
        }

        /// <summary>
        /// Passes the integer id through and hands back the result as object; the caller casts it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LookupString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        /// <summary>
        /// The caption is cast to string, so a null caption passes the cast and reaches
        /// AddSpanHeader as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridSpanHeader(object grid, int columnIndex, int columnCount, object text)
        {
            ((Frame.DataGridViewEx) grid).AddSpanHeader(columnIndex, columnCount, (string) text);
        }

        /// <summary>
        /// DataSource accepts IList, IListSource, IBindingList or IBindingListView objects (a
        /// DataTable is an IListSource). Any other non-null type makes the grid throw
        /// ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object target, object value)
        {
            ((DataGridView) target).DataSource = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlText(object target, object value)
        {
            ((Control) target).Text = (string) value;
        }

        /// <summary>
        /// The id must already be a string, because a boxed number fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryCustomerById(object id)
        {
            return Parameters.biz_Customer.Query_oByID((string) id);
        }

        /// <summary>
        /// Together with GetEndDate, this reads back the pair written by SetBeginDate and
        /// SetEndDate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetBeginDate(object target)
        {
            return ((Common.DateInterval) target)._BeginDate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetEndDate(object target)
        {
            return ((Common.DateInterval) target)._EndDate;
        }

        /// <summary>
        /// string.Concat treats null elements as empty, so {"a", null, "b"} gives "ab". A null
        /// array throws ArgumentNullException, and a non-string[] array fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatArray(object parts)
        {
            return string.Concat((string[]) parts);
        }

        /// <summary>
        /// Null arguments count as empty strings, so ("x", null, "y") gives "xy".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat((string) first, (string) second, (string) third);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat2(object first, object second)
        {
            return string.Concat((string) first, (string) second);
        }

        /// <summary>
        /// The condition text is passed through unchanged, so it has to be in whatever form
        /// SelectLaiWangRecord_Out expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectLaiWangRecordOut(object target, object condition)
        {
            return ((Parameters.db_YingSF_rec) target).SelectLaiWangRecord_Out((string) condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object target)
        {
            return ((DataSet) target).Tables;
        }

        /// <summary>
        /// The index is zero-based. For example, GetTable(GetTables(ds), 0) is the first table, and
        /// an index past the end throws IndexOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTable(object target, int index)
        {
            return ((DataTableCollection) target)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRows(object target)
        {
            return ((DataGridView) target).Rows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRow(object target, int index)
        {
            // The index is zero-based against the grid's rows; an index out of range throws
            // ArgumentOutOfRangeException.
            return ((DataGridViewRowCollection) target)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCells(object target)
        {
            return ((DataGridViewRow) target).Cells;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object target, object columnName)
        {
            // Looks the column up by name. An unknown name throws ArgumentException, so
            // ColumnsContain can be used first when the column may be absent.
            return ((DataGridViewCellCollection) target)[(string) columnName];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object target)
        {
            // Returns null for an empty cell; StringFromObject and IntFromObject take the raw
            // object.
            return ((DataGridViewCell) target).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StringFromObject(object target)
        {
            return Frame.DataType.string_from_obj(target);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StrToInt(object target)
        {
            // Unlike StringFromObject, the argument must already be a string, or the cast fails.
            return Frame.DataType.strToInt((string) target);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object target, object value)
        {
            ((DataGridViewCell) target).Value = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumns(object target)
        {
            return ((DataGridView) target).Columns;
        }

        /// <summary>
        /// A name match on the column collection; it guards the name-based lookups above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ColumnsContain(object target, object columnName)
        {
            return ((DataGridViewColumnCollection) target).Contains((string) columnName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object target)
        {
            // The count includes the grid's new-row placeholder while AllowUserToAddRows is true,
            // so SetAllowUserToAddRows(false) makes this equal to the number of data rows.
            return ((DataGridViewRowCollection) target).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object target)
        {
            // A null string throws NullReferenceException here, because Trim is called on it.
            return ((string) target).Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object left, object right)
        {
            // Ordinal, case-sensitive comparison; two nulls are equal, and null differs from "".
            // StringNotEquals below is its exact negation.
            return (string) left == (string) right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByIndex(object target, int index)
        {
            // Selects by position, unlike GetCellByName, which selects by column name.
            return ((DataGridViewCellCollection) target)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellStyle(object target)
        {
            return ((DataGridViewCell) target).Style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetLightGray()
        {
            return Color.LightGray;
        }

        /// <summary>
        /// The target is a cell style, for example GetCellStyle(cell) with GetLightGray() to shade
        /// one cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle) target).BackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int SelectDetailCount(object target, object recordId)
        {
            // The record id must be a string; the count comes back as an int with no conversion
            // here.
            return ((Parameters.db_YingSF_rec) target).Select_Detail数目((string) recordId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectOutTicketNumbers(object target, object recordId)
        {
            return ((Parameters.db_YingSF_rec) target).Select_Out票号By付款记录ID((string) recordId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSumFromGrid(object grid, object column, object condition)
        {
            // The grid, the column name and the condition are passed through, and the decimal
            // total comes back unchanged.
            return Frame.CommFun.GetSumFrom_Dgv((DataGridView) grid, (string) column, (string) condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object target)
        {
            return ((Control) target).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedRows(object target)
        {
            return ((DataGridView) target).SelectedRows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object target)
        {
            // DataGridViewSelectedRowCollection derives from BaseCollection, so
            // GetCollectionCount(GetSelectedRows(grid)) gives the number of selected rows to bound
            // GetSelectedRow.
            return ((System.Windows.Forms.BaseCollection) target).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedRow(object target, int index)
        {
            // The index is into the selection, not into the grid's rows. For example, with rows 2
            // and 5 selected, index 0 and index 1 return those two rows in the selection's own
            // order.
            return ((DataGridViewSelectedRowCollection) target)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text)
        {
            // Modal; it blocks until the user closes the box and then returns OK.
            return MessageBox.Show((string) text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryRecordById(object id)
        {
            return Parameters.biz_YingSF_rec.Query_oByID((string) id);
        }

        /// <summary>
        /// Forwards the item and action strings to HaveRight; the caller decides what a false
        /// result prevents.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckRight(object rights, object item, object action)
        {
            return ((Parameters.os_Right) rights).HaveRight((string) item, (string) action);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSource(object target)
        {
            return ((Parameters.o_YingSF_rec) target).来源;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRedReversed(object target)
        {
            // The flag comes back as an int rather than a bool, so callers compare it with a
            // number.
            return ((Parameters.o_YingSF_rec) target).已红冲;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithButtons(object text, object caption, MessageBoxButtons buttons)
        {
            // Returns the button the user chose. For example, with YesNo it returns
            // DialogResult.Yes or DialogResult.No, and the caller branches on that.
            return MessageBox.Show((string) text, (string) caption, buttons);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object KillReceivableRecord(object record)
        {
            // Takes the same record type as KillOpeningRecord; the caller picks which of the two
            // to use.
            return Parameters.CaiWu.付款记录.KillRecord_收款_应收应付((Parameters.o_YingSF_rec) record);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object KillOpeningRecord(object record)
        {
            return Parameters.CaiWu.付款记录.KillRecord_收款_期初((Parameters.o_YingSF_rec) record);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object left, object right)
        {
            return (string) left != (string) right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InvokeBoiledHandler(object handler, object sender)
        {
            ((FrmQ_往来记录_应付.BoiledEventHandler) handler).Invoke(sender);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetMouseRowIndex(object target)
        {
            // RowIndex is -1 when the column header row is clicked, and GetRow rejects -1, so
            // callers test it first.
            return ((DataGridViewCellMouseEventArgs) target).RowIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowDialogOf(object target)
        {
            // Modal; the result comes from a button whose DialogResult was set, for example
            // through SetButtonDialogResult, or Cancel when the window is closed.
            return ((Form) target).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowIndex(object target)
        {
            // Both indices are -1 for header cells; GetColumnIndex feeds GetColumnByIndex and
            // GetColumnName to learn which column was clicked.
            return ((DataGridViewCellEventArgs) target).RowIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetColumnIndex(object target)
        {
            return ((DataGridViewCellEventArgs) target).ColumnIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnByIndex(object target, int index)
        {
            return ((DataGridViewColumnCollection) target)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object target)
        {
            return ((DataGridViewColumn) target).Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object target)
        {
            // CurrentRow is null when the grid has no current cell, for example after binding an
            // empty table.
            return ((DataGridView) target).CurrentRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryRecordsByCondition(object condition)
        {
            // The condition string goes to Query_osByCond as it is; the result is read through
            // GetEnumeratorOf, MoveNextOf and GetCurrent.
            return Parameters.biz_YingSF_rec.Query_osByCond((string) condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetPaymentRecordId(object target)
        {
            // This id comes back as an int, while the other record queries here take a string id,
            // so callers convert between the two.
            return ((Parameters.o_YingSF_rec) target).付款记录ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorOf(object target)
        {
            // The enumeration helpers follow the IEnumerator contract. GetEnumeratorOf comes
            // first, then MoveNextOf must return true before each GetCurrent, and Current is
            // undefined before the first MoveNext and after the last.
            return ((System.Collections.IEnumerable) target).GetEnumerator();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrent(object target)
        {
            return ((System.Collections.IEnumerator) target).Current;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object target)
        {
            return Frame.DataType.int_from_obj(target);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentCell(object target, object value)
        {
            ((DataGridView) target).CurrentCell = (DataGridViewCell) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveNextOf(object target)
        {
            return ((System.Collections.IEnumerator) target).MoveNext();
        }

        /// <summary>
        /// The cast fails for enumerators that don't implement IDisposable; the non-generic
        /// IEnumerator contract doesn't require it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object target)
        {
            ((IDisposable) target).Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object target, bool value)
        {
            ((FrmQ_往来记录_应收) target).Dispose(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object target)
        {
            ((Control) target).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitOf(object target)
        {
            ((ISupportInitialize) target).BeginInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendPanelLayout(object target)
        {
            ((Control) target).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object target, Size value)
        {
            ((Control) target).Size = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object target)
        {
            // The returned object is the ItemStyle that SetAlignment, SetGradientAngle,
            // SetStyleBorder and the color getters below cast it back to.
            return ((PanelEx) target).Style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAlignment(object target, StringAlignment value)
        {
            ((ItemStyle) target).Alignment = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackColor1(object target)
        {
            // BackColor1, BackColor2, BorderColor and ForeColor are each handed to SetColorExColor
            // or SetColorSchemePart, which cast them to ColorEx.
            return ((ItemStyle) target).BackColor1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhite()
        {
            return Color.White;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object target, Color value)
        {
            ((ColorEx) target).Color = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackColor2(object target)
        {
            return ((ItemStyle) target).BackColor2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            // Alpha is always 255. Each component must be in 0–255, or Color.FromArgb throws
            // ArgumentException. For example, (255, 255, 255) gives opaque white.
            return Color.FromArgb(red, green, blue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBorderColor(object target)
        {
            return ((ItemStyle) target).BorderColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object target, eColorSchemePart value)
        {
            ((ColorEx) target).ColorSchemePart = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleForeColor(object target)
        {
            return ((ItemStyle) target).ForeColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object target, int value)
        {
            ((ItemStyle) target).GradientAngle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object target, bool value)
        {
            ((Control) target).Visible = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object target, Point value)
        {
            ((Control) target).Location = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonDialogResult(object target, DialogResult value)
        {
            ((ButtonX) target).DialogResult = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetChildControls(object target)
        {
            return ((Control) target).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddChildControl(object target, object value)
        {
            ((Control.ControlCollection) target).Add((Control) value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparent()
        {
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object target, Color value)
        {
            ((Control) target).BackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanReorderTabs(object target, bool value)
        {
            ((DevComponents.DotNetBar.TabControl) target).CanReorderTabs = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object target, DockStyle value)
        {
            ((Control) target).Dock = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((Control) target).Name = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControl) target).SelectedTabFont = (Font) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object target, int value)
        {
            ((DevComponents.DotNetBar.TabControl) target).SelectedTabIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripStyle(object target, eTabStripStyle value)
        {
            ((DevComponents.DotNetBar.TabControl) target).Style = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlTabIndex(object target, int value)
        {
            ((Control) target).TabIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object target, eTabLayoutType value)
        {
            ((DevComponents.DotNetBar.TabControl) target).TabLayoutType = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabItems(object target)
        {
            return ((DevComponents.DotNetBar.TabControl) target).Tabs;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTabItem(object target, object value)
        {
            return ((TabsCollection) target).Add((TabItem) value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object target, Padding value)
        {
            ((Control) target).Padding = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorder(object target, eBorderType value)
        {
            ((ItemStyle) target).Border = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderSide(object target, eBorderSide value)
        {
            ((ItemStyle) target).BorderSide = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object target, object value)
        {
            ((TabControlPanel) target).TabItem = (TabItem) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object target, bool value)
        {
            ((DataGridView) target).AllowUserToAddRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object target, bool value)
        {
            ((DataGridView) target).AllowUserToDeleteRows = value;
        }
    }
}
