/*
 * Gathers small static adapters for Frm_CustomerPiaoPay. Most take loosely typed object arguments,
 * cast them to a concrete grid, string, control, dialog, data or business type, and perform one
 * call or property access. The casts are the only type checks, so a mismatched argument fails with
 * InvalidCastException inside the adapter rather than at the caller. Together they cover reading
 * grid cells and filter controls, querying receivables and ticket data into grids, summing and
 * saving a payment, showing menus, printing, and exporting to Excel. The adapters hold no shared
 * state, and NoInlining keeps every one as its own call frame.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

using Parameters;
using Common;
using Frame;
using DevComponents.DotNetBar;
namespace Finance
{
    public partial class Frm_CustomerPiaoPay : FrmBaseSizeFrame
    {
        /// <summary>
        /// An index outside the collection throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRow(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }
        /// <summary>
        /// The string indexer looks up a column by name and throws ArgumentException when no column
        /// has that name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object cells, object name)
        {
            return ((DataGridViewCellCollection)cells)[(string)name];
        }
        /// <summary>
        /// The result may be null or DBNull for an empty cell, so callers must check before casting
        /// it further.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }
        /// <summary>
        /// int.Parse uses the default integer style, so " 42 " gives 42. Null throws
        /// ArgumentNullException, non-numeric text throws FormatException, and values beyond int
        /// range throw OverflowException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ParseInt(object text)
        {
            return int.Parse((string)text);
        }
        /// <summary>
        /// A null string throws NullReferenceException instead of returning null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimText(object text)
        {
            return ((string)text).Trim();
        }
        /// <summary>
        /// String equality compares by ordinal value. Two nulls are equal, and a non-string
        /// argument fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TextEquals(object left, object right)
        {
            return (string)left == (string)right;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetTextLength(object text)
        {
            return ((string)text).Length;
        }
        /// <summary>
        /// For example, "ABCDE" with start 1 and length 3 gives "BCD". If start plus length passes
        /// the end, it throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSubstring(object text, int start, int length)
        {
            return ((string)text).Substring(start, length);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object checkBox)
        {
            return ((CheckBox)checkBox).Checked;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetBeginDate(object interval)
        {
            return ((DateInterval)interval)._BeginDate;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetEndDate(object interval)
        {
            return ((DateInterval)interval)._EndDate;
        }
        /// <summary>
        /// Null elements in the array are concatenated as empty text. A null array throws
        /// ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatArray(object parts)
        {
            return string.Concat((string[])parts);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedItem(object comboBox)
        {
            return ((ComboBox)comboBox).SelectedItem;
        }
        /// <summary>
        /// Any null part is treated as empty text, so the result itself is never null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatFour(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectYingShou(object db, object condition, bool flag, object extra)
        {
            return ((db_YingSF_rec)db).SelectYingShouByCond((string)condition, flag, (string)extra);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTable(object tables, int index)
        {
            return ((DataTableCollection)tables)[index];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableRows(object table)
        {
            return ((DataTable)table).Rows;
        }
        /// <summary>
        /// InternalDataCollectionBase underlies both DataTableCollection and DataRowCollection, so
        /// this one helper counts the results of GetTables and GetTableRows alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object collection)
        {
            return ((InternalDataCollectionBase)collection).Count;
        }
        /// <summary>
        /// Assigning a new source makes the grid rebind and can regenerate its columns, so cell
        /// lookups by name depend on the source's column names.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object grid, object source)
        {
            ((DataGridView)grid).DataSource = source;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSumFromGrid(object grid, object column, object condition)
        {
            return CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)column, (string)condition);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryPiaoOut(object condition)
        {
            return biz_Piao_Out.Query_osByCond((string)condition);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetOwedAmount(object piaoOut)
        {
            return ((o_Piao_Out)piaoOut).欠款额;
        }
        /// <summary>
        /// Decimal addition is always overflow-checked and throws OverflowException past decimal's
        /// range, in checked or unchecked context alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal AddDecimal(decimal left, decimal right)
        {
            return left + right;
        }
        /// <summary>
        /// The argument must be a boxed stru_付款参数集. Unboxing to any other type, even a compatible
        /// one, throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SavePiaoPayment(object payParams)
        {
            return Parameters.CaiWu.销售收款.Save_Transact_顾客_对销售票付款((stru_付款参数集)payParams);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetParent(object control)
        {
            return ((Control)control).Parent;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedRows(object grid)
        {
            return ((DataGridView)grid).SelectedRows;
        }
        /// <summary>
        /// DataGridViewSelectedRowCollection derives from BaseCollection, so this counts the result
        /// of GetSelectedRows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedCount(object collection)
        {
            return ((BaseCollection)collection).Count;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedRow(object rows, int index)
        {
            return ((DataGridViewSelectedRowCollection)rows)[index];
        }
        /// <summary>
        /// PerformClick raises the button's click handling as if the user had clicked it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformButtonClick(object button)
        {
            ((PopupItemControl)button).PerformClick();
        }
        /// <summary>
        /// The position is taken relative to the given control, and the direction decides which way
        /// the drop-down opens from that point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowDropDown(object dropDown, object control, Point position, ToolStripDropDownDirection direction)
        {
            ((ToolStripDropDown)dropDown).Show((Control)control, position, direction);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintSalesList(object piaoNo)
        {
            ToPrint.print_销售清单打印((string)piaoNo);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectPiaoDetail(object db, object piaoNos)
        {
            return ((db_YingSF_rec)db).SelectPiaoDetailBy多销售票((string)piaoNos);
        }
        /// <summary>
        /// FileName is only meaningful after this returns DialogResult.OK, so check the result
        /// before calling GetFileName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFileDialog(object dialog)
        {
            return ((CommonDialog)dialog).ShowDialog();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFileName(object dialog)
        {
            return ((FileDialog)dialog).FileName;
        }
        /// <summary>
        /// The grid is exported as it currently displays, so set its data source first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool WriteExcelFile(object grid, object fileName, object title, object extra)
        {
            return dgvToExcel.writeExcelFile((DataGridView)grid, (string)fileName, (string)title, (string)extra);
        }
    }
}
