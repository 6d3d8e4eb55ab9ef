/*
 * Static one-step helpers for the single-goods flow report form. Each one casts its untyped
 * arguments to a concrete WinForms, ADO.NET, DotNetBar or application type and then does one thing
 * with them: reads or writes one property, calls one method, or compares two values. Callers hold
 * only `object` references and route every access through these helpers. A wrong argument type
 * therefore fails at the cast with an InvalidCastException. No helper keeps state, so the only
 * call order that matters is the one the wrapped APIs need, such as creating a DataRow, filling
 * it, then adding it.
 */
namespace Query
{
    using Common;

    using Frame;

    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Parameters;
    using DevComponents.DotNetBar.Controls;
    using System.Runtime.CompilerServices;
    using Frame.MyControls;
    using ColorEx = global::DevComponents.DotNetBar.ColorEx;
    using ItemStyle = global::DevComponents.DotNetBar.ItemStyle;
    using PanelEx = global::DevComponents.DotNetBar.PanelEx;

    public partial class FrmQ_单品流通表 : FrmBaseFrame
    {
        /// <summary>
        /// Forwards to a parameterless static call on another class and returns nothing. The method
        /// is static, so it needs no form instance and may run before one exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeModule()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.NdVF965zbGIUO();
        }

        /// <summary>
        /// Always yields true, whatever the state or input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue()
        {
            return true;
        }

        /// <summary>
        /// Always yields false; the counterpart of ReturnTrue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse()
        {
            return false;
        }

        /// <summary>
        /// Returns, unchanged and as object, the value the external lookup gives for the integer
        /// id. Callers must cast the result to whatever type they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceValue(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        /// <summary>
        /// Casts the rights object to os_Right and asks it whether the module and action strings
        /// are allowed. Passing anything other than strings for module or action fails at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HaveRight(object right, object module, object action)
        {
            return ((Parameters.os_Right)right).HaveRight((string)module, (string)action);
        }

        /// <summary>
        /// Setting this to false before binding a DataSource stops the grid from adding a column
        /// for every source field. The grid then keeps only the columns already defined on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        /// <summary>
        /// Casting a null text to string gives null. Control.Text treats null as an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// Returns the grid's live column collection, for use with GetGridColumn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// Looks up a column by its Name property, not by its header text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridColumn(object columns, object name)
        {
            return ((DataGridViewColumnCollection)columns)[(string)name];
        }

