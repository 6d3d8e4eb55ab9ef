/*
 * Static helpers that take loosely typed object arguments, cast each to its concrete ADO.NET,
 * DotNetBar or WinForms type, and perform one operation on it. Each is marked NoInlining, so the
 * JIT keeps it as a separate call rather than merging it into the caller. If a caller passes an
 * object of the wrong runtime type, the cast throws InvalidCastException.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using Frame;

namespace Query
{
    public partial class FrmQ_进销存统计 : FrmBaseFrame
    {
        /// <summary>
        /// Indexing by column name throws ArgumentException when the row's table has no column with
        /// that name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowValue(object row, object columnName, object value)
        {
            ((DataRow)row)[(string)columnName] = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowValue(object row, object columnName)
        {
            return ((DataRow)row)[(string)columnName];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalFromObject(object value)
        {
            return DataType.decimal_from_obj(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRow(object rows, object row)
        {
            ((DataRowCollection)rows).Add((DataRow)row);
        }

        /// <summary>
        /// Inclusive comparison: two identical DateTime values give true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNotAfter(DateTime first, DateTime second)
        {
            return first <= second;
        }

        /// <summary>
        /// The string follows DataView sort syntax, such as a column name optionally followed by
        /// ASC or DESC.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetViewSort(object view, object sort)
        {
            ((DataView)view).Sort = (string)sort;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ViewToTable(object view)
        {
            // ToTable copies the rows that the view currently exposes into a new DataTable,
            // keeping the view's sort order.
            return ((DataView)view).ToTable();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConvertColumnRow(object table, object first, object second, object third)
        {
            return Common.CommonFunction.convertColumnRowForDataTable((DataTable)table, (string)first, (string)second, (string)third);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformItemClick(object item)
        {
            ((PopupItemControl)item).PerformClick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedTab(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTab;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetKeyCode(object args)
        {
            return ((KeyEventArgs)args).KeyCode;
        }
    }
}
