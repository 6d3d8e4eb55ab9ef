/*
 * Static helpers that take and return object, cast each argument to a concrete type and make one
 * call. Chaining GetCurrentRow, GetCells, GetCellByName and GetCellValue reads one named cell from
 * a grid's selected row.
 */
using Common;
using Frame;
using Parameters;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_调库查询 : Frame.FrmBaseFrame
    {
        internal static object ConcatFour(object first, object second, object third, object fourth)
        {
            // A non-string argument throws InvalidCastException; null arguments concatenate as
            // empty strings.
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static object GetCurrentRow(object grid)
        {
            // CurrentRow is null when the grid has no current cell, so GetCells would then fail.
            return ((DataGridView)grid).CurrentRow;
        }

        internal static object GetCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        internal static object GetCellByName(object cells, object columnName)
        {
            // The string indexer throws ArgumentException when no column has that name.
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }

        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        internal static object SelectSoldalixInfoByPiaoID(object soldalixAccess, object piaoId)
        {
            return ((Parameters.db_Soldalix_To)soldalixAccess).SelectSoldalixInfoByPiaoID((string)piaoId);
        }

        internal static object SelectPiaoSoldalixByCond(object piaoAccess, object condition)
        {
            return ((Parameters.db_Piao_To)piaoAccess).selectPiaoSoldalixByCond((string)condition);
        }

        internal static bool StringEquals(object left, object right)
        {
            // The string operator compares contents, not references, and two nulls count as equal.
            return (string)left == (string)right;
        }

        internal static object FilterSpecialChars(object text)
        {
            return Frame.My_数据转换.To_过滤特殊字符((string)text);
        }

        internal static DialogResult ShowDialogOf(object form)
        {
            // Blocks until the form closes and returns how it was closed.
            return ((Form)form).ShowDialog();
        }
    }
}
