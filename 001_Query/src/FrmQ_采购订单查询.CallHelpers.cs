/*
 * Internal static one-line wrappers, each forwarding to a single member. They cover access rights,
 * grid columns, rows and cells, list and text controls, date intervals, query and data-layer
 * calls, string joins, decimal arithmetic, message boxes, printing, and layout and style setup.
 * None of them keeps state, checks arguments or catches exceptions, so a null argument or a
 * failing call reaches the caller unchanged. They impose no call order; any order the form needs
 * comes from the calling code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using Frame.MyControls;
using Parameters;

namespace Query
{
	/// <summary>
	/// 采购订单查询
	/// </summary>
	public partial class FrmQ_采购订单查询 : FrmBaseFrame
	{
		internal static bool HasRight(os_Right right, string module, string operation)
		{
			return right.HaveRight(module, operation);
		}

		internal static DataGridViewColumnCollection GetColumns(DataGridView dgv)
		{
			return dgv.Columns;
		}

		/// <summary>
		/// The string indexer of a column collection returns null when no column has that name, so
		/// a caller that goes on to SetBandVisible with the result fails with a
		/// NullReferenceException.
		/// </summary>
		internal static DataGridViewColumn GetColumn(DataGridViewColumnCollection columns, string name)
		{
			return columns[name];
		}

		internal static void SetBandVisible(DataGridViewBand band, bool visible)
		{
			band.Visible = visible;
		}

		internal static string GetNoShowColumns(dgvToolButton button)
		{
			return button.NoShowColumns;
		}

		/// <summary>
		/// string.Concat treats a null argument as empty, so Concat2(null, "a") gives "a" rather
		/// than throwing; the same holds for Concat3, Concat4 and ConcatStrings.
		/// </summary>
		internal static string Concat2(string first, string second)
		{
			return string.Concat(first, second);
		}

		internal static void SetNoShowColumns(dgvToolButton button, string columns)
		{
			button.NoShowColumns = columns;
		}

		/// <summary>
		/// Unlike GetColumn, removing a name that is not in the collection throws an
		/// ArgumentException rather than doing nothing.
		/// </summary>
		internal static void RemoveColumn(DataGridViewColumnCollection columns, string name)
		{
			columns.Remove(name);
		}

		/// <summary>
		/// An index of -1 clears the selection; any other value outside the item range throws an
		/// ArgumentOutOfRangeException.
		/// </summary>
		internal static void SetSelectedIndex(ListControl list, int index)
		{
			list.SelectedIndex = index;
		}

		internal static void SetText(Control control, string text)
		{
			control.Text = text;
		}

		internal static void SetEnabled(Control control, bool enabled)
		{
			control.Enabled = enabled;
		}

		/// <summary>
		/// Setting SelectedValue on a ListControl whose ValueMember is empty throws an
		/// InvalidOperationException, so the list must be bound before this is called.
		/// </summary>
		internal static void SetSelectedValue(ListControl list, object value)
		{
			list.SelectedValue = value;
		}

		/// <summary>
		/// With false, assigning a DataSource later binds only to columns already defined on the
		/// grid and adds no new ones.
		/// </summary>
		internal static void SetAutoGenerateColumns(DataGridView dgv, bool autoGenerate)
		{
			dgv.AutoGenerateColumns = autoGenerate;
		}

		/// <summary>
		/// Returns local time, not UTC, so a date range built from it follows the machine's time
		/// zone.
		/// </summary>
		internal static DateTime GetNow()
		{
			return DateTime.Now;
		}

		/// <summary>
		/// Convert.ToDateTime returns DateTime.MinValue for a null string and throws a
		/// FormatException for text it cannot parse, such as an empty text box.
		/// </summary>
		internal static DateTime ToDateTime(string text)
		{
			return Convert.ToDateTime(text);
		}

		internal static void SetBeginDate(DateInterval interval, DateTime date)
		{
			interval._BeginDate = date;
		}

		internal static void SetEndDate(DateInterval interval, DateTime date)
		{
			interval._EndDate = date;
		}

		internal static void RefreshAllColumns(MagicQuery query)
		{
			query.refresh_Dgv所有列();
		}

		internal static DataSet SelectPiaoInfo(db_Piao_In_Order db, string cond)
		{
			return db.SelectPiaoInfoByCond(cond);
		}

		internal static DataTableCollection GetTables(DataSet dataSet)
		{
			return dataSet.Tables;
		}

		/// <summary>
		/// Index 0 is the first table; an index past the last table throws rather than returning
		/// null.
		/// </summary>
		internal static DataTable GetTable(DataTableCollection tables, int index)
		{
			return tables[index];
		}

		internal static void SetDataSource(DataGridView dgv, object dataSource)
		{
			dgv.DataSource = dataSource;
		}

		/// <summary>
		/// RowCount includes the new-row placeholder when AllowUserToAddRows is true, so an empty
		/// grid that allows adding reports 1.
		/// </summary>
		internal static int GetRowCount(DataGridView dgv)
		{
			return dgv.RowCount;
		}

		internal static decimal GetColumnSum(DataGridView dgv, string column, string format)
		{
			return CommFun.GetSumFrom_Dgv(dgv, column, format);
		}

		/// <summary>
		/// Joins in array order with no separator; null elements count as empty strings.
		/// </summary>
		internal static string ConcatStrings(string[] parts)
		{
			return string.Concat(parts);
		}

		internal static DateTime GetBeginDate(DateInterval interval)
		{
			return interval._BeginDate;
		}

		internal static DateTime GetEndDate(DateInterval interval)
		{
			return interval._EndDate;
		}

		internal static string Concat4(string first, string second, string third, string fourth)
		{
			return string.Concat(first, second, third, fourth);
		}

		internal static void SetHeaderText(dgvToolButton button, string text)
		{
			button.TheHeaderText = text;
		}

		internal static string GetText(Control control)
		{
			return control.Text;
		}

		internal static void SetEndText(dgvToolButton button, string text)
		{
			button.TheEndText = text;
		}

		internal static object GetSelectedItem(ComboBox comboBox)
		{
			return comboBox.SelectedItem;
		}

		/// <summary>
		/// Uses ordinal, case-sensitive value equality, so "a" and "A" differ and two nulls do not.
		/// </summary>
		internal static bool StringsDiffer(string first, string second)
		{
			return first != second;
		}

		internal static string Concat3(string first, string second, string third)
		{
			return string.Concat(first, second, third);
		}

		internal static bool IsChecked(CheckBox checkBox)
		{
			return checkBox.Checked;
		}

		/// <summary>
		/// Throws a NullReferenceException on null input; on "  x  " it returns "x".
		/// </summary>
		internal static string TrimText(string text)
		{
			return text.Trim();
		}

		internal static int GetSupplierId(o_Supplier supplier)
		{
			return supplier.供应商ID;
		}

		internal static object GetAllPiaoIds(string cond, string piaoType)
		{
			return biz_Soldalix_In_Order.GetAllPiaoIDByCond(cond, piaoType);
		}

		internal static object GetSelectedValue(ListControl list)
		{
			return list.SelectedValue;
		}

		internal static int ToInt(object value)
		{
			return DataType.int_from_obj(value);
		}

		/// <summary>
		/// Each object is turned into text with ToString and a null becomes empty, so
		/// ConcatObjects3("id=", 5, null) gives "id=5".
		/// </summary>
		internal static string ConcatObjects3(object first, object second, object third)
		{
			return string.Concat(first, second, third);
		}

		internal static string GetWhere(MagicQuery query)
		{
			return query.getWhere();
		}

		/// <summary>
		/// CurrentRow is null when the grid has no current cell, for example after binding an empty
		/// table.
		/// </summary>
		internal static DataGridViewRow GetCurrentRow(DataGridView dgv)
		{
			return dgv.CurrentRow;
		}

		internal static DataGridViewCellCollection GetCells(DataGridViewRow row)
		{
			return row.Cells;
		}

		/// <summary>
		/// The string indexer throws an ArgumentException when the grid has no column of that name,
		/// unlike the column lookup above, which returns null.
		/// </summary>
		internal static DataGridViewCell GetCell(DataGridViewCellCollection cells, string name)
		{
			return cells[name];
		}

		internal static object GetCellValue(DataGridViewCell cell)
		{
			return cell.Value;
		}

		internal static DataSet SelectSoldalixInfo(db_Soldalix_In_Order db, string piaoId)
		{
			return db.SelectSoldalixInfoByPiaoID(piaoId);
		}

		internal static DataSet SelectPiaoSoldalix(db_Piao_In_Order db, string cond)
		{
			return db.selectPiaoSoldalixByCond(cond);
		}

		internal static DataGridViewRowCollection GetRows(DataGridView dgv)
		{
			return dgv.Rows;
		}

		/// <summary>
		/// Throws an ArgumentOutOfRangeException for an index at or past the row count.
		/// </summary>
		internal static DataGridViewRow GetRow(DataGridViewRowCollection rows, int index)
		{
			return rows[index];
		}

		internal static decimal ToDecimal(string text)
		{
			return DataType.strToDecimal(text);
		}

		/// <summary>
		/// Decimal arithmetic is always checked, so a product beyond decimal's range throws an
		/// OverflowException instead of wrapping; Add behaves the same way.
		/// </summary>
		internal static decimal Multiply(decimal first, decimal second)
		{
			return first * second;
		}

		internal static decimal Add(decimal first, decimal second)
		{
			return first + second;
		}

		/// <summary>
		/// Counts the same rows as GetRowCount, including any new-row placeholder.
		/// </summary>
		internal static int GetRowsCount(DataGridViewRowCollection rows)
		{
			return rows.Count;
		}

		internal static string ConcatObjects(object[] parts)
		{
			return string.Concat(parts);
		}

		/// <summary>
		/// Blocks until the dialog closes, and closing it does not dispose the form, so the caller
		/// still owns it and can release it with DisposeObject.
		/// </summary>
		internal static DialogResult ShowDialogOf(Form form)
		{
			return form.ShowDialog();
		}

		internal static string GetSupplierName(o_Supplier supplier)
		{
			return supplier.名称;
		}

		internal static string FilterSpecialChars(string text)
		{
			return CommonBiz.To_过滤特殊字符(text);
		}

		internal static string ConcatObjects2(object first, object second)
		{
			return string.Concat(first, second);
		}

		internal static object QueryOrders(string cond)
		{
			return biz_Piao_In_Order.Query_oByCond(cond);
		}

		/// <summary>
		/// Shows a modal box and returns whichever button the user pressed, such as
		/// DialogResult.Yes for a Yes/No prompt.
		/// </summary>
		internal static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(text, caption, buttons, icon);
		}

		internal static void PrintOrder(int orderId)
		{
			ToPrint.print_采购订单打印(orderId);
		}

		internal static void DisposeObject(IDisposable disposable)
		{
			disposable.Dispose();
		}

		internal static Type TypeFromHandle(RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}

		/// <summary>
		/// Has the same body as SuspendChildLayout; both only take effect if a matching
		/// ResumeLayout runs on the same control.
		/// </summary>
		internal static void SuspendControlLayout(Control control)
		{
			control.SuspendLayout();
		}

		/// <summary>
		/// Has to be balanced by a later EndInit on the same component, or the component stays in
		/// its initialising state.
		/// </summary>
		internal static void BeginInitOf(ISupportInitialize component)
		{
			component.BeginInit();
		}

		internal static void SuspendChildLayout(Control control)
		{
			control.SuspendLayout();
		}

		internal static void SetSize(Control control, Size size)
		{
			control.Size = size;
		}

		internal static DevComponents.DotNetBar.ItemStyle GetPanelStyle(DevComponents.DotNetBar.PanelEx panel)
		{
			return panel.Style;
		}

		internal static void SetStyleAlignment(DevComponents.DotNetBar.ItemStyle style, StringAlignment alignment)
		{
			style.Alignment = alignment;
		}

		internal static DevComponents.DotNetBar.ColorEx GetBackColor1(DevComponents.DotNetBar.ItemStyle style)
		{
			return style.BackColor1;
		}

		internal static Color GetWhite()
		{
			return Color.White;
		}

		internal static void SetColor(DevComponents.DotNetBar.ColorEx colorEx, Color color)
		{
			colorEx.Color = color;
		}

		internal static DevComponents.DotNetBar.ColorEx GetBackColor2(DevComponents.DotNetBar.ItemStyle style)
		{
			return style.BackColor2;
		}

		/// <summary>
		/// Alpha is fixed at 255, and any channel outside 0 to 255 throws an ArgumentException.
		/// </summary>
		internal static Color ColorFromRgb(int red, int green, int blue)
		{
			return Color.FromArgb(red, green, blue);
		}

		internal static DevComponents.DotNetBar.ColorEx GetBorderColor(DevComponents.DotNetBar.ItemStyle style)
		{
			return style.BorderColor;
		}

		internal static void SetColorSchemePart(DevComponents.DotNetBar.ColorEx colorEx, DevComponents.DotNetBar.eColorSchemePart part)
		{
			colorEx.ColorSchemePart = part;
		}

		internal static DevComponents.DotNetBar.ColorEx GetForeColor(DevComponents.DotNetBar.ItemStyle style)
		{
			return style.ForeColor;
		}

		internal static void SetGradientAngle(DevComponents.DotNetBar.ItemStyle style, int angle)
		{
			style.GradientAngle = angle;
		}

		internal static void SetLocation(Control control, Point location)
		{
			control.Location = location;
		}

		internal static Control.ControlCollection GetControls(Control control)
		{
			return control.Controls;
		}

		/// <summary>
		/// Adding a control that already belongs to another parent moves it to this collection.
		/// </summary>
		internal static void AddControl(Control.ControlCollection controls, Control control)
		{
			controls.Add(control);
		}

		internal static DevComponents.DotNetBar.ElementStyle GetBorder(DevComponents.DotNetBar.Controls.TextBoxX textBox)
		{
			return textBox.Border;
		}

		internal static void SetStyleClass(DevComponents.DotNetBar.ElementStyle style, string styleClass)
		{
			style.Class = styleClass;
		}

		internal static void SetFocusHighlight(DevComponents.DotNetBar.Controls.TextBoxX textBox, bool enabled)
		{
			textBox.FocusHighlightEnabled = enabled;
		}

		internal static void SetImeMode(Control control, ImeMode mode)
		{
			control.ImeMode = mode;
		}

		internal static void SetName(Control control, string name)
		{
			control.Name = name;
		}

		internal static void SetTabIndex(Control control, int index)
		{
			control.TabIndex = index;
		}

		/// <summary>
		/// Handlers accumulate, so attaching the same handler twice makes it run twice per change.
		/// </summary>
		internal static void AddTextChanged(Control control, EventHandler handler)
		{
			control.TextChanged += handler;
		}

		internal static void SetAutoSize(Control control, bool autoSize)
		{
			control.AutoSize = autoSize;
		}

		/// <summary>
		/// A child control accepts a transparent BackColor only when its style allows it; otherwise
		/// the setter throws an ArgumentException.
		/// </summary>
		internal static Color GetTransparent()
		{
			return Color.Transparent;
		}

		internal static void SetBackColor(Control control, Color color)
		{
			control.BackColor = color;
		}

		internal static void SetAccessibleRole(Control control, AccessibleRole role)
		{
			control.AccessibleRole = role;
		}

		/// <summary>
		/// Anchoring to opposite edges, such as Left and Right, makes the control stretch when its
		/// parent is resized.
		/// </summary>
		internal static void SetAnchor(Control control, AnchorStyles anchor)
		{
			control.Anchor = anchor;
		}

		internal static void SetDgvUsing(dgvToolButton button, DataGridView dgv)
		{
			button.dgv_Using = dgv;
		}

		internal static void SetExcelCaption(dgvToolButton button, string caption)
		{
			button.ExcelCaption = caption;
		}

		internal static void SetToExcelAndPrint(dgvToolButton button, bool enabled)
		{
			button.isToExcelAndPrint = enabled;
		}

		internal static void SetMenuLocation(dgvToolButton button, ToolStripDropDownDirection direction)
		{
			button.menuLocation = direction;
		}

		internal static void SetAllowUserToAddRows(DataGridView dgv, bool allow)
		{
			dgv.AllowUserToAddRows = allow;
		}

		internal static void SetAllowUserToDeleteRows(DataGridView dgv, bool allow)
		{
			dgv.AllowUserToDeleteRows = allow;
		}

		internal static void SetAllowUserToOrderColumns(DataGridView dgv, bool allow)
		{
			dgv.AllowUserToOrderColumns = allow;
		}

		internal static void SetCellStyleBackColor(DataGridViewCellStyle style, Color color)
		{
			style.BackColor = color;
		}

		/// <summary>
		/// The given style object is applied to every alternating row.
		/// </summary>
		internal static void SetAlternatingRowsStyle(DataGridView dgv, DataGridViewCellStyle style)
		{
			dgv.AlternatingRowsDefaultCellStyle = style;
		}

		internal static void SetCellStyleAlignment(DataGridViewCellStyle style, DataGridViewContentAlignment alignment)
		{
			style.Alignment = alignment;
		}
	}
}