        /// <summary>
        /// DataGridViewBand is the base of both columns and rows, so this helper can hide either
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }

        /// <summary>
        /// Hands the column list string to the tool button unchanged. Its format is whatever
        /// dgvToolButton expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(object toolButton, object columns)
        {
            ((dgvToolButton)toolButton).NoShowColumns = (string)columns;
        }

        /// <summary>
        /// Uses the string == operator: an ordinal, case-sensitive value comparison. "A" vs "a"
        /// gives false, and two nulls compare equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// Returns the goods-selection window from CommonBiz as object, for SetSelectGoodsType and
        /// ShowFormDialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectGoodsWindow()
        {
            return Common.CommonBiz.GetWindows_SelectGoods();
        }

        /// <summary>
        /// Requires a FrmD_SelectGoodsX and calls its set_窗口功能类型 method with the enum value. A
        /// window of any other type throws at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectGoodsType(object window, Common.enum_选择商品类型 value)
        {
            ((Common.FrmD_SelectGoodsX)window).set_窗口功能类型(value);
        }

        /// <summary>
        /// Shows the form modally and blocks until it closes, then returns the DialogResult the
        /// form was closed with.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        /// <summary>
        /// The goods helpers from here on read one member of an o_Goods and return it boxed. A null
        /// goods object throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsName(object goods)
        {
            return ((Parameters.o_Goods)goods).品名;
        }

        /// <summary>
        /// Returns the goods object's 单位 member.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsUnit(object goods)
        {
            return ((Parameters.o_Goods)goods).单位;
        }

        /// <summary>
        /// Returns 副单位, read the same way as 单位.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsSubUnit(object goods)
        {
            return ((Parameters.o_Goods)goods).副单位;
        }

        /// <summary>
        /// Returns the 规格 member of the goods object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsSpec(object goods)
        {
            return ((Parameters.o_Goods)goods).规格;
        }

        /// <summary>
        /// Returns the 品牌 member of the goods object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsBrand(object goods)
        {
            return ((Parameters.o_Goods)goods).品牌;
        }

        /// <summary>
        /// Returns the 条码 member of the goods object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsBarCode(object goods)
        {
            return ((Parameters.o_Goods)goods).条码;
        }

        /// <summary>
        /// Raises the popup item's click as though the user had clicked it, so its Click handlers
        /// run synchronously inside this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformPopupItemClick(object item)
        {
            ((DevComponents.DotNetBar.PopupItemControl)item).PerformClick();
        }

        /// <summary>
        /// Returns 商品ID as an int. QueryGoodsById takes a string id instead, so the two are not
        /// directly interchangeable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGoodsId(object goods)
        {
            return ((Parameters.o_Goods)goods).商品ID;
        }

        /// <summary>
        /// Casts both parts to string before joining; string.Concat treats a null part as empty.
        /// ("AB", null) gives "AB".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatTwo(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// Reads CheckBox.Checked only. The three-state CheckState is not consulted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetChecked(object checkBox)
        {
            return ((CheckBox)checkBox).Checked;
        }

        /// <summary>
        /// Returns the control's Text as object, typically fed to TrimString or the concat helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Removes leading and trailing white space only. A null text throws NullReferenceException
        /// after the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// Joins four strings in order, each null counted as empty. ("a", null, "b", "c") gives
        /// "abc".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatFour(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        /// <summary>
        /// Inverse of StringEquals, with the same ordinal, case-sensitive rules.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// Returns the bound SelectedValue, which is null when nothing is selected or no
        /// ValueMember applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object listControl)
        {
            return ((ListControl)listControl).SelectedValue;
        }

        /// <summary>
        /// Casts to string and defers the integer conversion to Frame.DataType.strToInt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StrToInt(object text)
        {
            return Frame.DataType.strToInt((string)text);
        }

        /// <summary>
        /// Unlike ConcatTwo, takes any objects: it joins their ToString results, with null as
        /// empty. ("a", 5, null) gives "a5".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        /// <summary>
        /// Passes the condition string through to db_NowLib's stock-quantity query and returns its
        /// decimal result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal SelectStockQuantity(object nowLib, object condition)
        {
            return ((Parameters.db_NowLib)nowLib).SelectByCond_库存数量((string)condition);
        }

        /// <summary>
        /// Passes the goods id, condition string and integer mode straight to db_Piao_Change's
        /// single-goods report query and returns its result untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectSingleGoodsFlowReport(object piaoChange, int goodsId, object condition, int mode)
        {
            return ((Parameters.db_Piao_Change)piaoChange).Select_单品流通报表(goodsId, (string)condition, mode);
        }

        /// <summary>
        /// Returns the DataSet's table collection, for use with GetTable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        /// <summary>
        /// Picks a table by zero-based position. An index outside the collection throws rather than
        /// returning null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTable(object tables, int index)
        {
            return ((DataTableCollection)tables)[index];
        }

        /// <summary>
        /// Binding replaces any previous source. Whether columns are generated depends on the
        /// AutoGenerateColumns value set beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object grid, object source)
        {
            ((DataGridView)grid).DataSource = source;
        }

        /// <summary>
        /// Looks goods up by an id given as a string; the id is passed to biz_Goods.Query_oByID as
        /// is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoodsById(object id)
        {
            return Parameters.biz_Goods.Query_oByID((string)id);
        }

        /// <summary>
        /// Delegates to Frame.CommFun with the grid, a column name and a condition string, and
        /// returns the resulting decimal sum.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSumFromGrid(object grid, object column, object condition)
        {
            return Frame.CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)column, (string)condition);
        }

        /// <summary>
        /// DataGridView.RowCount includes the uncommitted new row when the grid allows adding rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object grid)
        {
            return ((DataGridView)grid).RowCount;
        }

        /// <summary>
        /// Decimal equality ignores scale, so 1.0m and 1.00m compare equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalEquals(decimal left, decimal right)
        {
            return left == right;
        }

        /// <summary>
        /// Returns the named color Yellow. A named color is not == to Color.FromArgb(255,255,0),
        /// even though both have the same ARGB value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetYellow()
        {
            return Color.Yellow;
        }

        /// <summary>
        /// Sets the control's background color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object control, System.Drawing.Color color)
        {
            ((Control)control).BackColor = color;
        }

        /// <summary>
        /// Returns the int 不计算库存 member as stored on the goods object, with no conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNoStockCount(object goods)
        {
            return ((Parameters.o_Goods)goods).不计算库存;
        }

        /// <summary>
        /// Returns the named color Red, with the same naming caveat as GetYellow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetRed()
        {
            return Color.Red;
        }

        /// <summary>
        /// Sets the control's text color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object control, System.Drawing.Color color)
        {
            ((Control)control).ForeColor = color;
        }

        /// <summary>
        /// Returns the grid's live row collection, for GetGridRowCount and GetGridRow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }

        /// <summary>
        /// Counts the same rows as GetRowCount, including the new-row placeholder when present.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        /// <summary>
        /// Index is zero-based and must be below GetGridRowCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRow(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        /// <summary>
        /// True for the placeholder row at the bottom of an editable grid. Loops over rows check
        /// this to avoid reading its empty cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNewRow(object row)
        {
            return ((DataGridViewRow)row).IsNewRow;
        }

        /// <summary>
        /// Returns the row's cell collection, for use with GetCell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        /// <summary>
        /// Looks a cell up by its column's Name, not its header text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCell(object cells, object name)
        {
            return ((DataGridViewCellCollection)cells)[(string)name];
        }

        /// <summary>
        /// Writes the cell value directly. If the grid is data-bound, the value is pushed to the
        /// bound field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        /// <summary>
        /// Returns the raw cell value, which can be null or DBNull. Convert it through the
        /// FromObject helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        /// <summary>
        /// Casts to string and defers the decimal conversion to Frame.DataType.strToDecimal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal StrToDecimal(object text)
        {
            return Frame.DataType.strToDecimal((string)text);
        }

        /// <summary>
        /// Plain decimal subtraction, e.g. 10.5 - 3.25 = 7.25. A result beyond the decimal range
        /// throws OverflowException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal SubtractDecimal(decimal left, decimal right)
        {
            return left - right;
        }

        /// <summary>
        /// Hands a DataTable to the print form as its report data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FillPrintFromDataTable(object printForm, object table)
        {
            ((Common.Frm_PrintBase)printForm)._SetReportDataTable((DataTable)table);
        }

        /// <summary>
        /// Calls the print form's set_控件赋值 with a control name and a string value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPrintControlValue(object printForm, object name, object value)
        {
            ((Common.Frm_PrintBase)printForm).set_控件赋值((string)name, (string)value);
        }

        /// <summary>
        /// Replaces every occurrence, case-sensitively. A null text throws, and an empty oldValue
        /// throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceString(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        /// <summary>
        /// Shows a modal message box with only an OK button, so the result is OK once it is
        /// dismissed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        /// <summary>
        /// Disabling a container also disables its child controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object control, bool value)
        {
            ((Control)control).Enabled = value;
        }

        /// <summary>
        /// Returns whatever Common.CheckData reports as the current goods stock, as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentGoodsStock()
        {
            return Common.CheckData.Get_当前商品库存();
        }

        /// <summary>
        /// Shows or hides the control; a hidden container hides its children too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object control, bool value)
        {
            ((Control)control).Visible = value;
        }

        /// <summary>
        /// The next three setters configure a DevComponents ProgressBarX, used together with
        /// SetProgressValue while rows are processed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProgressMinimum(object progressBar, int value)
        {
            ((ProgressBarX)progressBar).Minimum = value;
        }

        /// <summary>
        /// Returns the DataTable's row collection, for GetDataRow, AddDataRow and
        /// GetCollectionCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        /// <summary>
        /// InternalDataCollectionBase is the shared base of row, column and table collections, so
        /// this counts any of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object collection)
        {
            return ((InternalDataCollectionBase)collection).Count;
        }

        /// <summary>
        /// Sets the upper bound of the progress bar's range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProgressMaximum(object progressBar, int value)
        {
            ((ProgressBarX)progressBar).Maximum = value;
        }

        /// <summary>
        /// Sets the step amount of the progress bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProgressStep(object progressBar, int value)
        {
            ((ProgressBarX)progressBar).Step = value;
        }

        /// <summary>
        /// Returns the DataTable's column collection, for AddColumn and AddTypedColumn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableColumns(object table)
        {
            return ((DataTable)table).Columns;
        }

        /// <summary>
        /// Adds a column of type string. A name already in the table throws DuplicateNameException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddColumn(object columns, object name)
        {
            return ((DataColumnCollection)columns).Add((string)name);
        }

        /// <summary>
        /// Resolves a type from its name string. Type.GetType returns null when the name cannot be
        /// resolved, e.g. a type outside mscorlib given without its assembly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Type GetTypeByName(object typeName)
        {
            return Type.GetType((string)typeName);
        }

        /// <summary>
        /// Adds a column with the given data type. Duplicate names throw here as in AddColumn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddTypedColumn(object columns, object name, System.Type type)
        {
            return ((DataColumnCollection)columns).Add((string)name, type);
        }

        /// <summary>
        /// Processes pending window messages so the progress bar can repaint during a long loop.
        /// Other event handlers, including clicks, can run before this returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DoEvents()
        {
            Application.DoEvents();
        }

        /// <summary>
        /// Rows are indexed from zero in insertion order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRow(object rows, int index)
        {
            return ((DataRowCollection)rows)[index];
        }

        /// <summary>
        /// Reads a DataRow field by column name. A null database value comes back as DBNull, and an
        /// unknown column name throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowValue(object row, object column)
        {
            return ((DataRow)row)[(string)column];
        }

        /// <summary>
        /// Defers conversion of a raw object to Frame.DataType.int_from_obj.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object value)
        {
            return Frame.DataType.int_from_obj(value);
        }

        /// <summary>
        /// Sets the position of the progress bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProgressValue(object progressBar, int value)
        {
            ((ProgressBarX)progressBar).Value = value;
        }

        /// <summary>
        /// Returns the int 启用序列号 member of the goods object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSerialNumberEnabled(object goods)
        {
            return ((Parameters.o_Goods)goods).启用序列号;
        }

        /// <summary>
        /// Defers conversion of a raw object to Frame.DataType.string_from_obj.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StringFromObject(object value)
        {
            return Frame.DataType.string_from_obj(value);
        }

        /// <summary>
        /// Defers conversion of a raw object to Frame.DataType.decimal_from_obj.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalFromObject(object value)
        {
            return Frame.DataType.decimal_from_obj(value);
        }

        /// <summary>
        /// Reads the progress bar's current position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetProgressValue(object progressBar)
        {
            return ((ProgressBarX)progressBar).Value;
        }

        /// <summary>
        /// Reads the progress bar's upper bound, paired with GetProgressValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetProgressMaximum(object progressBar)
        {
            return ((ProgressBarX)progressBar).Maximum;
        }

        /// <summary>
        /// The new row has the table's columns but is not part of the table until AddDataRow is
        /// called with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object NewDataRow(object table)
        {
            return ((DataTable)table).NewRow();
        }

        /// <summary>
        /// Writes a field by column name; an unknown column name throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowValue(object row, object column, object value)
        {
            ((DataRow)row)[(string)column] = value;
        }

        /// <summary>
        /// Inverse of DecimalEquals, so 2.50m vs 2.5m gives false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalNotEquals(decimal left, decimal right)
        {
            return left != right;
        }

        /// <summary>
        /// Adds a row created by NewDataRow on the same table. A row from another table, or one
        /// added twice, throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDataRow(object rows, object row)
        {
            ((DataRowCollection)rows).Add((DataRow)row);
        }

        /// <summary>
        /// CurrentRow is null when the grid has no current cell, e.g. when it is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object grid)
        {
            return ((DataGridView)grid).CurrentRow;
        }

        /// <summary>
        /// Looks goods up by a condition string passed as is to biz_Goods.Query_oByCond.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoodsByCond(object condition)
        {
            return Parameters.biz_Goods.Query_oByCond((string)condition);
        }

        /// <summary>
        /// Setting Checked raises CheckedChanged only when the value actually changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChecked(object checkBox, bool value)
        {
            ((CheckBox)checkBox).Checked = value;
        }

        /// <summary>
        /// KeyCode drops modifier bits, so Ctrl+F yields Keys.F.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.Keys GetKeyCode(object args)
        {
            return ((KeyEventArgs)args).KeyCode;
        }

        /// <summary>
        /// Button.PerformClick raises Click only if the button can be selected, so nothing happens
        /// while it is disabled or hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformButtonClick(object button)
        {
            ((Button)button).PerformClick();
        }

        /// <summary>
        /// Calls Dispose through IDisposable; any object not implementing it fails at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// Calls the form's protected Dispose(bool). This is reachable because the helper is inside
        /// the same class, and true also releases managed components.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeFrame(object frame, bool disposing)
        {
            ((FrmQ_单品流通表)frame).Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended until ResumeLayout is called on the same control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// Starts batch initialization; the component expects a matching EndInit call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitialize(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }

        /// <summary>
        /// Same operation as SuspendControlLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendPanelLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// Size in pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object control, System.Drawing.Size size)
        {
            ((Control)control).Size = size;
        }

        /// <summary>
        /// Returns the DotNetBar panel's ItemStyle, which the style setters below operate on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object panel)
        {
            return ((PanelEx)panel).Style;
        }

        /// <summary>
        /// Sets how the style aligns its text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleAlignment(object style, System.Drawing.StringAlignment alignment)
        {
            ((ItemStyle)style).Alignment = alignment;
        }

        /// <summary>
        /// Returns the first background color of the style, for SetColorExColor or
        /// SetColorSchemePart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor1(object style)
        {
            return ((ItemStyle)style).BackColor1;
        }

        /// <summary>
        /// Returns the named color White.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWhite()
        {
            return Color.White;
        }

        /// <summary>
        /// Assigns a fixed color to a DotNetBar ColorEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object colorEx, System.Drawing.Color color)
        {
            ((ColorEx)colorEx).Color = color;
        }

        /// <summary>
        /// Returns the second background color, which the style blends with BackColor1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor2(object style)
        {
            return ((ItemStyle)style).BackColor2;
        }

        /// <summary>
        /// Alpha is always 255. Each component must be 0–255 or ArgumentException is thrown, e.g.
        /// (255, 0, 0) gives opaque red.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color ColorFromArgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// Returns the border color of the style as a ColorEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBorderColor(object style)
        {
            return ((ItemStyle)style).BorderColor;
        }

        /// <summary>
        /// Ties the ColorEx to a part of the current DotNetBar color scheme instead of a fixed
        /// color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object colorEx, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((ColorEx)colorEx).ColorSchemePart = part;
        }

        /// <summary>
        /// Returns the text color of the style as a ColorEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleForeColor(object style)
        {
            return ((ItemStyle)style).ForeColor;
        }

        /// <summary>
        /// Sets the angle of the gradient between BackColor1 and BackColor2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object style, int angle)
        {
            ((ItemStyle)style).GradientAngle = angle;
        }

        /// <summary>
        /// Location in pixels, relative to the parent's client area.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object control, System.Drawing.Point location)
        {
            ((Control)control).Location = location;
        }

        /// <summary>
        /// Returns the control's child collection, for use with AddControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Adding a control makes it a child of the collection's owner. A control already parented
        /// elsewhere is moved here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        /// <summary>
        /// Returns the Windows theme's standard control face color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlColor()
        {
            return SystemColors.Control;
        }

        /// <summary>
        /// Sets the PanelEx canvas color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanvasColor(object panel, System.Drawing.Color color)
        {
            ((PanelEx)panel).CanvasColor = color;
        }
    }
}
