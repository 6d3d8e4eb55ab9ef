/*
 * Thin static wrappers that the serial-number form's code calls instead of touching WinForms,
 * DotNetBar, ADO.NET and the Parameters/Common objects directly. Each method performs exactly one
 * property read, property write or call and returns its result unchanged, with no checks,
 * conversions or shared state of its own. As a result, each method behaves exactly like the member
 * it wraps, including the exceptions that member throws. Callers supply every object, so the order
 * of calls and any null handling rest entirely with them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_序列号管理 : Frame.FrmBaseFrame
    {
        internal static void SetColumnName(DataGridViewColumn column, string name)
        {
            column.Name = name;
        }

        /// <summary>
        /// Takes DataGridViewBand so one method serves both columns and rows; a read-only band
        /// still shows its values but blocks edits in those cells.
        /// </summary>
        internal static void SetBandReadOnly(DataGridViewBand band, bool readOnly)
        {
            band.ReadOnly = readOnly;
        }

        internal static void SetColumnWidth(DataGridViewColumn column, int width)
        {
            column.Width = width;
        }

        internal static void SetColumnSortMode(DataGridViewTextBoxColumn column, DataGridViewColumnSortMode sortMode)
        {
            column.SortMode = sortMode;
        }

        internal static void SetColumnToolTipText(DataGridViewColumn column, string text)
        {
            column.ToolTipText = text;
        }

        internal static void SetBandVisible(DataGridViewBand band, bool visible)
        {
            band.Visible = visible;
        }

        internal static void SetFormClientSize(Form form, Size size)
        {
            form.ClientSize = size;
        }

        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        /// <summary>
        /// Uses += so handlers accumulate; adding the same handler twice makes Load run it twice.
        /// </summary>
        internal static void AddFormLoadHandler(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        /// <summary>
        /// Meant to follow a matching SuspendLayout; passing true applies the layout changes that
        /// were held back, and false defers them.
        /// </summary>
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Closes a BeginInit batch on the component, such as a grid, so the properties set in
        /// between take effect together.
        /// </summary>
        internal static void EndInitialize(ISupportInitialize component)
        {
            component.EndInit();
        }

        internal static void PerformControlLayout(Control control)
        {
            control.PerformLayout();
        }

        internal static void ResumeTabControlLayout(DevComponents.DotNetBar.TabControl tabControl, bool performLayout)
        {
            tabControl.ResumeLayout(performLayout);
        }

        internal static void ResumeFormLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Should run before SetDataSource; otherwise binding can add generated columns next to the
        /// designed ones.
        /// </summary>
        internal static void SetAutoGenerateColumns(DataGridView grid, bool autoGenerate)
        {
            grid.AutoGenerateColumns = autoGenerate;
        }

        /// <summary>
        /// An index of -1 clears the selection, and an index outside the item range makes the
        /// setter throw.
        /// </summary>
        internal static void SetSelectedIndex(ListControl list, int index)
        {
            list.SelectedIndex = index;
        }

        internal static void RefreshAllColumns(Common.MagicQuery query)
        {
            query.refresh_Dgv所有列();
        }

        internal static bool HasRight(Parameters.os_Right right, string module, string action)
        {
            return right.HaveRight(module, action);
        }

        /// <summary>
        /// Removes by column Name, not header text; an unknown name throws instead of being
        /// ignored.
        /// </summary>
        internal static void RemoveColumn(DataGridViewColumnCollection columns, string name)
        {
            columns.Remove(name);
        }

        internal static void RefreshGoodsTree(Common.GoodsTree tree)
        {
            tree.Refresh_Tree();
        }

        internal static void SetDataSource(DataGridView grid, object dataSource)
        {
            grid.DataSource = dataSource;
        }

        internal static string GetControlText(Control control)
        {
            return control.Text;
        }

        /// <summary>
        /// Throws on a null string, so the Text passed in must already be non-null.
        /// </summary>
        internal static string TrimText(string text)
        {
            return text.Trim();
        }

        /// <summary>
        /// Plain ordinal equality, so null and an empty string count as different, as do strings
        /// differing only in case or surrounding spaces.
        /// </summary>
        internal static bool StringsDiffer(string left, string right)
        {
            return left != right;
        }

        /// <summary>
        /// string.Concat treats null parts as empty, so Concat4("a", null, "b", "c") returns "abc"
        /// rather than throwing.
        /// </summary>
        internal static string Concat4(string first, string second, string third, string fourth)
        {
            return string.Concat(first, second, third, fourth);
        }

        internal static TreeNode GetSelectedNode(TreeView tree)
        {
            return tree.SelectedNode;
        }

        /// <summary>
        /// Root nodes are level 0 and each step down adds one, so callers can compare this number
        /// to decide which tree depth was picked.
        /// </summary>
        internal static int GetNodeLevel(TreeNode node)
        {
            return node.Level;
        }

        /// <summary>
        /// Returns the untyped Tag as stored; the caller must cast it to the type it expects.
        /// </summary>
        internal static object GetNodeTag(TreeNode node)
        {
            return node.Tag;
        }

        internal static int GetGoodsTypeId(Parameters.o_GoodsType goodsType)
        {
            return goodsType.分类ID;
        }

        internal static object GetGoodsTypeCode(Parameters.o_GoodsType goodsType)
        {
            return goodsType.分类编号;
        }

        internal static object GetWhere(Common.MagicQuery query)
        {
            return query.getWhere();
        }

        internal static string Concat3(string first, string second, string third)
        {
            return string.Concat(first, second, third);
        }

        internal static object GetSelectedItem(ComboBox comboBox)
        {
            return comboBox.SelectedItem;
        }

        internal static object QuerySerialNumbers(Parameters.db_NowLib_serial db, string where, string condition)
        {
            return db.query_序列号管理(where, condition);
        }

        internal static DataTableCollection GetTables(DataSet dataSet)
        {
            return dataSet.Tables;
        }

        /// <summary>
        /// Index-based lookup, so an index at or beyond the table count throws instead of returning
        /// null.
        /// </summary>
        internal static DataTable GetTable(DataTableCollection tables, int index)
        {
            return tables[index];
        }

        internal static DataRowCollection GetRows(DataTable table)
        {
            return table.Rows;
        }

        /// <summary>
        /// Typed as InternalDataCollectionBase so the same call counts both DataTableCollection and
        /// DataRowCollection.
        /// </summary>
        internal static int GetCount(InternalDataCollectionBase collection)
        {
            return collection.Count;
        }

        /// <summary>
        /// Each non-null object becomes its ToString() text and each null becomes empty, so mixed
        /// numbers and strings can form one query fragment.
        /// </summary>
        internal static string ConcatObjects(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        /// <summary>
        /// Null when the grid has no current cell, for example after binding an empty table, so
        /// cell reads that follow need a row first.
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
        /// Looks up by column Name; a name the grid lacks throws instead of returning null.
        /// </summary>
        internal static DataGridViewCell GetCell(DataGridViewCellCollection cells, string columnName)
        {
            return cells[columnName];
        }

        internal static object GetCellValue(DataGridViewCell cell)
        {
            return cell.Value;
        }

        internal static bool StringsEqual(string left, string right)
        {
            return left == right;
        }

        /// <summary>
        /// Modal: blocks until the form closes, then returns how it was closed so the caller can
        /// branch on OK or Cancel.
        /// </summary>
        internal static DialogResult ShowFormDialog(Form form)
        {
            return form.ShowDialog();
        }

        /// <summary>
        /// Raises the item's Click as if the user had pressed it, running the same handlers.
        /// </summary>
        internal static void PerformItemClick(DevComponents.DotNetBar.PopupItemControl item)
        {
            item.PerformClick();
        }

        internal static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        /// <summary>
        /// The overload with icon and default button lets a confirmation default to a safer choice.
        /// </summary>
        internal static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }

        /// <summary>
        /// Returns the library call's bool unchanged; whether a serial number was deleted is judged
        /// only by that value.
        /// </summary>
        internal static bool DeleteSerialNumber(string serialNumber)
        {
            return Parameters.biz_NowLib_serial.delete_删除列号并更新商品资料状态(serialNumber);
        }

        internal static DialogResult ShowMessage(string text)
        {
            return MessageBox.Show(text);
        }

        /// <summary>
        /// Ordinal, case-sensitive match; a null value throws, and an empty value always yields
        /// true.
        /// </summary>
        internal static bool TextContains(string text, string value)
        {
            return text.Contains(value);
        }

        /// <summary>
        /// Returns false when the control cannot take focus, for example while hidden or disabled.
        /// </summary>
        internal static bool FocusControl(Control control)
        {
            return control.Focus();
        }

        internal static object QueryStockInByCondition(string condition)
        {
            return Parameters.biz_Soldalix_In.Query_oByCond(condition);
        }

        internal static int GetStockInGoodsId(Parameters.o_Soldalix_In stockIn)
        {
            return stockIn.商品ID;
        }

        /// <summary>
        /// The id is passed as a string, so a numeric id must be converted before the call.
        /// </summary>
        internal static object QueryGoodsById(string id)
        {
            return Parameters.biz_Goods.Query_oByID(id);
        }

        internal static int GetGoodsId(Parameters.o_Goods goods)
        {
            return goods.商品ID;
        }

        internal static string Concat2(string first, string second)
        {
            return string.Concat(first, second);
        }

        internal static object GetGoodsSpec(Parameters.o_Goods goods)
        {
            return goods.规格;
        }

        internal static object GetGoodsName(Parameters.o_Goods goods)
        {
            return goods.品名;
        }

        internal static object GetGoodsBrand(Parameters.o_Goods goods)
        {
            return goods.品牌;
        }

        internal static object SelectCirculationBySerialNumber(Parameters.db_Soldalix_In db, string serialNumber)
        {
            return db.Select_流通情况_By序列号(serialNumber);
        }

        /// <summary>
        /// Gives the bare key without modifier flags, so Enter and Ctrl+Enter both report
        /// Keys.Enter.
        /// </summary>
        internal static Keys GetKeyCode(KeyEventArgs e)
        {
            return e.KeyCode;
        }
    }
}
