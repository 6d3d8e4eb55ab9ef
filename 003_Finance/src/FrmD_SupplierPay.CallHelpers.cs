/*
 * Static one-line helpers for the supplier payment dialog. Each one forwards to a single WinForms,
 * ADO.NET, DotNetBar or business-layer call, or applies one operator to decimals, strings or
 * dates. The helpers hold no fields and share no state, so they can be called in any order. Every
 * input arrives as a parameter, and the result is whatever the wrapped member returns or throws.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Common;
using System.ComponentModel;
using System.Data;
using DevComponents.Editors.DateTimeAdv;
namespace Finance
{
    public partial class FrmD_SupplierPay : Frame.FrmBaseDialog
    {
        internal static void AttachLoad(Form form, EventHandler handler)
        {
            // Attaching the same handler twice makes it run twice on each load.
            form.Load += handler;
        }

        internal static void ResumeLayoutOf(Control control, bool performLayout)
        {
            // Passing true runs any layout that was held back since the matching SuspendLayout;
            // false only re-enables layout and leaves it pending.
            control.ResumeLayout(performLayout);
        }

        internal static void PerformLayoutOf(Control control)
        {
            control.PerformLayout();
        }

        internal static void EndInitOf(ISupportInitialize component)
        {
            // Must pair with an earlier BeginInit on the same component, which applies the
            // property values set while initialisation was open.
            component.EndInit();
        }

        internal static void ResumeChildLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        internal static object QueryAllAssets()
        {
            return biz_Finance_ZiChan.QueryAll();
        }

        internal static DialogResult ShowMessage(string text)
        {
            // With only text given, the box shows a single OK button and an empty caption, so the
            // result is OK unless the box is dismissed another way.
            return MessageBox.Show(text);
        }

        internal static decimal GetMaxDiscount(string operatorId)
        {
            return biz_Operator.GetMaxYouHuiJinE(operatorId);
        }

        internal static void RefreshComboData(MyComboBox comboBox)
        {
            comboBox.refresh_data();
        }

        internal static int GetDefaultAssetCategoryId(o_Supplier supplier)
        {
            return supplier.默认资产分类ID;
        }

        internal static void SetSelectedValue(ListControl control, object value)
        {
            // Setting a value that matches no item in the bound list leaves the selection
            // unchanged or cleared rather than throwing, depending on the list control.
            control.SelectedValue = value;
        }

        internal static string GetText(Control control)
        {
            return control.Text;
        }

        internal static bool TextEquals(string left, string right)
        {
            // Uses the string equality operator, which is ordinal and null-tolerant: two nulls
            // compare equal, and null never equals an empty string.
            return left == right;
        }

        internal static int GetBusinessCategoryId(Type_JingYing type)
        {
            return CommonBiz.get_经营分类ID(type);
        }

        internal static DateTime GetNow()
        {
            // Local wall-clock time, so the result depends on the machine's time zone and clock.
            return DateTime.Now;
        }

        internal static void SetDateValue(DateTimeInput input, DateTime value)
        {
            input.Value = value;
        }

        internal static bool HasRight(os_Right rights, string module, string action)
        {
            return rights.HaveRight(module, action);
        }

        internal static void SetEnabled(Control control, bool enabled)
        {
            control.Enabled = enabled;
        }

        internal static object GetSupplierName(o_Supplier supplier)
        {
            return supplier.名称;
        }

        internal static void SetAutoGenerateColumns(DataGridView grid, bool value)
        {
            // Set this to false before assigning DataSource, so the grid fills its designer
            // columns by DataPropertyName instead of adding a column per source field.
            grid.AutoGenerateColumns = value;
        }

        internal static int GetRowCount(DataGridView grid)
        {
            // The count includes the new-row placeholder when users may add rows, so a grid with 3
            // data rows can report 4.
            return grid.RowCount;
        }

        internal static decimal SumColumn(DataGridView grid, string column, string condition)
        {
            return Frame.CommFun.GetSumFrom_Dgv(grid, column, condition);
        }

        internal static decimal ToDecimal(string text)
        {
            return Frame.DataType.strToDecimal(text);
        }

        internal static bool NotEqual(decimal left, decimal right)
        {
            return left != right;
        }

        internal static decimal Subtract(decimal left, decimal right)
        {
            // Decimal arithmetic is exact in base ten, so Subtract(10.50m, 3.25m) gives 7.25m with
            // no rounding drift.
            return left - right;
        }

        internal static DataGridViewRowCollection GetRows(DataGridView grid)
        {
            return grid.Rows;
        }

        internal static IEnumerator GetEnumeratorOf(IEnumerable items)
        {
            // The returned enumerator starts before the first element, so MoveNext must return
            // true before Current is read.
            return items.GetEnumerator();
        }

        internal static object GetCurrent(IEnumerator enumerator)
        {
            return enumerator.Current;
        }

        internal static DataGridViewCellCollection GetCells(DataGridViewRow row)
        {
            return row.Cells;
        }

        internal static DataGridViewCell GetCell(DataGridViewCellCollection cells, string columnName)
        {
            // Throws ArgumentException when no column has that name.
            return cells[columnName];
        }

        internal static object GetCellValue(DataGridViewCell cell)
        {
            // Returns null or DBNull.Value for an empty cell, depending on whether the grid is
            // bound.
            return cell.Value;
        }

        internal static bool MoveNext(IEnumerator enumerator)
        {
            return enumerator.MoveNext();
        }

        internal static bool FocusControl(Control control)
        {
            // Returns false when the control cannot take focus, for example when it is hidden or
            // disabled.
            return control.Focus();
        }

        internal static object GetSelectedValue(ListControl control)
        {
            return control.SelectedValue;
        }

        internal static int ToInt(object value)
        {
            return Frame.DataType.int_from_obj(value);
        }

        internal static bool LessThan(decimal left, decimal right)
        {
            return left < right;
        }

        internal static int GetSupplierId(o_Supplier supplier)
        {
            return supplier.供应商ID;
        }

        internal static DateTime GetDateValue(DateTimeInput input)
        {
            return input.Value;
        }

        internal static int GetIndex(DataGridViewBand band)
        {
            return band.Index;
        }

        /// <summary>
        /// Null elements count as empty strings, but a null array throws ArgumentNullException.
        /// </summary>
        internal static string ConcatAll(string[] parts)
        {
            return string.Concat(parts);
        }

        internal static bool GreaterThan(decimal left, decimal right)
        {
            return left > right;
        }

        internal static decimal Add(decimal left, decimal right)
        {
            // Throws OverflowException if the sum falls outside the decimal range rather than
            // wrapping around.
            return left + right;
        }

        internal static void SelectControl(Control control)
        {
            control.Select();
        }

        internal static DataGridViewRow GetRow(DataGridViewRowCollection rows, int index)
        {
            // Throws ArgumentOutOfRangeException when the index is negative or not less than the
            // row count.
            return rows[index];
        }

        internal static void SetCurrentCell(DataGridView grid, DataGridViewCell cell)
        {
            // The target cell must be in a visible row and column; assigning null clears the
            // current cell.
            grid.CurrentCell = cell;
        }

        internal static DataGridViewCell GetCurrentCell(DataGridView grid)
        {
            // Null when the grid has no current cell, for example when it is empty.
            return grid.CurrentCell;
        }

        internal static void SetCellSelected(DataGridViewCell cell, bool selected)
        {
            cell.Selected = selected;
        }

        internal static bool DecimalEquals(decimal left, decimal right)
        {
            // Decimal equality ignores trailing zeros: 1.0m equals 1.00m.
            return left == right;
        }

        internal static int StrToInt(string text)
        {
            return Frame.DataType.strToInt(text);
        }

        internal static stru_单票付款信息[] ToPaymentArray(List<stru_单票付款信息> payments)
        {
            // Copies the list, so later changes to the list do not reach the returned array.
            return payments.ToArray();
        }

        internal static bool IsChecked(CheckBox checkBox)
        {
            return checkBox.Checked;
        }

        internal static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        internal static void SetDialogResult(Form form, DialogResult result)
        {
            // On a form shown with ShowDialog, setting any result other than None closes it and
            // returns that value from ShowDialog.
            form.DialogResult = result;
        }

        internal static decimal Abs(decimal value)
        {
            // Decimal's range is symmetric, so Abs(-4.5m) is 4.5m and never overflows.
            return Math.Abs(value);
        }

        internal static string TrimText(string text)
        {
            // Removes leading and trailing white space; a null text throws NullReferenceException.
            return text.Trim();
        }

        internal static DateTime SelectMaxTicketDate(db_YingSF_rec records, string first, string second)
        {
            return records.SelectMaxPiaoDate(first, second);
        }

        internal static bool DateBefore(DateTime left, DateTime right)
        {
            // Compares the tick counts only, so a local time and a UTC time holding the same
            // digits compare as equal.
            return left < right;
        }

        internal static string GetErrorMessage(Exception exception)
        {
            return exception.Message;
        }

        internal static Keys GetKeyCode(KeyEventArgs args)
        {
            return args.KeyCode;
        }

        internal static void PerformButtonClick(PopupItemControl button)
        {
            // Raises the button's click handling in code, as if the user had clicked it.
            button.PerformClick();
        }

        internal static void ClearRows(DataGridViewRowCollection rows)
        {
            rows.Clear();
        }

        internal static string Concat3(string first, string second, string third)
        {
            // Null parts count as empty strings, so Concat3("a", null, "c") gives "ac".
            return string.Concat(first, second, third);
        }

        internal static object SelectTicketInfo(db_Piao_In tickets, string condition)
        {
            return tickets.SelectPiaoInfoByCond(condition);
        }

        internal static DataTableCollection GetTables(DataSet dataSet)
        {
            return dataSet.Tables;
        }

        internal static DataTable GetTable(DataTableCollection tables, int index)
        {
            // Throws IndexOutOfRangeException when the set has fewer tables than index + 1.
            return tables[index];
        }

        internal static DataRowCollection GetDataRows(DataTable table)
        {
            return table.Rows;
        }

        /// <summary>
        /// DataTableCollection and DataRowCollection both derive from this base type, so one helper
        /// counts tables or rows.
        /// </summary>
        internal static int GetCount(InternalDataCollectionBase collection)
        {
            return collection.Count;
        }

        internal static void SetDataSource(DataGridView grid, object dataSource)
        {
            // Replacing the source rebuilds the rows, so the current cell and selection are lost.
            grid.DataSource = dataSource;
        }

        internal static IEnumerator GetCollectionEnumerator(InternalDataCollectionBase collection)
        {
            return collection.GetEnumerator();
        }

        internal static object GetField(DataRow row, string columnName)
        {
            // Throws ArgumentException for an unknown column; a database null comes back as
            // DBNull.Value, not null.
            return row[columnName];
        }

        internal static void SetCellValue(DataGridViewCell cell, object value)
        {
            cell.Value = value;
        }

        internal static int GetColumnIndex(DataGridViewCellEventArgs args)
        {
            // Is -1 when the event comes from the row header.
            return args.ColumnIndex;
        }

        internal static DataGridViewColumn GetColumn(DataGridViewColumnCollection columns, int index)
        {
            return columns[index];
        }

        internal static string GetColumnName(DataGridViewColumn column)
        {
            return column.Name;
        }

        internal static bool TextDiffers(string left, string right)
        {
            return left != right;
        }

        internal static DataGridViewRow GetCurrentRow(DataGridView grid)
        {
            // Null when there is no current cell.
            return grid.CurrentRow;
        }

        internal static decimal Negate(decimal value)
        {
            // Negation cannot overflow for decimal: Negate(7.25m) gives -7.25m.
            return -value;
        }

        internal static int GetRowIndex(DataGridViewCell cell)
        {
            // Is -1 for a cell in a shared row or in the column header.
            return cell.RowIndex;
        }

        internal static DialogResult ShowModal(Form form)
        {
            // Blocks until the form closes; a form shown this way is hidden, not disposed, so the
            // caller must dispose it.
            return form.ShowDialog();
        }

        internal static decimal GetPrepayment(o_Supplier supplier)
        {
            return supplier.预付款;
        }

        internal static int GetAssetCategoryId(o_Finance_ZiChan asset)
        {
            return asset.资产分类ID;
        }

        internal static object GetAssetCategory(o_Finance_ZiChan asset)
        {
            return asset.资产类别;
        }

        internal static int GetRowsCount(DataGridViewRowCollection rows)
        {
            return rows.Count;
        }

        internal static object GetDataSource(DataGridView grid)
        {
            return grid.DataSource;
        }

        internal static DataView GetDefaultView(DataTable table)
        {
            return table.DefaultView;
        }

        internal static void SetSort(DataView view, string sort)
        {
            // Takes column names with an optional ASC or DESC, such as "col DESC"; an unknown
            // column throws IndexOutOfRangeException.
            view.Sort = sort;
        }

        internal static DataTable ToTable(DataView view)
        {
            // Builds a new table whose rows follow the view's sort and filter, leaving the source
            // table unchanged.
            return view.ToTable();
        }

        internal static DataRow GetDataRow(DataRowCollection rows, int index)
        {
            return rows[index];
        }

        internal static decimal ParseDecimal(string text)
        {
            // Parses with the current culture. Null throws ArgumentNullException, text that is not
            // a number throws FormatException, and a value out of range throws OverflowException.
            return decimal.Parse(text);
        }

        internal static bool LessOrEqual(decimal left, decimal right)
        {
            return left <= right;
        }

        internal static void SetField(DataRow row, string columnName, object value)
        {
            // Writing to an unchanged row marks it Modified, which later change tracking on the
            // table picks up.
            row[columnName] = value;
        }

        internal static bool GreaterOrEqual(decimal left, decimal right)
        {
            // GreaterOrEqual(5m, 5.00m) is true, because the scale of a decimal does not affect
            // comparison.
            return left >= right;
        }
    }
}
