/*
 * Gives the operator-right form a flat set of static one-line helpers, each forwarding to exactly
 * one member of WinForms, ADO.NET, string, DevComponents or business-layer code. They keep no
 * state of their own and depend on one another only through the values the caller passes back in.
 * Some must still be called in a set order: a DataView needs its sort before rows can be found by
 * key, an enumerator must be advanced before its current element is read, and owner-draw steps run
 * background, then text, then focus rectangle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Parameters;

using Frame;

using RightManage;

namespace RightManage
{
    public partial class Frm_OperatorRight : FrmBaseFrame
    {
        /// <summary>
        /// Returns the flag as object, so a value-type field comes back boxed and the caller has to
        /// cast or compare it as object.
        /// </summary>
        internal static object GetDisabledFlag(o_Operator op)
        {
            return op.是否停用;
        }

        internal static int GetOperatorId(o_Operator op)
        {
            return op.操作员ID;
        }

        internal static void SetItemTag(ListViewItem item, object tag)
        {
            item.Tag = tag;
        }

        internal static void SetItemImageKey(ListViewItem item, string key)
        {
            item.ImageKey = key;
        }

        internal static ListViewGroup GetGroup(ListViewGroupCollection groups, int index)
        {
            return groups[index];
        }

        internal static void SetItemGroup(ListViewItem item, ListViewGroup group)
        {
            item.Group = group;
        }

        /// <summary>
        /// Returns the same item instance that was added, so the caller can keep setting its tag,
        /// image key or group afterwards.
        /// </summary>
        internal static ListViewItem AddListItem(ListView.ListViewItemCollection items, ListViewItem item)
        {
            return items.Add(item);
        }

        internal static DataTableCollection GetTables(DataSet ds)
        {
            return ds.Tables;
        }

        /// <summary>
        /// The collection indexer throws when the index is outside the range of loaded tables, so a
        /// DataSet with no tables fails on index 0.
        /// </summary>
        internal static DataTable GetTable(DataTableCollection tables, int index)
        {
            return tables[index];
        }

        internal static DataView GetDefaultView(DataTable dt)
        {
            return dt.DefaultView;
        }

        internal static void SetSort(DataView dv, string sort)
        {
            dv.Sort = sort;
        }

        /// <summary>
        /// DataView.FindRows matches the key against the columns named in Sort, so SetSort must run
        /// first or the call throws; a key with no match yields an empty array, not null.
        /// </summary>
        internal static DataRowView[] FindViewRows(DataView dv, object key)
        {
            return dv.FindRows(key);
        }

        internal static DataRow GetRowOfView(DataRowView view)
        {
            return view.Row;
        }

        /// <summary>
        /// Throws when the column name is not in the table; a database null comes back as
        /// DBNull.Value, not null.
        /// </summary>
        internal static object GetField(DataRow row, string column)
        {
            return row[column];
        }

        /// <summary>
        /// Throws on a null text or null part; an empty part always returns true.
        /// </summary>
        internal static bool TextContains(string text, string part)
        {
            return text.Contains(part);
        }

        internal static TreeNodeCollection GetChildNodes(TreeNode node)
        {
            return node.Nodes;
        }

        internal static TreeNode AddNode(TreeNodeCollection nodes, string text)
        {
            return nodes.Add(text);
        }

        internal static void SetNodeTag(TreeNode node, object tag)
        {
            node.Tag = tag;
        }

        /// <summary>
        /// Setting Checked in code still raises the tree's check events, with an action of Unknown
        /// rather than ByMouse or ByKeyboard.
        /// </summary>
        internal static void SetNodeChecked(TreeNode node, bool value)
        {
            node.Checked = value;
        }

        internal static int GetItemCount(ListView.ListViewItemCollection items)
        {
            return items.Count;
        }

        internal static ListViewItem GetItem(ListView.ListViewItemCollection items, int index)
        {
            return items[index];
        }

        internal static void SetItemSelected(ListViewItem item, bool value)
        {
            item.Selected = value;
        }

        internal static object QueryRightsByOperator(string operatorId, string condition)
        {
            return Parameters.biz_Right.QueryByOperator(operatorId, condition);
        }

        internal static DataGridViewRowCollection GetGridRows(DataGridView grid)
        {
            return grid.Rows;
        }

        internal static DataGridViewRow GetGridRow(DataGridViewRowCollection rows, int index)
        {
            return rows[index];
        }

        /// <summary>
        /// The grid's trailing placeholder row for user entry reports true here; loops over rows
        /// skip it because its cells hold no data.
        /// </summary>
        internal static bool IsNewGridRow(DataGridViewRow row)
        {
            return row.IsNewRow;
        }

        internal static DataGridViewCellCollection GetRowCells(DataGridViewRow row)
        {
            return row.Cells;
        }

        /// <summary>
        /// Looks the cell up by column name and throws when no such column exists.
        /// </summary>
        internal static DataGridViewCell GetCell(DataGridViewCellCollection cells, string column)
        {
            return cells[column];
        }

        internal static object GetCellValue(DataGridViewCell cell)
        {
            return cell.Value;
        }

        internal static void SetCellValue(DataGridViewCell cell, object value)
        {
            cell.Value = value;
        }

        internal static int GetGridRowCount(DataGridViewRowCollection rows)
        {
            return rows.Count;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static int GetRightId(o_Right right)
        {
            return right.权限ID;
        }

        /// <summary>
        /// Returns the zero-based index at which the value was stored, for example 2 when the list
        /// held two items.
        /// </summary>
        internal static int AddToList(ArrayList list, object value)
        {
            return list.Add(value);
        }

        internal static object GetNodeTag(TreeNode node)
        {
            return node.Tag;
        }

        /// <summary>
        /// Uses string inequality, which is ordinal and null-safe: two nulls compare equal and a
        /// null differs from an empty string.
        /// </summary>
        internal static bool TextDiffers(string first, string second)
        {
            return first != second;
        }

        internal static void SetNodeForeColor(TreeNode node, Color color)
        {
            node.ForeColor = color;
        }

        /// <summary>
        /// Enumerates only the direct children of the collection, not grandchildren; MoveNextItem
        /// must return true before GetCurrent is read.
        /// </summary>
        internal static IEnumerator GetNodeEnumerator(TreeNodeCollection nodes)
        {
            return nodes.GetEnumerator();
        }

        internal static object GetCurrent(IEnumerator enumerator)
        {
            return enumerator.Current;
        }

        internal static bool MoveNextItem(IEnumerator enumerator)
        {
            return enumerator.MoveNext();
        }

        internal static object GetListItem(ArrayList list, int index)
        {
            return list[index];
        }

        /// <summary>
        /// Throws FormatException on non-numeric text such as "abc" and OverflowException above
        /// int.MaxValue; ToInt goes through the frame's own converter instead.
        /// </summary>
        internal static int ParseInt(string text)
        {
            return int.Parse(text);
        }

        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        /// <summary>
        /// Later entries shift down one slot, so removing while walking forward by index skips the
        /// element that moves into the freed slot.
        /// </summary>
        internal static void RemoveListItemAt(ArrayList list, int index)
        {
            list.RemoveAt(index);
        }

        internal static int GetListCount(ArrayList list)
        {
            return list.Count;
        }

        internal static object QueryRoleRights(string roleId)
        {
            return Parameters.biz_Right.QueryRoleRight(roleId);
        }

        internal static void SetRightOperatorId(o_OperatorRight right, int value)
        {
            right.操作员ID = value;
        }

        internal static void SetRightValue(o_OperatorRight right, string value)
        {
            right.权限值 = value;
        }

        internal static int GetRightOperatorId(o_OperatorRight right)
        {
            return right.操作员ID;
        }

        internal static bool ReadRightCache(string rightId)
        {
            return Parameters.biz_OperatorRight.read_权限缓存(rightId);
        }

        /// <summary>
        /// A null argument is treated as an empty string, for example ("a", null, "b", "c") gives
        /// "abc".
        /// </summary>
        internal static string Concat4(string first, string second, string third, string fourth)
        {
            return string.Concat(first, second, third, fourth);
        }

        internal static string Concat2(string first, string second)
        {
            return string.Concat(first, second);
        }

        /// <summary>
        /// The message is assigned before ShowDialog because the dialog reads it once shown; the
        /// call blocks until the dialog closes and its result is discarded.
        /// </summary>
        internal static void ShowDialogMessage(FrmD_Dialog dialog, string message)
        {
            dialog.str_msg = message;
            dialog.ShowDialog();
        }

        internal static DataRow[] SelectRows(DataTable dt, string filter)
        {
            // The filter uses DataColumn expression syntax; no match returns an empty array.
            return dt.Select(filter);
        }

        internal static int ToInt(string text)
        {
            return Frame.DataType.strToInt(text);
        }

        /// <summary>
        /// Each element is turned into text with ToString and null elements become empty, so {
        /// "ID=", 5, null } gives "ID=5".
        /// </summary>
        internal static string ConcatAll(object[] parts)
        {
            return string.Concat(parts);
        }

        internal static DataRowCollection GetTableRows(DataTable dt)
        {
            return dt.Rows;
        }

        /// <summary>
        /// Accepts any ADO.NET collection deriving from InternalDataCollectionBase, so it counts
        /// both DataRowCollection and DataTableCollection.
        /// </summary>
        internal static int GetDataCount(InternalDataCollectionBase collection)
        {
            return collection.Count;
        }

        internal static string ConcatObjects(object first, object second)
        {
            return string.Concat(first, second);
        }

        /// <summary>
        /// A plain message box has only an OK button, so the result is OK unless the box is
        /// dismissed some other way.
        /// </summary>
        internal static DialogResult ShowMessage(string text)
        {
            return MessageBox.Show(text);
        }

        internal static bool IsNodeChecked(TreeNode node)
        {
            return node.Checked;
        }

        internal static int GetNodeCount(TreeNodeCollection nodes)
        {
            return nodes.Count;
        }

        internal static void SetRightId(o_OperatorRight right, int value)
        {
            right.权限ID = value;
        }

        internal static bool SaveOperatorRight(o_OperatorRight right, bool bSaveIt)
        {
            return Parameters.biz_OperatorRight.SaveIt(right, bSaveIt);
        }

        /// <summary>
        /// Lets check handlers tell user clicks (ByMouse, ByKeyboard) from checks set in code
        /// (Unknown), which keeps cascading parent and child updates from re-triggering themselves.
        /// </summary>
        internal static TreeViewAction GetTreeAction(TreeViewEventArgs e)
        {
            return e.Action;
        }

        internal static TreeNode GetEventNode(TreeViewEventArgs e)
        {
            return e.Node;
        }

        /// <summary>
        /// Returns null for a top-level node, so walking upward stops there.
        /// </summary>
        internal static TreeNode GetParentNode(TreeNode node)
        {
            return node.Parent;
        }

        /// <summary>
        /// Part of owner drawing: the background is painted first so the text drawn afterwards is
        /// not covered.
        /// </summary>
        internal static void DrawItemBackground(DrawItemEventArgs e)
        {
            e.DrawBackground();
        }

        /// <summary>
        /// State is a flag set; the caller tests its Selected bit to choose HighlightText over
        /// WindowText as the text brush.
        /// </summary>
        internal static DrawItemState GetItemState(DrawItemEventArgs e)
        {
            return e.State;
        }

        internal static Brush GetHighlightTextBrush()
        {
            return SystemBrushes.HighlightText;
        }

        internal static Brush GetWindowTextBrush()
        {
            return SystemBrushes.WindowText;
        }

        /// <summary>
        /// The index is -1 when the combo box has no item to draw, so it must be checked before
        /// GetComboItem.
        /// </summary>
        internal static int GetDrawIndex(DrawItemEventArgs e)
        {
            return e.Index;
        }

        internal static ComboBox.ObjectCollection GetComboItems(ComboBox combo)
        {
            return combo.Items;
        }

        internal static object GetComboItem(ComboBox.ObjectCollection items, int index)
        {
            return items[index];
        }

        internal static object GetRightName(o_Right right)
        {
            return right.业务权限名称;
        }

        internal static Graphics GetDrawGraphics(DrawItemEventArgs e)
        {
            return e.Graphics;
        }

        internal static Font GetDrawFont(DrawItemEventArgs e)
        {
            return e.Font;
        }

        internal static Rectangle GetDrawBounds(DrawItemEventArgs e)
        {
            return e.Bounds;
        }

        /// <summary>
        /// Uses the implicit Rectangle-to-RectangleF conversion so the bounds can serve as the
        /// DrawString layout box.
        /// </summary>
        internal static RectangleF ToRectangleF(Rectangle rect)
        {
            return rect;
        }

        internal static StringFormat GetDefaultStringFormat()
        {
            return StringFormat.GenericDefault;
        }

        internal static void DrawText(Graphics g, string text, Font font, Brush brush, RectangleF layout, StringFormat format)
        {
            g.DrawString(text, font, brush, layout, format);
        }

        /// <summary>
        /// Called last so the focus outline lies over the background and text already drawn.
        /// </summary>
        internal static void DrawItemFocus(DrawItemEventArgs e)
        {
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// RowCount includes the placeholder new row when users may add rows, so it can exceed the
        /// number of data rows by one.
        /// </summary>
        internal static int GetGridRowCountOf(DataGridView grid)
        {
            return grid.RowCount;
        }

        internal static DataGridViewSelectedRowCollection GetSelectedGridRows(DataGridView grid)
        {
            return grid.SelectedRows;
        }

        /// <summary>
        /// DataGridViewSelectedRowCollection derives from BaseCollection, which is how the
        /// selected-row count is read here.
        /// </summary>
        internal static int GetCollectionCount(BaseCollection collection)
        {
            return collection.Count;
        }

        internal static DataGridViewRow GetSelectedGridRow(DataGridViewSelectedRowCollection rows, int index)
        {
            return rows[index];
        }

        internal static object QueryRightById(string rightId)
        {
            return Parameters.biz_Right.Query_oByID(rightId);
        }

        internal static object GetRightDescription(o_Right right)
        {
            return right.功能说明;
        }

        internal static object QueryRightsByOperatorForced(string operatorId)
        {
            return Parameters.biz_Right.QueryAllByOperator_强制读取(operatorId);
        }

        internal static bool HasRight(os_Right rights, string first, string second)
        {
            return rights.HaveRight(first, second);
        }

        /// <summary>
        /// Set on a control before long work and restored with GetDefaultCursor afterwards; the
        /// cursor only applies while the pointer is over that control.
        /// </summary>
        internal static Cursor GetWaitCursor()
        {
            return Cursors.WaitCursor;
        }

        internal static void SetControlCursor(Control control, Cursor cursor)
        {
            control.Cursor = cursor;
        }

        internal static bool IsButtonChecked(DevComponents.DotNetBar.ButtonX button)
        {
            return button.Checked;
        }

        internal static bool SaveRegistryValue(string first, string second, string third, string fourth)
        {
            return Frame.CommonX.SaveReg(first, second, third, fourth);
        }

        internal static Cursor GetDefaultCursor()
        {
            return Cursors.Default;
        }

        /// <summary>
        /// Returns the selected tab as object, so callers compare it against the tab items by
        /// reference.
        /// </summary>
        internal static object GetSelectedTab(DevComponents.DotNetBar.TabControl tabControl)
        {
            return tabControl.SelectedTab;
        }

        /// <summary>
        /// Null when the grid has no current cell, for example an empty grid.
        /// </summary>
        internal static DataGridViewRow GetCurrentGridRow(DataGridView grid)
        {
            return grid.CurrentRow;
        }

        internal static ListView.SelectedListViewItemCollection GetSelectedItems(ListView listView)
        {
            return listView.SelectedItems;
        }

        internal static int GetSelectedCount(ListView.SelectedListViewItemCollection items)
        {
            return items.Count;
        }

        internal static ListViewItem GetSelectedItem(ListView.SelectedListViewItemCollection items, int index)
        {
            return items[index];
        }

        internal static object GetItemTag(ListViewItem item)
        {
            return item.Tag;
        }
    }
}
