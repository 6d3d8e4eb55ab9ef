/*
 * Wraps single calls used by the sales-order query form in static helpers: message boxes, grid row
 * access, decimal arithmetic, string joining, order queries, customer-name lookup and printing.
 * Each helper takes loosely typed object arguments, casts them to the concrete type and delegates,
 * so a wrong argument type fails at the cast with InvalidCastException.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Query
{
    public partial class FrmQ_销售订单查询 : FrmBaseFrame
    {
        /// <summary>
        /// NoInlining keeps each helper as its own frame on the call stack instead of being folded
        /// into its caller by the JIT.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectPiaoSoldalixByCond(object order, object condition)
        {
            return ((db_Piao_Out_Order)order).selectPiaoSoldalixByCond((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }

        /// <summary>
        /// The index must lie between 0 and Count minus 1 of the row collection, or the indexer
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowAt(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal StrToDecimal(object text)
        {
            return DataType.strToDecimal((string)text);
        }

        /// <summary>
        /// Decimal arithmetic is always checked, so a result beyond the decimal range throws
        /// OverflowException rather than wrapping; for example 3 times 2.50 gives 7.50.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Multiply(decimal left, decimal right)
        {
            return left * right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Add(decimal left, decimal right)
        {
            return left + right;
        }


        /// <summary>
        /// Each element is converted with ToString and null elements count as empty, so {"a", null,
        /// 5} yields "a5".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatAll(object parts)
        {
            return string.Concat((object[])parts);
        }

        /// <summary>
        /// Blocks until the form is closed and returns the result it set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerName(object customer)
        {
            return ((o_Customer)customer).顾客名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FilterSpecialChars(object text)
        {
            return CommonBiz.To_过滤特殊字符((string)text);
        }

        /// <summary>
        /// Null arguments are treated as empty strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatPair(object first, object second)
        {
            return string.Concat(first, second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryOrdersByCond(object condition)
        {
            return biz_Piao_Out_Order.Query_oByCond((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintSalesOrder(int orderPtr)
        {
            ToPrint.print_销售订单打印(orderPtr);
        }
    }
}
