/*
 * Static pass-through helpers for the customer payment dialog, grouped by region: business-data
 * lookups, control and grid access, ADO.NET table access, enumeration, decimal arithmetic and
 * comparison, and layout setup. Each helper makes one call or reads or writes one property, and
 * returns the result unchanged. Being static, they keep no state, and nothing here fixes an order
 * of calls. Each helper dereferences its argument directly, so passing null to an instance-based
 * helper throws NullReferenceException rather than returning a default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace Finance
{
    public partial class FrmD_CustomerPay : FrmBaseDialog
    {
        #region 业务数据
        //资产分类
        internal static object QueryAllZiChan()
        {
            // The asset categories come back typed as object, so callers must cast them before
            // use, for example before binding them to a combo box.
            return Parameters.biz_Finance_ZiChan.QueryAll();
        }

        //优惠上限
        internal static decimal GetMaxYouHuiJinE(string name)
        {
            // Looks up the discount ceiling for the operator given by name; what comes back for an
            // unknown name depends on biz_Operator.
            return Parameters.biz_Operator.GetMaxYouHuiJinE(name);
        }

        //经营分类ID
        internal static int GetJingYingID(Common.Type_JingYing type)
        {
            // Turns a Common.Type_JingYing value into its numeric ID through the shared CommonBiz
            // lookup, so no ID is hard-coded here.
            return Common.CommonBiz.get_经营分类ID(type);
        }

        //权限
        internal static bool HaveRight(Parameters.os_Right right, string item, string action)
        {
            // The caller supplies the rights object, so checking a different set of rights only
            // means passing a different os_Right.
            return right.HaveRight(item, action);
        }

        /// <summary>
        /// This and the next three helpers only read one field of the customer object; a null
        /// customer throws.
        /// </summary>
        internal static string GetCustomerName(Parameters.o_Customer customer)
        {
            return customer.顾客名称;
        }

        internal static int GetDefaultZiChanID(Parameters.o_Customer customer)
        {
            return customer.默认资产分类ID;
        }

        internal static int GetCustomerID(Parameters.o_Customer customer)
        {
            return customer.顾客ID;
        }

        internal static decimal GetYuShouKuan(Parameters.o_Customer customer)
        {
            return customer.预收款;
        }

        internal static int GetZiChanID(Parameters.o_Finance_ZiChan ziChan)
        {
            return ziChan.资产分类ID;
        }

        /// <summary>
        /// The asset type is returned as object, so comparing it needs a cast or Equals, not
        /// reference equality.
        /// </summary>
        internal static object GetZiChanType(Parameters.o_Finance_ZiChan ziChan)
        {
            return ziChan.资产类别;
        }

        //发票信息
        internal static object SelectPiaoInfoByCond(Parameters.db_Piao_Out piao, string cond)
        {
            // The condition string reaches SelectPiaoInfoByCond unchanged and is not checked here.
            return piao.SelectPiaoInfoByCond(cond);
        }

        /// <summary>
        /// ToArray copies the list into a new array, so adding to or removing from the list
        /// afterwards does not change the returned array.
        /// </summary>
        internal static Parameters.stru_单票付款信息[] ToPayInfoArray(List<Parameters.stru_单票付款信息> list)
        {
            return list.ToArray();
        }

        internal static decimal GetSumFromGrid(DataGridView dgv, string keyColumn, string sumColumn)
        {
            // Column names are passed as given to CommFun.GetSumFrom_Dgv, which does the summing.
            return CommFun.GetSumFrom_Dgv(dgv, keyColumn, sumColumn);
        }
        #endregion

        #region 控件
        internal static DialogResult ShowMessage(string text)
        {
            // With no buttons given, MessageBox shows only OK and returns DialogResult.OK when
            // closed.
            return MessageBox.Show(text);
        }

        internal static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons)
        {
            // The return value tells which button was pressed; with MessageBoxButtons.YesNo,
            // callers compare it with DialogResult.Yes.
            return MessageBox.Show(text, caption, buttons);
        }

        internal static void SetComboOption(Common.MyComboBox combox, string option)
        {
            combox.option = option;
        }

        internal static void RefreshComboData(Common.MyComboBox combox)
        {
            combox.refresh_data();
        }

        internal static DateTime GetNow()
        {
            // Each call reads the local clock again, so two calls in one operation can return
            // different times.
            return DateTime.Now;
        }

        internal static void SetText(Control control, string text)
        {
            control.Text = text;
        }

        internal static string GetText(Control control)
        {
            return control.Text;
        }

        internal static void SetEnabled(Control control, bool enabled)
        {
            control.Enabled = enabled;
        }

        internal static void SetVisible(Control control, bool visible)
        {
            control.Visible = visible;
        }

        internal static void SetSelectedValue(ListControl control, object value)
        {
            control.SelectedValue = value;
        }

        internal static object GetSelectedValue(ListControl control)
        {
            return control.SelectedValue;
        }

        internal static bool FocusControl(Control control)
        {
            // Focus returns false when the control cannot take focus, for example when it is
            // hidden or disabled.
            return control.Focus();
        }

        internal static void SelectControl(Control control)
        {
            control.Select();
        }

        internal static bool IsChecked(CheckBox checkBox)
        {
            return checkBox.Checked;
        }

        internal static DateTime GetDateValue(DevComponents.Editors.DateTimeAdv.DateTimeInput input)
        {
            return input.Value;
        }

        internal static void SetDialogResult(Form form, DialogResult result)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it and makes ShowDialog
            // return this value.
            form.DialogResult = result;
        }

        internal static DialogResult ShowDialogForm(Form form)
        {
            // ShowDialog blocks until the form closes and returns the DialogResult that closed it.
            return form.ShowDialog();
        }

        internal static Keys GetKeyCode(KeyEventArgs e)
        {
            return e.KeyCode;
        }

        internal static void PerformButtonClick(DevComponents.DotNetBar.PopupItemControl button)
        {
            // PerformClick raises the button's Click event as if the user had clicked it.
            button.PerformClick();
        }

        internal static void DisposeDialog(FrmD_CustomerPay form, bool disposing)
        {
            // Dispose(bool) is protected, and this helper can call it only because it sits inside
            // the class; passing true also releases managed resources.
            form.Dispose(disposing);
        }
        #endregion

        #region 表格
        internal static void SetAutoGenerateColumns(DataGridView dgv, bool value)
        {
            // With false, only the designer-defined columns are shown once DataSource is set, and
            // unmatched source columns are not added.
            dgv.AutoGenerateColumns = value;
        }

        internal static int GetRowCount(DataGridView dgv)
        {
            // RowCount counts the blank new-row placeholder when AllowUserToAddRows is on, so it
            // can be one more than the number of data rows.
            return dgv.RowCount;
        }

        internal static DataGridViewRowCollection GetRows(DataGridView dgv)
        {
            return dgv.Rows;
        }

        internal static DataGridViewCellCollection GetCells(DataGridViewRow row)
        {
            return row.Cells;
        }

        internal static DataGridViewCell GetCell(DataGridViewCellCollection cells, string columnName)
        {
            // The string indexer throws ArgumentException when no column has that name.
            return cells[columnName];
        }

        internal static object GetCellValue(DataGridViewCell cell)
        {
            // An empty cell may hold null or DBNull.Value, so callers converting the value must
            // handle both.
            return cell.Value;
        }

        internal static void SetCellValue(DataGridViewCell cell, object value)
        {
            cell.Value = value;
        }

        internal static int GetBandIndex(DataGridViewBand band)
        {
            // Index is -1 for a band that is not in a DataGridView.
            return band.Index;
        }

        internal static DataGridViewRow GetRow(DataGridViewRowCollection rows, int index)
        {
            return rows[index];
        }

        internal static int GetGridRowCount(DataGridViewRowCollection rows)
        {
            return rows.Count;
        }

        internal static void ClearRows(DataGridViewRowCollection rows)
        {
            // Clearing rows throws InvalidOperationException while the grid is bound to a
            // DataSource.
            rows.Clear();
        }

        internal static void SetCurrentCell(DataGridView dgv, DataGridViewCell cell)
        {
            // Assigning null removes the current cell; assigning a cell in a hidden row or column
            // throws.
            dgv.CurrentCell = cell;
        }

        internal static DataGridViewCell GetCurrentCell(DataGridView dgv)
        {
            // Returns null when the grid has no current cell, for example when it is empty.
            return dgv.CurrentCell;
        }

        internal static void SetCellSelected(DataGridViewCell cell, bool selected)
        {
            cell.Selected = selected;
        }

        internal static int GetCellRowIndex(DataGridViewCell cell)
        {
            return cell.RowIndex;
        }

        internal static DataGridViewRow GetCurrentRow(DataGridView dgv)
        {
            // Also null when there is no current cell.
            return dgv.CurrentRow;
        }

        internal static DataGridViewColumnCollection GetColumns(DataGridView dgv)
        {
            return dgv.Columns;
        }

        internal static DataGridViewColumn GetColumn(DataGridViewColumnCollection columns, int index)
        {
            return columns[index];
        }

        internal static string GetColumnName(DataGridViewColumn column)
        {
            return column.Name;
        }

        /// <summary>
        /// ColumnIndex is -1 when the event comes from the row header.
        /// </summary>
        internal static int GetColumnIndex(DataGridViewCellEventArgs e)
        {
            return e.ColumnIndex;
        }

        internal static void SetDataSource(DataGridView dgv, object dataSource)
        {
            // Assigning a new source rebinds the grid and replaces its rows; with
            // AutoGenerateColumns on, it may also add columns.
            dgv.DataSource = dataSource;
        }

        internal static object GetDataSource(DataGridView dgv)
        {
            return dgv.DataSource;
        }
        #endregion

        #region 数据表
        internal static DataTableCollection GetTables(DataSet ds)
        {
            return ds.Tables;
        }

        internal static DataTable GetTable(DataTableCollection tables, int index)
        {
            return tables[index];
        }

        internal static DataRowCollection GetDataRows(DataTable table)
        {
            return table.Rows;
        }

        /// <summary>
        /// Works for both table and row collections, since both derive from
        /// InternalDataCollectionBase.
        /// </summary>
        internal static int GetCollectionCount(InternalDataCollectionBase collection)
        {
            return collection.Count;
        }

        internal static IEnumerator GetDataEnumerator(InternalDataCollectionBase collection)
        {
            return collection.GetEnumerator();
        }

        internal static object GetRowValue(DataRow row, string columnName)
        {
            // A null field comes back as DBNull.Value, not null; a missing column name throws
            // ArgumentException.
            return row[columnName];
        }

        internal static void SetRowValue(DataRow row, string columnName, object value)
        {
            // Writing a value to an Unchanged row changes its RowState to Modified.
            row[columnName] = value;
        }

        internal static DataRow GetDataRow(DataRowCollection rows, int index)
        {
            return rows[index];
        }

        internal static DataView GetDefaultView(DataTable table)
        {
            return table.DefaultView;
        }

        internal static void SetSort(DataView view, string sort)
        {
            // The sort string uses column names with ASC or DESC, for example "ColA DESC, ColB"
            // sorts ColA descending and then ColB ascending.
            view.Sort = sort;
        }

        internal static DataTable ViewToTable(DataView view)
        {
            // ToTable builds a new table from the view's rows in their current sort order; edits
            // to it do not reach the source table.
            return view.ToTable();
        }
        #endregion

        #region 枚举
        /// <summary>
        /// The enumerator helpers follow the IEnumerator protocol: call MoveNext first, read
        /// Current only while MoveNext last returned true, and dispose the enumerator afterwards
        /// when it implements IDisposable.
        /// </summary>
        internal static IEnumerator GetEnumerator(IEnumerable collection)
        {
            return collection.GetEnumerator();
        }

        internal static object GetCurrent(IEnumerator enumerator)
        {
            return enumerator.Current;
        }

        internal static bool MoveNext(IEnumerator enumerator)
        {
            return enumerator.MoveNext();
        }

        internal static void DisposeObject(IDisposable obj)
        {
            obj.Dispose();
        }
        #endregion

        #region 计算与转换
        internal static decimal StrToDecimal(string text)
        {
            // Converts through the shared DataType helper, while ParseDecimal below calls
            // decimal.Parse directly.
            return DataType.strToDecimal(text);
        }

        internal static int StrToInt(string text)
        {
            return DataType.strToInt(text);
        }

        internal static int IntFromObj(object value)
        {
            return DataType.int_from_obj(value);
        }

        internal static decimal ParseDecimal(string text)
        {
            // decimal.Parse uses the current culture, throws FormatException on text such as
            // "abc", and throws ArgumentNullException on null.
            return decimal.Parse(text);
        }

        internal static DateTime ToDateTime(string text)
        {
            // Convert.ToDateTime returns DateTime.MinValue for null and throws FormatException for
            // text that is not a date.
            return Convert.ToDateTime(text);
        }

        internal static string TrimText(string text)
        {
            // Trim removes leading and trailing whitespace, so " 12.5 " becomes "12.5"; a null
            // string throws.
            return text.Trim();
        }

        internal static string GetExceptionMessage(Exception ex)
        {
            return ex.Message;
        }

        internal static string ConcatStrings(string[] values)
        {
            // string.Concat treats null elements as empty strings, so {"a", null, "b"} gives "ab".
            return string.Concat(values);
        }

        internal static string ConcatStrings(string first, string second, string third)
        {
            return string.Concat(first, second, third);
        }

        internal static bool StringEquals(string first, string second)
        {
            // String == compares ordinally and is case-sensitive; two nulls compare equal.
            return first == second;
        }

        internal static bool StringNotEquals(string first, string second)
        {
            return first != second;
        }

        /// <summary>
        /// Decimal comparisons are exact for base-ten amounts: 0.1m + 0.2m == 0.3m is true, unlike
        /// with double.
        /// </summary>
        internal static bool NotEqual(decimal first, decimal second)
        {
            return first != second;
        }

        internal static bool Equal(decimal first, decimal second)
        {
            return first == second;
        }

        internal static bool LessThan(decimal first, decimal second)
        {
            return first < second;
        }

        internal static bool LessOrEqual(decimal first, decimal second)
        {
            return first <= second;
        }

        internal static bool GreaterThan(decimal first, decimal second)
        {
            return first > second;
        }

        internal static bool GreaterOrEqual(decimal first, decimal second)
        {
            return first >= second;
        }

        internal static decimal Add(decimal first, decimal second)
        {
            // Decimal addition throws OverflowException instead of wrapping when the result leaves
            // decimal's range.
            return first + second;
        }

        internal static decimal Subtract(decimal first, decimal second)
        {
            return first - second;
        }

        internal static decimal AbsValue(decimal value)
        {
            // Math.Abs on a decimal keeps scale and never throws: -12.50m becomes 12.50m.
            return Math.Abs(value);
        }

        internal static decimal Negate(decimal value)
        {
            return -value;
        }
        #endregion

        #region 布局
        internal static void SuspendControlLayout(Control control)
        {
            // SuspendLayout calls nest, and layout stays paused until ResumeLayout is called on
            // the same control as many times.
            control.SuspendLayout();
        }

        internal static void PauseControlLayout(Control control)
        {
            // Makes the same SuspendLayout call as SuspendControlLayout.
            control.SuspendLayout();
        }

        internal static void BeginInitComponent(ISupportInitialize component)
        {
            // BeginInit must be followed by EndInit on the same component before it behaves
            // normally.
            component.BeginInit();
        }

        internal static void SetFont(Control control, Font font)
        {
            control.Font = font;
        }

        internal static void SetButtonDialogResult(DevComponents.DotNetBar.ButtonX button, DialogResult result)
        {
            button.DialogResult = result;
        }

        internal static void AddClickHandler(Control control, EventHandler handler)
        {
            // Each call adds one more handler, so calling it twice with the same handler runs it
            // twice per click.
            control.Click += handler;
        }

        internal static Control.ControlCollection GetControls(Control control)
        {
            return control.Controls;
        }

        internal static void AddControl(Control.ControlCollection controls, Control control)
        {
            // Adding a control that already has a parent moves it to this collection.
            controls.Add(control);
        }

        internal static void SetLocation(Control control, Point location)
        {
            control.Location = location;
        }

        internal static void SetSize(Control control, Size size)
        {
            control.Size = size;
        }

        internal static void SetTabIndex(Control control, int tabIndex)
        {
            control.TabIndex = tabIndex;
        }

        internal static void SetChildIndex(Control.ControlCollection controls, Control control, int index)
        {
            // Index 0 puts the control at the top of the z-order, in front of its siblings.
            controls.SetChildIndex(control, index);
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

        internal static DevComponents.DotNetBar.ColorEx GetBackColor2(DevComponents.DotNetBar.ItemStyle style)
        {
            return style.BackColor2;
        }

        /// <summary>
        /// Supplies Color.White for use with SetColor on the panel style's back colors.
        /// </summary>
        internal static Color GetWhite()
        {
            return Color.White;
        }

        internal static void SetColor(DevComponents.DotNetBar.ColorEx colorEx, Color color)
        {
            colorEx.Color = color;
        }
        #endregion
    }
}
