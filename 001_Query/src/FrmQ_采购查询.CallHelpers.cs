/*
 * Gives the form's code one-line static wrappers around control properties, query and persistence
 * calls, string helpers and message boxes. Each method only forwards its arguments to a single
 * call or property and returns the result, so callers can reach these operations through uniform
 * static calls. No state is held or shared, and no wrapper catches exceptions, so any failure
 * passes straight to the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using Common;

namespace Query
{
    public partial class FrmQ_采购查询 : FrmBaseFrame
    {
        internal static DateTime GetEndDate(DateInterval interval)
        {
            return interval._EndDate;
        }

        /// <summary>
        /// Null elements in the array are treated as empty strings, but a null array throws
        /// ArgumentNullException.
        /// </summary>
        internal static string ConcatStrings(string[] parts)
        {
            return string.Concat(parts);
        }

        internal static bool IsChecked(CheckBox checkBox)
        {
            return checkBox.Checked;
        }

        internal static int GetSupplierId(o_Supplier supplier)
        {
            return supplier.供应商ID;
        }

        internal static object GetAllPiaoIdByCond(string cond, string extra)
        {
            return biz_Soldalix_In.GetAllPiaoIDByCond(cond, extra);
        }

        internal static object GetSelectedValue(ListControl control)
        {
            return control.SelectedValue;
        }

        internal static int IntFromObject(object value)
        {
            return DataType.int_from_obj(value);
        }

        /// <summary>
        /// A null argument contributes nothing: Concat("a", null, 5) gives "a5".
        /// </summary>
        internal static string ConcatObjects(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        internal static object GetWhere(MagicQuery query)
        {
            return query.getWhere();
        }

        internal static object GetSelectedItem(ComboBox comboBox)
        {
            return comboBox.SelectedItem;
        }

        /// <summary>
        /// CurrentRow is null when the grid has no current cell, so callers must check before
        /// passing it to GetCells.
        /// </summary>
        internal static DataGridViewRow GetCurrentRow(DataGridView grid)
        {
            return grid.CurrentRow;
        }

        internal static DataGridViewCellCollection GetCells(DataGridViewRow row)
        {
            return row.Cells;
        }

        /// <summary>
        /// Looks up a column by name; a name with no matching column throws ArgumentException
        /// rather than returning null.
        /// </summary>
        internal static DataGridViewCell GetCell(DataGridViewCellCollection cells, string columnName)
        {
            return cells[columnName];
        }

        internal static object GetCellValue(DataGridViewCell cell)
        {
            return cell.Value;
        }

        internal static object SelectSoldalixInfoByPiaoId(db_Soldalix_In db, string piaoId)
        {
            return db.SelectSoldalixInfoByPiaoID(piaoId);
        }

        internal static object SelectPiaoSoldalixNoTicket(db_Piao_In db, string cond)
        {
            return db.selectPiaoSoldalixByCond_无票状态(cond);
        }

        /// <summary>
        /// Uses ordinal, case-sensitive comparison; two nulls compare equal, while null and "" do
        /// not.
        /// </summary>
        internal static bool StringEquals(string left, string right)
        {
            return left == right;
        }

        /// <summary>
        /// Blocks until the form closes, then returns the dialog result it was closed with.
        /// </summary>
        internal static DialogResult ShowFormDialog(Form form)
        {
            return form.ShowDialog();
        }

        internal static object GetSupplierName(o_Supplier supplier)
        {
            return supplier.名称;
        }

        internal static object FilterSpecialChars(string text)
        {
            return CommonBiz.To_过滤特殊字符(text);
        }

        internal static object QueryPiaoByCond(string cond)
        {
            return biz_Piao_In.Query_oByCond(cond);
        }

        internal static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        internal static void Print入库单(int id, string piaoId)
        {
            ToPrint.print_入库单(id, piaoId);
        }

        internal static object QueryPiaoById(string piaoId)
        {
            return biz_Piao_In.Query_oByID(piaoId);
        }

        /// <summary>
        /// Shows only an OK button and no caption or icon, unlike the four-argument overload.
        /// </summary>
        internal static DialogResult ShowMessage(string text)
        {
            return MessageBox.Show(text);
        }

        internal static object Get评价(o_Piao_In piao)
        {
            return piao.评价;
        }

        internal static int GetLength(string text)
        {
            return text.Length;
        }

        /// <summary>
        /// Keeps the first startIndex characters, so "abcdef" with 3 gives "abc"; a negative index,
        /// or one past the length, throws ArgumentOutOfRangeException.
        /// </summary>
        internal static string RemoveFrom(string text, int startIndex)
        {
            return text.Remove(startIndex);
        }

        /// <summary>
        /// Only changes the object passed in; nothing here stores the change.
        /// </summary>
        internal static void Set评价(o_Piao_In piao, string value)
        {
            piao.评价 = value;
        }

        internal static bool ModifyPiao(o_Piao_In piao, string extra)
        {
            return biz_Piao_In.Modify(piao, extra);
        }
    }
}
