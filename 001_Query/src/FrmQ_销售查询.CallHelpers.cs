/*
 * Static forwarders for the sales query form, each taking its arguments as object, casting them to
 * the type it needs, and making one call or reading or writing one member of the form's controls,
 * grid, data access or business classes. They keep no state and do not depend on one another, so
 * they may be called in any order. A mismatched argument type fails at the cast with
 * InvalidCastException, and a null argument that is then dereferenced throws
 * NullReferenceException. The NoInlining attribute on each stops the JIT from inlining it, so
 * every forwarder stays a separate stack frame.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Common;
using Parameters;

namespace Query
{
    public partial class FrmQ_销售查询 : FrmBaseFrame
    {
        /// <summary>
        /// Joins two strings through the string overload of Concat, where a null argument counts as
        /// empty: ("A", null) gives "A".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatPair(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// Parses the text with the current culture. A null string gives DateTime.MinValue, while
        /// unparsable text throws FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ToDateTime(object text)
        {
            return Convert.ToDateTime((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshAllColumns(object query)
        {
            ((MagicQuery)query).refresh_Dgv所有列();
        }

        /// <summary>
        /// Reads the start of the date range; the end comes from GetEndDate below.
        /// </summary>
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
        /// Joins every element of the array, and null elements count as empty. A null array throws
        /// ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatArray(object parts)
        {
            return string.Concat((string[])parts);
        }

        /// <summary>
        /// Targets the standard WinForms CheckBox, so any other control type fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object checkBox)
        {
            return ((CheckBox)checkBox).Checked;
        }

        /// <summary>
        /// Takes any Control and returns its Text as object so callers can chain it into the Concat
        /// forwarders.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Returns the customer ID as an int, so a null customer throws rather than yielding a
        /// default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCustomerId(object customer)
        {
            return ((o_Customer)customer).顾客ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// Forwards both strings unchanged to the business layer and returns its result as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPiaoIDsByCond(object first, object second)
        {
            return biz_Soldalix_Out.GetPiaoIDsByCond((string)first, (string)second);
        }

        /// <summary>
        /// Visible on a Control is false while any parent is hidden, even if this control's own
        /// flag is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsVisible(object control)
        {
            return ((Control)control).Visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatFour(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        /// <summary>
        /// Uses ordinal, case-sensitive matching; an empty part always gives true, and a null text
        /// throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ContainsText(object text, object part)
        {
            return ((string)text).Contains((string)part);
        }

        /// <summary>
        /// Returns the bound value of the selection, which is null when nothing is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object listControl)
        {
            return ((ListControl)listControl).SelectedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWhere(object query)
        {
            return ((MagicQuery)query).getWhere();
        }

        /// <summary>
        /// Returns the selected list item itself, unlike GetSelectedValue, which returns its bound
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedItem(object comboBox)
        {
            return ((ComboBox)comboBox).SelectedItem;
        }

        /// <summary>
        /// Converts an arbitrary object to int through the shared DataType helper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object value)
        {
            return DataType.int_from_obj(value);
        }

        /// <summary>
        /// Uses the object overload of Concat, so each argument goes through ToString and nulls
        /// count as empty: (1, "-", 2) gives "1-2".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        /// <summary>
        /// Compares by value and ordinally; two nulls are equal, and null differs from "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TextEquals(object first, object second)
        {
            return (string)first == (string)second;
        }

        /// <summary>
        /// Casts the data-access object and passes the condition string through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectPiaoInfoByCond(object db, object condition)
        {
            return ((db_Piao_Out)db).SelectPiaoInfoByCond((string)condition);
        }

        /// <summary>
        /// GetTables followed by GetTable(tables, 0) gives the first table of a DataSet; an index
        /// past the last table throws.
        /// </summary>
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

        /// <summary>
        /// Assigning a new DataSource rebinds the grid and regenerates its rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object grid, object source)
        {
            ((DataGridView)grid).DataSource = source;
        }

        /// <summary>
        /// RowCount includes the blank new-row placeholder when the grid lets users add rows, which
        /// IsNewRow below detects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object grid)
        {
            return ((DataGridView)grid).RowCount;
        }

        /// <summary>
        /// Looks the column up by its Name, not its header text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumn(object columns, object name)
        {
            return ((DataGridViewColumnCollection)columns)[(string)name];
        }

        /// <summary>
        /// Takes a DataGridViewBand, so it works for a column from GetColumn or for a row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsBandVisible(object band)
        {
            return ((DataGridViewBand)band).Visible;
        }

        /// <summary>
        /// Delegates the summing of the named column, with the filter string, to CommFun and
        /// returns a decimal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSumFromGrid(object grid, object column, object filter)
        {
            return CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)column, (string)filter);
        }

        /// <summary>
        /// CurrentRow is null when the grid has no current cell, such as an empty grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object grid)
        {
            return ((DataGridView)grid).CurrentRow;
        }

        /// <summary>
        /// True only for the placeholder row used for entering a new record, which holds no data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNewRow(object row)
        {
            return ((DataGridViewRow)row).IsNewRow;
        }

        /// <summary>
        /// GetCurrentRow, GetCells, GetCell and GetCellValue chain together to read one named cell
        /// of the current row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCell(object cells, object name)
        {
            return ((DataGridViewCellCollection)cells)[(string)name];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        /// <summary>
        /// Passes the ID string through to the data-access object's lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectSoldalixInfoByPiaoID(object db, object piaoId)
        {
            return ((db_Soldalix_Out)db).SelectSoldalixInfoByPiaoID((string)piaoId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectPiaoSoldalixByCond(object db, object condition)
        {
            return ((db_Piao_Out)db).selectPiaoSoldalixByCond((string)condition);
        }

        /// <summary>
        /// Opens the form modally and blocks until it closes, then returns the result it was closed
        /// with.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowDialogOf(object form)
        {
            return ((Form)form).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerName(object customer)
        {
            return ((o_Customer)customer).顾客名称;
        }

        /// <summary>
        /// Passes the text through the shared special-character filter and returns the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FilterSpecialChars(object text)
        {
            return CommonBiz.To_过滤特殊字符((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryPiaoByCond(object condition)
        {
            return biz_Piao_Out.Query_oByCond((string)condition);
        }

        /// <summary>
        /// Shows a message box with the given caption, buttons and icon, and returns the button the
        /// user pressed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// The int mode goes unchanged to the print routine together with the ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintSalesSlip(int mode, object piaoId)
        {
            ToPrint.print_销售单(mode, (string)piaoId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryPiaoById(object piaoId)
        {
            return biz_Piao_Out.Query_oByID((string)piaoId);
        }

        /// <summary>
        /// Shows the text with an OK button only and no caption.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageText(object text)
        {
            return MessageBox.Show((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRating(object piao)
        {
            return ((o_Piao_Out)piao).评价;
        }

        /// <summary>
        /// Throws on null, so GetLength and RemoveFrom need a non-null string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetLength(object text)
        {
            return ((string)text).Length;
        }

        /// <summary>
        /// Keeps only the characters before startIndex: ("abc", 2) gives "ab", ("abc", 3) gives
        /// "abc" unchanged, and an index past the length throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RemoveFrom(object text, int startIndex)
        {
            return ((string)text).Remove(startIndex);
        }

        /// <summary>
        /// Sets the field only on the object in memory; persisting it is a separate call, such as
        /// ModifyPiao below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRating(object piao, object rating)
        {
            ((o_Piao_Out)piao).评价 = (string)rating;
        }

        /// <summary>
        /// Forwards the object and the fields string to the business layer and returns its success
        /// flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ModifyPiao(object piao, object fields)
        {
            return biz_Piao_Out.Modify((o_Piao_Out)piao, (string)fields);
        }

        /// <summary>
        /// Returns the form that hosts the control, or null if it is not on any form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FindFormOf(object control)
        {
            return ((Control)control).FindForm();
        }

        /// <summary>
        /// An owned form is minimized and closed together with its owner and stays on top of it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddOwnedFormTo(object owner, object owned)
        {
            ((Form)owner).AddOwnedForm((Form)owned);
        }

        /// <summary>
        /// Casts to the picture form and passes the ID string to its display method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowPicture(object pictureForm, object goodsId)
        {
            ((FrmD_商品图片)pictureForm).Show_图片((string)goodsId);
        }

        /// <summary>
        /// Brings the form to the front and gives it focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ActivateForm(object form)
        {
            ((Form)form).Activate();
        }

        /// <summary>
        /// Raises the DotNetBar control's click as if the user had clicked it, running its click
        /// handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformClickOn(object control)
        {
            ((PopupItemControl)control).PerformClick();
        }
    }
}
