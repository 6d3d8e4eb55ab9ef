/*
 * Static one-line helpers that each take their arguments as object, cast them to one concrete
 * type, and make a single member access or call: goods and goods-type queries, DataSet and
 * DataView navigation, decimal and string helpers, form, tree, progress-bar and grid access,
 * print-form feeding, and designer-style layout and colour setup. No fields are shared, so every
 * helper stands alone and keeps no state between calls. Callers chain them by passing one result
 * into the next, for example GetTables, then GetTable, then GetDataRows, then GetDataRow, then
 * SetField. An argument of the wrong runtime type throws InvalidCastException at the cast.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using Common;
using Frame.MyControls;

namespace Query
{
    public partial class FrmQ_商品进销情况报表 : Frame.FrmBaseFrame
    {
        #region 数据
        internal static int SelectGoodsTypeCount(object goodsType)
        {
            return ((Parameters.db_GoodsType)goodsType).SelectCount();
        }
        internal static object SelectGoodsByCond(object goods, object condition)
        {
            // The condition is cast to string, so a null condition reaches SelectInfByCond as null
            // and any non-string object throws before the query runs.
            return ((Parameters.db_Goods)goods).SelectInfByCond((string)condition);
        }
        internal static object Select商品进销情况报表(object goods, object condition)
        {
            // This report query and the goods-list query below take the same condition string on
            // the same db_Goods instance, so one condition can drive both.
            return ((Parameters.db_Goods)goods).Select_商品进销情况报表((string)condition);
        }
        internal static object Select商品进销情况报表_商品列表(object goods, object condition)
        {
            return ((Parameters.db_Goods)goods).Select_商品进销情况报表_商品列表((string)condition);
        }
        internal static object QueryGoodsByID(object id)
        {
            // Unlike the db_Goods queries above, this goes through a static member of biz_Goods,
            // so no data-access instance is needed.
            return Parameters.biz_Goods.Query_oByID((string)id);
        }
        internal static int GetGoodsID(object goods)
        {
            return ((Parameters.o_Goods)goods).商品ID;
        }
        internal static object Get分类编号(object goodsType)
        {
            return ((Parameters.o_GoodsType)goodsType).分类编号;
        }
        internal static bool HaveRight(object right, object module, object operation)
        {
            // Both module and operation must be strings; the answer comes entirely from
            // os_Right.HaveRight.
            return ((Parameters.os_Right)right).HaveRight((string)module, (string)operation);
        }
        internal static object GetTables(object dataSet)
        {
            return ((System.Data.DataSet)dataSet).Tables;
        }
        internal static object GetTable(object tables, int index)
        {
            // The index is zero-based, and a value outside the collection throws instead of
            // returning null.
            return ((System.Data.DataTableCollection)tables)[index];
        }
        internal static object GetDataRows(object table)
        {
            return ((System.Data.DataTable)table).Rows;
        }
        internal static object GetDataRow(object rows, int index)
        {
            return ((System.Data.DataRowCollection)rows)[index];
        }
        /// <summary>
        /// The column is looked up by name on the row's table, so a name that table lacks throws
        /// ArgumentException. A value the column's type cannot hold also throws.
        /// </summary>
        internal static void SetField(object row, object column, object value)
        {
            ((System.Data.DataRow)row)[(string)column] = value;
        }
        internal static int GetCollectionCount(object collection)
        {
            // Accepts DataTableCollection and DataRowCollection, because both derive from
            // InternalDataCollectionBase. DataGridView collections do not, so they use GetRowCount
            // or GetGridRowCount instead.
            return ((System.Data.InternalDataCollectionBase)collection).Count;
        }
        internal static void SetRowFilter(object view, object filter)
        {
            ((System.Data.DataView)view).RowFilter = (string)filter;
        }
        internal static void SetSort(object view, object sort)
        {
            ((System.Data.DataView)view).Sort = (string)sort;
        }
        internal static object ViewToTable(object view)
        {
            // ToTable builds a new DataTable from only the rows that pass RowFilter, in Sort
            // order. Later edits to that table leave the view's source untouched.
            return ((System.Data.DataView)view).ToTable();
        }
        internal static decimal GetSum(object table, object column)
        {
            return Frame.CommFun.GetSumFromDataTable((System.Data.DataTable)table, (string)column);
        }
        #endregion

        #region 计算 和 字符串
        /// <summary>
        /// Local time, not UTC.
        /// </summary>
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }
        internal static decimal Subtract(decimal left, decimal right)
        {
            // Decimal arithmetic is always checked, so a result beyond decimal's range throws
            // OverflowException instead of wrapping. Example: 10.5 minus 3.25 gives 7.25 exactly,
            // with no binary rounding.
            return left - right;
        }
        internal static decimal Add(decimal left, decimal right)
        {
            return left + right;
        }
        internal static decimal StrToDecimal(object text)
        {
            // How blank or non-numeric text is treated is decided by Frame.DataType.strToDecimal,
            // not here.
            return Frame.DataType.strToDecimal((string)text);
        }
        internal static decimal DecimalFromObject(object value)
        {
            return Frame.DataType.decimal_from_obj(value);
        }
        internal static bool StringEquals(object left, object right)
        {
            // String == compares ordinal and case-sensitive. Two nulls count as equal, but null
            // and "" do not.
            return (string)left == (string)right;
        }
        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }
        internal static object ConcatArray(object parts)
        {
            // The argument must be a string[]. Null elements are joined as empty, so {"a", null,
            // "b"} gives "ab".
            return string.Concat((string[])parts);
        }
        internal static object Concat2(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }
        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }
        internal static object Concat4(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }
        #endregion

        #region 窗体 和 控件
        internal static void SetWindowState(object form, FormWindowState state)
        {
            ((Form)form).WindowState = state;
        }
        internal static DialogResult ShowMessage(object text)
        {
            // Blocks until the user closes the box, then returns the button pressed.
            return MessageBox.Show((string)text);
        }
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }
        internal static DialogResult ShowDialogForm(object form)
        {
            // Modal. A form closed after ShowDialog is hidden rather than disposed, so the caller
            // must dispose it, for example through DisposeObject.
            return ((Form)form).ShowDialog();
        }
        internal static void SetBeginDate(object dateInterval, DateTime value)
        {
            ((Common.DateInterval)dateInterval)._BeginDate = value;
        }
        internal static void SetEndDate(object dateInterval, DateTime value)
        {
            ((Common.DateInterval)dateInterval)._EndDate = value;
        }
        internal static DateTime GetBeginDate(object dateInterval)
        {
            return ((Common.DateInterval)dateInterval)._BeginDate;
        }
        internal static DateTime GetEndDate(object dateInterval)
        {
            return ((Common.DateInterval)dateInterval)._EndDate;
        }
        internal static void RefreshTree(object tree)
        {
            ((Common.GoodsTree)tree).Refresh_Tree();
        }
        internal static object GetSelectedNode(object tree)
        {
            // Returns null when no node is selected. GetLevel or GetTag called on that result then
            // throws NullReferenceException.
            return ((TreeView)tree).SelectedNode;
        }
        internal static int GetLevel(object node)
        {
            // Root nodes are level 0, their children level 1, and so on.
            return ((TreeNode)node).Level;
        }
        internal static object GetTag(object node)
        {
            return ((TreeNode)node).Tag;
        }
        internal static void SetDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }
        internal static object GetText(object control)
        {
            return ((Control)control).Text;
        }
        internal static void SetText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }
        internal static void SetVisible(object control, bool visible)
        {
            ((Control)control).Visible = visible;
        }
        internal static bool IsChecked(object radioButton)
        {
            return ((RadioButton)radioButton).Checked;
        }
        internal static void SetProgressMaximum(object progressBar, int maximum)
        {
            ((ProgressBar)progressBar).Maximum = maximum;
        }
        internal static void SetProgressStep(object progressBar, int step)
        {
            ((ProgressBar)progressBar).Step = step;
        }
        /// <summary>
        /// The value must lie between the bar's Minimum and Maximum, or ArgumentOutOfRangeException
        /// is thrown.
        /// </summary>
        internal static void SetProgressValue(object progressBar, int value)
        {
            ((ProgressBar)progressBar).Value = value;
        }
        internal static void PerformStep(object progressBar)
        {
            ((ProgressBar)progressBar).PerformStep();
        }
        internal static object GetWaitCursor()
        {
            return Cursors.WaitCursor;
        }
        internal static object GetDefaultCursor()
        {
            return Cursors.Default;
        }
        internal static void SetCursor(object control, object cursor)
        {
            ((Control)control).Cursor = (Cursor)cursor;
        }
        #endregion

        #region 表格
        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }
        internal static object GetColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }
        internal static void RemoveColumn(object columns, object name)
        {
            ((DataGridViewColumnCollection)columns).Remove((string)name);
        }
        internal static object GetColumn(object columns, object name)
        {
            // Returns null for an unknown name, so SetHeaderText on that result throws
            // NullReferenceException.
            return ((DataGridViewColumnCollection)columns)[(string)name];
        }
        internal static void SetHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }
        internal static void AddSpanHeader(object grid, int column, int count, object text)
        {
            ((Frame.DataGridViewEx)grid).AddSpanHeader(column, count, (string)text);
        }
        internal static void SetDataSource(object grid, object dataSource)
        {
            ((DataGridView)grid).DataSource = dataSource;
        }
        internal static object GetRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }
        internal static int GetRowCount(object rows)
        {
            // Counts rows in a DataGridViewRowCollection. While AllowUserToAddRows is true this
            // includes the blank new row, so 5 data rows give 6.
            return ((DataGridViewRowCollection)rows).Count;
        }
        internal static int GetGridRowCount(object grid)
        {
            // Same count as GetRowCount, read from the grid itself, so the new-row entry is
            // included here too.
            return ((DataGridView)grid).RowCount;
        }
        internal static object GetRow(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }
        internal static bool IsNewRow(object row)
        {
            // True only for the blank row shown while AllowUserToAddRows is true. Loops over data
            // rows test this to skip it.
            return ((DataGridViewRow)row).IsNewRow;
        }
        internal static object GetCurrentRow(object grid)
        {
            // Null when the grid has no current row, for example when it is empty.
            return ((DataGridView)grid).CurrentRow;
        }
        internal static object GetCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }
        internal static object GetCell(object cells, object name)
        {
            // Looks the cell up by column name, and an unknown name throws ArgumentException.
            return ((DataGridViewCellCollection)cells)[(string)name];
        }
        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }
        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }
        internal static void SetAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }
        internal static void SetAllowUserToDeleteRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = value;
        }
        #endregion

        #region 打印
        internal static void FillFromDataTable(object printForm, object table)
        {
            ((Common.Frm_PrintBase)printForm)._SetReportDataTable((DataTable)table);
        }
        internal static void SetControlValue(object printForm, object name, object value)
        {
            ((Common.Frm_PrintBase)printForm).set_控件赋值((string)name, (string)value);
        }
        #endregion

        #region 窗体设计
        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }
        internal static void DisposeFrame(object frame, bool disposing)
        {
            ((FrmQ_商品进销情况报表)frame).Dispose(disposing);
        }
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }
        internal static void SuspendPanelLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }
        internal static void BeginInit(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }
        internal static object GetPanel1(object splitContainer)
        {
            return ((SplitContainer)splitContainer).Panel1;
        }
        internal static object GetPanel2(object splitContainer)
        {
            return ((SplitContainer)splitContainer).Panel2;
        }
        internal static void SetSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }
        internal static void SetLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }
        internal static void SetAccessibleRole(object control, AccessibleRole role)
        {
            ((Control)control).AccessibleRole = role;
        }
        internal static void SetAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }
        internal static void SetName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }
        internal static void SetTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }
        internal static void SetAllowDrop(object control, bool value)
        {
            ((Control)control).AllowDrop = value;
        }
        internal static object GetPanelStyle(object panel)
        {
            return ((DevComponents.DotNetBar.PanelEx)panel).Style;
        }
        internal static void SetAlignment(object style, StringAlignment alignment)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Alignment = alignment;
        }
        internal static object GetBackColor1(object style)
        {
            // Returns the style's ColorEx, which SetColor or SetColorSchemePart then changes in
            // place through the same reference.
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor1;
        }
        internal static object GetBackColor2(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor2;
        }
        internal static object GetBorderColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BorderColor;
        }
        internal static object GetForeColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).ForeColor;
        }
        internal static void SetGradientAngle(object style, int angle)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).GradientAngle = angle;
        }
        internal static Color GetWhite()
        {
            return Color.White;
        }
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            // Alpha is fixed at 255, and each component outside 0 to 255 throws ArgumentException.
            // FromArgb(255, 255, 255) draws like GetWhite, yet compares unequal to Color.White
            // because only the latter is a named colour.
            return Color.FromArgb(red, green, blue);
        }
        internal static void SetColor(object colorEx, Color color)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).Color = color;
        }
        internal static void SetColorSchemePart(object colorEx, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).ColorSchemePart = part;
        }
        internal static void SetDgvUsing(object toolButton, object grid)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).dgv_Using = (DataGridView)grid;
        }
        internal static void SetExcelCaption(object toolButton, object caption)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).ExcelCaption = (string)caption;
        }
        internal static void SetToExcelAndPrint(object toolButton, bool value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).isToExcelAndPrint = value;
        }
        internal static void SetMenuLocation(object toolButton, ToolStripDropDownDirection direction)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).menuLocation = direction;
        }
        internal static void SetNoShowColumns(object toolButton, object columns)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).NoShowColumns = (string)columns;
        }
        internal static void SetTheEndText(object toolButton, object text)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).TheEndText = (string)text;
        }
        internal static void SetTheHeaderText(object toolButton, object text)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).TheHeaderText = (string)text;
        }
        #endregion
    }
}
