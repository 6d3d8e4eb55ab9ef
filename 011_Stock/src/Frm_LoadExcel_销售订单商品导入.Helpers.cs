/*
 * Static one-step wrappers that take loosely typed object arguments, cast them to the concrete
 * WinForms, ADO.NET, DotNetBar or business type, and make a single property access or call. The
 * rest of the form can therefore pass values around as plain objects and call these helpers to set
 * up the file dialog, read Excel sheet names and DataTable rows, edit strings, read and write grid
 * cells, and fill order objects before passing them on as an array. The helpers keep no state of
 * their own. A wrong runtime type throws InvalidCastException, and a null receiver throws
 * NullReferenceException. Some helpers only work as a sequence, such as enumerator, query and
 * style chains that feed one result into the next call.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Collections.Generic;
namespace Stock
{
    public partial class Frm_LoadExcel_销售订单商品导入 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Makes a single call to an external static method and does nothing else.
        /// </summary>
        internal static void InitializeRuntime()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.gaA6oSUzM0QnZ();
        }
        internal static bool ReturnTrue()
        {
            return true;
        }
        internal static bool ReturnFalse()
        {
            return false;
        }
        /// <summary>
        /// With false, the grid creates no columns from its data source and shows only the columns
        /// already defined on it.
        /// </summary>
        internal static void SetAutoGenerateColumns(object e, bool o)
        {
            ((System.Windows.Forms.DataGridView)e).AutoGenerateColumns = o;
        }
        /// <summary>
        /// Looks up an object by integer key through an external static method and returns it
        /// untouched; callers cast the result themselves.
        /// </summary>
        internal static object GetResourceString(int e)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e);
        }
        internal static void SetInitialDirectory(object e, object o)
        {
            ((System.Windows.Forms.FileDialog)e).InitialDirectory = (string)o;
        }
        internal static void SetFilter(object e, object o)
        {
            ((System.Windows.Forms.FileDialog)e).Filter = (string)o;
        }
        /// <summary>
        /// FileDialog.FilterIndex is 1-based, so 1 selects the first description and pattern pair
        /// in the Filter string.
        /// </summary>
        internal static void SetFilterIndex(object e, int o)
        {
            ((System.Windows.Forms.FileDialog)e).FilterIndex = o;
        }
        /// <summary>
        /// With true, the dialog puts the process's current directory back after it closes, so
        /// later relative paths still resolve the same way.
        /// </summary>
        internal static void SetRestoreDirectory(object e, bool o)
        {
            ((System.Windows.Forms.FileDialog)e).RestoreDirectory = o;
        }
        internal static System.Windows.Forms.DialogResult ShowCommonDialog(object e)
        {
            return ((System.Windows.Forms.CommonDialog)e).ShowDialog();
        }
        /// <summary>
        /// Returns an empty string when the user picked no file, so callers should check the dialog
        /// result before using it.
        /// </summary>
        internal static object GetFileName(object e)
        {
            return ((System.Windows.Forms.FileDialog)e).FileName;
        }
        internal static void SetText(object e, object o)
        {
            ((System.Windows.Forms.Control)e).Text = (string)o;
        }
        internal static void SetComboDataSource(object e, object o)
        {
            ((System.Windows.Forms.ComboBox)e).DataSource = o;
        }
        internal static System.Windows.Forms.DialogResult ShowMessage(object e)
        {
            return System.Windows.Forms.MessageBox.Show((string)e);
        }
        internal static object GetText(object e)
        {
            return ((System.Windows.Forms.Control)e).Text;
        }
        internal static object GetExcelSheetNames(object e)
        {
            return Frame.CommFun.GetExcelSheetNames((string)e);
        }
        internal static object GetTableRows(object e)
        {
            return ((System.Data.DataTable)e).Rows;
        }
        /// <summary>
        /// The base type covers DataRowCollection, DataColumnCollection and DataTableCollection, so
        /// one helper can enumerate rows, columns or tables.
        /// </summary>
        internal static object GetCollectionEnumerator(object e)
        {
            return ((System.Data.InternalDataCollectionBase)e).GetEnumerator();
        }
        /// <summary>
        /// Valid only after MoveNext has returned true; before the first MoveNext or after the end
        /// it throws InvalidOperationException.
        /// </summary>
        internal static object GetEnumeratorCurrent(object e)
        {
            return ((System.Collections.IEnumerator)e).Current;
        }
        /// <summary>
        /// A database null comes back as DBNull.Value, not null, and an index outside the column
        /// range throws IndexOutOfRangeException.
        /// </summary>
        internal static object GetRowItemByIndex(object e, int o)
        {
            return ((System.Data.DataRow)e)[o];
        }
        /// <summary>
        /// Returns the zero-based index at which the item was stored.
        /// </summary>
        internal static int AddToArrayList(object e, object o)
        {
            return ((System.Collections.ArrayList)e).Add(o);
        }
        internal static bool MoveNext(object e)
        {
            return ((System.Collections.IEnumerator)e).MoveNext();
        }
        internal static void DisposeObject(object e)
        {
            ((System.IDisposable)e).Dispose();
        }
        /// <summary>
        /// Turns an integer token into a runtime type handle through an external static method;
        /// GetTypeFromHandle below turns that handle into a Type.
        /// </summary>
        internal static System.RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            return JIeEb4un8IMKPGyRAi.M3rVYw9C4dON5ByYfI.FIk6oShLtImNF(token);
        }
        internal static System.Type GetTypeFromHandle(System.RuntimeTypeHandle e)
        {
            return System.Type.GetTypeFromHandle(e);
        }
        /// <summary>
        /// string.Concat treats a null argument as empty, so ("a", null, "b") gives "ab".
        /// </summary>
        internal static object ConcatThree(object e, object o, object p)
        {
            return string.Concat((string)e,(string)o,(string)p);
        }
        internal static object GetSelectedTab(object e)
        {
            return ((DevComponents.DotNetBar.TabControl)e).SelectedTab;
        }
        internal static bool FileExists(object e)
        {
            return System.IO.File.Exists((string)e);
        }
        internal static int GetSelectedIndex(object e)
        {
            return ((System.Windows.Forms.ListControl)e).SelectedIndex;
        }
        internal static object GetTables(object e)
        {
            return ((System.Data.DataSet)e).Tables;
        }
        internal static object GetTableByIndex(object e, int o)
        {
            return ((System.Data.DataTableCollection)e)[o];
        }
        internal static object GetTableColumns(object e)
        {
            return ((System.Data.DataTable)e).Columns;
        }
        internal static int GetDataCollectionCount(object e)
        {
            return ((System.Data.InternalDataCollectionBase)e).Count;
        }
        internal static object GetRowByIndex(object e, int o)
        {
            return ((System.Data.DataRowCollection)e)[o];
        }
        /// <summary>
        /// Compares string values with ordinal case-sensitive equality; two nulls count as equal.
        /// </summary>
        internal static bool StringNotEquals(object e, object o)
        {
            return (string)e != (string)o;
        }
        /// <summary>
        /// Marks the row as Deleted, but a row that was only just added is removed at once. Other
        /// deleted rows stay in Rows until AcceptTableChanges runs, so index-based loops still
        /// count them until then.
        /// </summary>
        internal static void DeleteRow(object e)
        {
            ((System.Data.DataRow)e).Delete();
        }
        /// <summary>
        /// Commits pending edits and physically removes rows marked Deleted, which shifts the
        /// indexes of later rows down.
        /// </summary>
        internal static void AcceptTableChanges(object e)
        {
            ((System.Data.DataTable)e).AcceptChanges();
        }
        internal static object ConcatTwo(object e, object o)
        {
            return string.Concat((string)e,(string)o);
        }
        /// <summary>
        /// Empty pieces are kept, so "a,,b" split on ',' gives three elements, the middle one
        /// empty.
        /// </summary>
        internal static object SplitString(object e,object o)
        {
            return ((string)e).Split((char[])o);
        }
        internal static object GetColumnByIndex(object e, int o)
        {
            return ((System.Data.DataColumnCollection)e)[o];
        }
        internal static object GetColumnName(object e)
        {
            return ((System.Data.DataColumn)e).ColumnName;
        }
        /// <summary>
        /// Value equality as in StringNotEquals; "A" and "a" are different.
        /// </summary>
        internal static bool StringEquals(object e, object o)
        {
            return (string)e == (string)o;
        }
        /// <summary>
        /// With a null or empty char array this trims white space instead, so " x " becomes " x".
        /// </summary>
        internal static object TrimEndChars(object e,object o)
        {
            return ((string)e).TrimEnd((char[])o);
        }
        internal static object TrimStartChars(object e, object o)
        {
            return ((string)e).TrimStart((char[])o);
        }
        /// <summary>
        /// Passes its four strings in order to Frame.CommonX.LoadReg and returns its result without
        /// changes.
        /// </summary>
        internal static object LoadRegistryValue(object e, object o, object p, object u)
        {
            return Frame.CommonX.LoadReg((string)e, (string)o, (string)p, (string)u);
        }
        internal static object ReplaceString(object e, object o, object p)
        {
            return ((string)e).Replace((string)o, (string)p);
        }
        internal static int GetSelectedTabIndex(object e)
        {
            return ((DevComponents.DotNetBar.TabControl)e).SelectedTabIndex;
        }
        internal static object GetTabs(object e)
        {
            return ((DevComponents.DotNetBar.TabControl)e).Tabs;
        }
        internal static int GetCollectionBaseCount(object e)
        {
            return ((System.Collections.CollectionBase)e).Count;
        }
        internal static void SetSelectedTabIndex(object e, int o)
        {
            ((DevComponents.DotNetBar.TabControl)e).SelectedTabIndex = o;
        }
        internal static void SetEnabled(object e, bool o)
        {
            ((System.Windows.Forms.Control)e).Enabled = o;
        }
        /// <summary>
        /// Uses the object overload, which calls ToString on each argument and treats null as
        /// empty, so (1, "-", 2) gives "1-2".
        /// </summary>
        internal static object ConcatObjects(object e, object o, object p)
        {
            return string.Concat(e, o, p);
        }
        /// <summary>
        /// The returned DialogResult lets callers branch on the button pressed, such as Yes or No
        /// for MessageBoxButtons.YesNo.
        /// </summary>
        internal static System.Windows.Forms.DialogResult ShowMessageWithButtons(object e, object o, System.Windows.Forms.MessageBoxButtons p)
        {
            return System.Windows.Forms.MessageBox.Show((string)e, (string)o, p);
        }
        internal static void ShowControl(object e)
        {
            ((System.Windows.Forms.Control)e).Show();
        }
        internal static void RefreshControl(object e)
        {
            ((System.Windows.Forms.Control)e).Refresh();
        }
        internal static object GetGridRows(object e)
        {
            return ((System.Windows.Forms.DataGridView)e).Rows;
        }
        internal static object GetGridRowByIndex(object e, int o)
        {
            return ((System.Windows.Forms.DataGridViewRowCollection)e)[o];
        }
        internal static object GetRowCells(object e)
        {
            return ((System.Windows.Forms.DataGridViewRow)e).Cells;
        }
        /// <summary>
        /// Looks up the cell by column name and throws ArgumentException when no grid column has
        /// that name.
        /// </summary>
        internal static object GetCellByName(object e, object o)
        {
            return ((System.Windows.Forms.DataGridViewCellCollection)e)[(string)o];
        }
        internal static object GetCellValue(object e)
        {
            return ((System.Windows.Forms.DataGridViewCell)e).Value;
        }
        /// <summary>
        /// Converts the value with Frame.DataType.int_from_obj, typically a cell value read through
        /// GetCellValue.
        /// </summary>
        internal static int ToInt(object e)
        {
            return Frame.DataType.int_from_obj(e);
        }
        /// <summary>
        /// Returns the goods object for a string id; GetGoodsId then reads 商品ID from it and
        /// SetOrderGoodsId copies that value into an order item.
        /// </summary>
        internal static object QueryGoodsById(object e)
        {
            return Parameters.biz_Goods.Query_oByID((string)e);
        }
        internal static int GetGoodsId(object e)
        {
            return ((Parameters.o_Goods)e).商品ID;
        }
        internal static void SetOrderGoodsId(object e, int o)
        {
            ((Parameters.o_Soldalix_Out_Order)e).商品ID = o;
        }
        /// <summary>
        /// Converts the value with Frame.DataType.decimal_from_obj; the results feed
        /// SetOrderQuantity and SetOrderPrice.
        /// </summary>
        internal static decimal ToDecimal(object e)
        {
            return Frame.DataType.decimal_from_obj(e);
        }
        internal static void SetOrderQuantity(object e, decimal o)
        {
            ((Parameters.o_Soldalix_Out_Order)e).数量 = o;
        }
        internal static void SetOrderPrice(object e, decimal o)
        {
            ((Parameters.o_Soldalix_Out_Order)e).售价 = o;
        }
        internal static int GetGridRowCount(object e)
        {
            return ((System.Windows.Forms.DataGridViewRowCollection)e).Count;
        }
        /// <summary>
        /// Passes both integers straight to Frame.Frm_进度条.AddValue.
        /// </summary>
        internal static void AddProgressValue(object e, int o, int p)
        {
            ((Frame.Frm_进度条)e).AddValue(o, p);
        }
        internal static int GetOrderListCount(object e)
        {
            return ((System.Collections.Generic.List<Parameters.o_Soldalix_Out_Order>)e).Count;
        }
        /// <summary>
        /// Copies the item references into a new array, so adding to the list afterwards does not
        /// change the array.
        /// </summary>
        internal static object OrderListToArray(object e)
        {
            return ((System.Collections.Generic.List<Parameters.o_Soldalix_Out_Order>)e).ToArray();
        }
        internal static void CloseForm(object e)
        {
            ((System.Windows.Forms.Form)e).Close();
        }
        internal static void CloseDialogForm(object e)
        {
            ((System.Windows.Forms.Form)e).Close();
        }
        internal static object GetStartupPath()
        {
            return System.Windows.Forms.Application.StartupPath;
        }
        /// <summary>
        /// Process.Start can return null when no new process is started, so callers should not
        /// count on a Process object.
        /// </summary>
        internal static object StartProcess(object e)
        {
            return System.Diagnostics.Process.Start((string)e);
        }
        /// <summary>
        /// Blocks until the form closes and returns the DialogResult it set.
        /// </summary>
        internal static System.Windows.Forms.DialogResult ShowFormDialog(object e)
        {
            return ((System.Windows.Forms.Form)e).ShowDialog();
        }
        internal static void ClearGridRows(object e)
        {
            ((System.Windows.Forms.DataGridViewRowCollection)e).Clear();
        }
        internal static object TrimString(object e)
        {
            return ((string)e).Trim();
        }
        internal static object ConcatObjectArray(object e)
        {
            return string.Concat((object[])e);
        }
        /// <summary>
        /// Throws ArgumentException for an unknown column name; ColumnsContain can check the name
        /// first.
        /// </summary>
        internal static object GetRowItemByName(object e, object o)
        {
            return ((System.Data.DataRow)e)[(string)o];
        }
        /// <summary>
        /// Passes the string to Common.CommonBiz.To_过滤特殊字符 and returns its result.
        /// </summary>
        internal static object FilterSpecialChars(object e)
        {
            return Common.CommonBiz.To_过滤特殊字符((string)e);
        }
        internal static object ConcatStringArray(object e)
        {
            return string.Concat((string[])e);
        }
        internal static object TrimChars(object e, object o)
        {
            return ((string)e).Trim((char[])o);
        }
        internal static object QueryGoodsByCategoryName(object e)
        {
            return Parameters.biz_Goods.Query_支持分类名称((string)e);
        }
        /// <summary>
        /// Appends one empty row and returns its index, which GetGridRowByIndex can use to reach
        /// its cells for SetCellValue.
        /// </summary>
        internal static int AddGridRow(object e)
        {
            return ((System.Windows.Forms.DataGridViewRowCollection)e).Add();
        }
        /// <summary>
        /// When users can add rows, the count includes the grid's empty new-row placeholder.
        /// </summary>
        internal static int GetViewRowCount(object e)
        {
            return ((System.Windows.Forms.DataGridView)e).RowCount;
        }
        internal static void SetCellValue(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewCell)e).Value = o;
        }
        internal static bool ColumnsContain(object e, object o)
        {
            return ((System.Data.DataColumnCollection)e).Contains((string)o);
        }
        /// <summary>
        /// Decimal multiplication throws OverflowException when out of range; a price of 2.5 times
        /// a quantity of 4 gives 10.0.
        /// </summary>
        internal static decimal MultiplyDecimal(decimal e, decimal o)
        {
            return e*o;
        }
        /// <summary>
        /// Calls the form's protected Dispose(bool); true also frees managed components.
        /// </summary>
        internal static void DisposeBase(object e, bool o)
        {
            ((Frm_LoadExcel_销售订单商品导入)e).Dispose(o);
        }
        internal static void SuspendControlLayout(object e)
        {
            ((System.Windows.Forms.Control)e).SuspendLayout();
        }
        /// <summary>
        /// Begins batched initialization, so property changes are not applied until the matching
        /// EndInit call.
        /// </summary>
        internal static void BeginInitialize(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        }
        internal static void SuspendPanelLayout(object e)
        {
            ((System.Windows.Forms.Control)e).SuspendLayout();
        }
        internal static void SetSize(object e, System.Drawing.Size o)
        {
            ((System.Windows.Forms.Control)e).Size = o;
        }
        /// <summary>
        /// Returns the panel's ItemStyle object; the style getters below read its ColorEx parts,
        /// and SetColorExColor or SetColorSchemePart then change them in place.
        /// </summary>
        internal static object GetPanelStyle(object e)
        {
            return ((DevComponents.DotNetBar.PanelEx)e).Style;
        }
        internal static void SetStyleAlignment(object e, System.Drawing.StringAlignment o)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).Alignment = o;
        }
        internal static object GetStyleBackColor1(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor1;
        }
        internal static System.Drawing.Color GetWhiteColor()
        {
            return System.Drawing.Color.White;
        }
        internal static void SetColorExColor(object e, System.Drawing.Color o)
        {
            ((DevComponents.DotNetBar.ColorEx)e).Color = o;
        }
        internal static object GetStyleBackColor2(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor2;
        }
        /// <summary>
        /// Alpha is always 255, and each component must be in 0 to 255, otherwise ArgumentException
        /// is thrown; (255, 255, 255) is white.
        /// </summary>
        internal static System.Drawing.Color ColorFromRgb(int e, int o, int p)
        {
            return System.Drawing.Color.FromArgb(e,o,p);
        }
        internal static object GetStyleBorderColor(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BorderColor;
        }
        /// <summary>
        /// Makes the ColorEx take its color from the named part of the current color scheme.
        /// </summary>
        internal static void SetColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o)
        {
            ((DevComponents.DotNetBar.ColorEx)e).ColorSchemePart = o;
        }
        internal static object GetStyleForeColor(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).ForeColor;
        }
        internal static void SetGradientAngle(object e, int o)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).GradientAngle = o;
        }
        internal static void SetLocation(object e, System.Drawing.Point o)
        {
            ((System.Windows.Forms.Control)e).Location = o;
        }
        /// <summary>
        /// Returns the child collection that AddControl adds to; adding a control parents it to
        /// that container.
        /// </summary>
        internal static object GetControls(object e)
        {
            return ((System.Windows.Forms.Control)e).Controls;
        }
        internal static void AddControl(object e, object o)
        {
            ((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)o);
        }
        internal static void SetAccessibleRole(object e, System.Windows.Forms.AccessibleRole o)
        {
            ((System.Windows.Forms.Control)e).AccessibleRole = o;
        }
        internal static void SetAnchor(object e, System.Windows.Forms.AnchorStyles o)
        {
            ((System.Windows.Forms.Control)e).Anchor = o;
        }
        internal static void SetName(object e, object o)
        {
            ((System.Windows.Forms.Control)e).Name = (string)o;
        }
        internal static void SetTabIndex(object e, int o)
        {
            ((System.Windows.Forms.Control)e).TabIndex = o;
        }
        /// <summary>
        /// Each call adds another subscription, so calling it twice with one handler makes every
        /// click run the handler twice.
        /// </summary>
        internal static void AddClickHandler(object e, object o)
        {
            ((System.Windows.Forms.Control)e).Click += (System.EventHandler)o;
        }
    }
}
