using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Runtime.CompilerServices;

namespace Finance
{
    /// <summary>
    /// 应收账款往来记录
    /// </summary>
    public partial class FrmQ_往来记录_应收 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Each helper below carries NoInlining, so the JIT keeps it as a separate call. Every
        /// argument is cast to its real type inside the helper, so a wrong type throws
        /// InvalidCastException there. Delegate.Combine returns the other argument when one is
        /// null, and throws ArgumentException when the two delegate types differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CombineDelegates(object e, object i)
        {
            return Delegate.Combine((Delegate) e, (Delegate) i);
        }

        /// <summary>
        /// This always returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue()
        {
            return true;
        }

        /// <summary>
        /// This always returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse()
        {
            return false;
        }

        /// <summary>
        /// Delegate.Remove takes out the last matching occurrence from the invocation list. It
        /// returns null once the list is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RemoveDelegate(object e, object i)
        {
            return Delegate.Remove((Delegate) e, (Delegate) i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.xjleKyNzp3Mri();
        }

        /// <summary>
        /// With this false, binding shows only the columns already defined on the grid. Table
        /// columns without a matching DataPropertyName stay hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object e, bool i)
        {
            ((DataGridView)e).AutoGenerateColumns = i;
        }

        /// <summary>
        /// This is local time, not UTC, so a date range built from it follows the machine's clock
        /// and time zone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// The field is written directly. Nothing here compares it with _EndDate, so a caller sets
        /// both ends of the range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBeginDate(object e, DateTime i)
        {
            ((Common.DateInterval) e)._BeginDate = i;
        }

        /// <summary>
        /// The field is written directly, with no check against _BeginDate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEndDate(object e, DateTime i)
        {
            ((Common.DateInterval) e)._EndDate = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LookupString(int e)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA((int) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridSpanHeader(object e, int i, int o, object y)
        {
            ((Frame.DataGridViewEx) e).AddSpanHeader((int) i, (int) o, (string) y);
        }

        /// <summary>
        /// Assigning a data source rebuilds the rows. Values or styles written to cells before the
        /// assignment do not carry over, so shading and cell edits have to come after binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object e, object i)
        {
            ((DataGridView) e).DataSource = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlText(object e, object i)
        {
            ((Control) e).Text = (string) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryCustomerById(object e)
        {
            return Parameters.biz_Customer.Query_oByID((string) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetBeginDate(object e)
        {
            return ((Common.DateInterval) e)._BeginDate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetEndDate(object e)
        {
            return ((Common.DateInterval) e)._EndDate;
        }

        /// <summary>
        /// Null elements count as empty strings. A null array throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatArray(object e)
        {
            return string.Concat((string[]) e);
        }

        /// <summary>
        /// Any null argument is treated as an empty string, so the result is never null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat3(object e, object i, object o)
        {
            return string.Concat((string) e, (string) i, (string) o);
        }

        /// <summary>
        /// Any null argument is treated as an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat2(object e, object i)
        {
            return string.Concat((string) e, (string) i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectLaiWangRecordOut(object e, object i)
        {
            return ((Parameters.db_YingSF_rec) e).SelectLaiWangRecord_Out((string) i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object e)
        {
            return ((DataSet) e).Tables;
        }

        /// <summary>
        /// An index with no table behind it throws, so a data set returned without tables fails
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTable(object e, int i)
        {
            return ((DataTableCollection) e)[i];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRows(object e)
        {
            return ((DataGridView) e).Rows;
        }

        /// <summary>
        /// Indexing the row collection unshares a shared row, so reading every row this way costs
        /// one row object per row. The index must be between 0 and Count - 1, or the indexer
        /// throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRow(object e, int i)
        {
            return ((DataGridViewRowCollection) e)[i];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCells(object e)
        {
            return ((DataGridViewRow) e).Cells;
        }

        /// <summary>
        /// Looking up a cell by a column name that does not exist throws ArgumentException.
        /// ColumnsContain can test the name first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object e, object i)
        {
            return ((DataGridViewCellCollection) e)[(string) i];
        }

        /// <summary>
        /// A bound cell can hold DBNull.Value as well as null, so the result is passed through the
        /// DataType conversions rather than cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object e)
        {
            return ((DataGridViewCell) e).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StringFromObject(object e)
        {
            return Frame.DataType.string_from_obj(e);
        }

        /// <summary>
        /// A null string passes the cast unchanged. How it converts depends on strToInt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StrToInt(object e)
        {
            return Frame.DataType.strToInt((string) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object e, object i)
        {
            ((DataGridViewCell) e).Value = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumns(object e)
        {
            return ((DataGridView) e).Columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ColumnsContain(object e, object i)
        {
            return ((DataGridViewColumnCollection) e).Contains((string) i);
        }

        /// <summary>
        /// With AllowUserToAddRows left true, this count includes the blank new-row placeholder, so
        /// a loop over every row would reach that placeholder too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object e)
        {
            return ((DataGridViewRowCollection) e).Count;
        }

        /// <summary>
        /// A null argument throws NullReferenceException, so the value is converted with
        /// StringFromObject first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object e)
        {
            return ((string) e).Trim();
        }

        /// <summary>
        /// This is ordinal, case-sensitive equality. Two nulls compare equal, and null never equals
        /// "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object e, object i)
        {
            return (string) e == (string) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByIndex(object e, int i)
        {
            return ((DataGridViewCellCollection) e)[i];
        }

        /// <summary>
        /// Reading Style creates a style owned by this one cell if none exists. A BackColor set
        /// through it shades only that cell and leaves the column and row defaults as they were.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellStyle(object e)
        {
            return ((DataGridViewCell) e).Style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetLightGray()
        {
            return Color.LightGray;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColor(object e, Color i)
        {
            ((DataGridViewCellStyle) e).BackColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int SelectDetailCount(object e, object i)
        {
            return ((Parameters.db_YingSF_rec) e).Select_Detail数目((string) i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectOutTicketNumbers(object e, object i)
        {
            return ((Parameters.db_YingSF_rec) e).Select_Out票号By付款记录ID((string) i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSumFromGrid(object e, object i, object o)
        {
            return Frame.CommFun.GetSumFrom_Dgv((DataGridView) e, (string) i, (string) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object e)
        {
            return ((Control) e).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedRows(object e)
        {
            return ((DataGridView) e).SelectedRows;
        }

        /// <summary>
        /// DataGridViewSelectedRowCollection derives from BaseCollection, so the result of
        /// GetSelectedRows can be counted here. Zero means nothing is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object e)
        {
            return ((System.Windows.Forms.BaseCollection) e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedRow(object e, int i)
        {
            return ((DataGridViewSelectedRowCollection) e)[i];
        }

        /// <summary>
        /// A single OK button, so the result is always OK once the box closes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object e)
        {
            return MessageBox.Show((string) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryRecordById(object e)
        {
            return Parameters.biz_YingSF_rec.Query_oByID((string) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckRight(object e, object i, object o)
        {
            return ((Parameters.os_Right) e).HaveRight((string) i, (string) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSource(object e)
        {
            return ((Parameters.o_YingSF_rec) e).来源;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRedReversed(object e)
        {
            return ((Parameters.o_YingSF_rec) e).已红冲;
        }

        /// <summary>
        /// The caller compares the result with a value that the chosen button set can produce.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithButtons(object e, object i, MessageBoxButtons o)
        {
            return MessageBox.Show((string) e, (string) i, o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object KillReceivableRecord(object e)
        {
            return Parameters.CaiWu.付款记录.KillRecord_收款_应收应付((Parameters.o_YingSF_rec) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object KillOpeningRecord(object e)
        {
            return Parameters.CaiWu.付款记录.KillRecord_收款_期初((Parameters.o_YingSF_rec) e);
        }

        /// <summary>
        /// This is the exact negation of StringEquals, so it has the same null and case rules.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object e, object i)
        {
            return (string) e != (string) i;
        }

        /// <summary>
        /// A null handler throws NullReferenceException on Invoke. Callers test for null before
        /// calling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InvokeBoiledHandler(object e, object i)
        {
            ((FrmQ_往来记录_应付.BoiledEventHandler) e).Invoke(i);
        }

        /// <summary>
        /// RowIndex is -1 when the column header is clicked, so callers must test for that before
        /// indexing rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetMouseRowIndex(object e)
        {
            return ((DataGridViewCellMouseEventArgs) e).RowIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowDialogOf(object e)
        {
            return ((Form) e).ShowDialog();
        }

        /// <summary>
        /// RowIndex is -1 for a click on the column header.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowIndex(object e)
        {
            return ((DataGridViewCellEventArgs) e).RowIndex;
        }

        /// <summary>
        /// ColumnIndex is -1 for a click on the row header. Passing it to GetColumnByIndex would
        /// then throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetColumnIndex(object e)
        {
            return ((DataGridViewCellEventArgs) e).ColumnIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnByIndex(object e, int i)
        {
            return ((DataGridViewColumnCollection) e)[i];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object e)
        {
            return ((DataGridViewColumn) e).Name;
        }

        /// <summary>
        /// CurrentRow is null when the grid has no current cell, for example when it is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object e)
        {
            return ((DataGridView) e).CurrentRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryRecordsByCondition(object e)
        {
            return Parameters.biz_YingSF_rec.Query_osByCond((string) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetPaymentRecordId(object e)
        {
            return ((Parameters.o_YingSF_rec) e).付款记录ID;
        }

        /// <summary>
        /// The enumerator starts before the first element. MoveNextOf must return true before
        /// GetCurrent is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorOf(object e)
        {
            return ((System.Collections.IEnumerable) e).GetEnumerator();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrent(object e)
        {
            return ((System.Collections.IEnumerator) e).Current;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object e)
        {
            return Frame.DataType.int_from_obj(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentCell(object e, object i)
        {
            ((DataGridView) e).CurrentCell = (DataGridViewCell) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveNextOf(object e)
        {
            return ((System.Collections.IEnumerator) e).MoveNext();
        }

        /// <summary>
        /// The argument must implement IDisposable, or the cast throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object e)
        {
            ((IDisposable) e).Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object e, bool i)
        {
            ((FrmQ_往来记录_应收) e).Dispose(i);
        }

        /// <summary>
        /// This must be paired with ResumeLayout, or layout for the control stays suspended.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object e)
        {
            ((Control) e).SuspendLayout();
        }

        /// <summary>
        /// This must be paired with EndInit once initialisation of the component is complete.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitOf(object e)
        {
            ((ISupportInitialize) e).BeginInit();
        }

        /// <summary>
        /// This must be paired with ResumeLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendPanelLayout(object e)
        {
            ((Control) e).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object e, Size i)
        {
            ((Control) e).Size = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object e)
        {
            return ((PanelEx) e).Style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAlignment(object e, StringAlignment i)
        {
            ((ItemStyle) e).Alignment = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackColor1(object e)
        {
            return ((ItemStyle) e).BackColor1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhite()
        {
            return Color.White;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object e, Color i)
        {
            ((ColorEx) e).Color = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackColor2(object e)
        {
            return ((ItemStyle) e).BackColor2;
        }

        /// <summary>
        /// Each component must lie between 0 and 255, or ArgumentException is thrown. Alpha is
        /// always 255. For example, (255, 255, 255) gives opaque white.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int e, int i, int o)
        {
            return Color.FromArgb((int) e, (int) i, (int) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBorderColor(object e)
        {
            return ((ItemStyle) e).BorderColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object e, eColorSchemePart i)
        {
            ((ColorEx) e).ColorSchemePart = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleForeColor(object e)
        {
            return ((ItemStyle) e).ForeColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object e, int i)
        {
            ((ItemStyle) e).GradientAngle = (int) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object e, bool i)
        {
            ((Control) e).Visible = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object e, Point i)
        {
            ((Control) e).Location = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonDialogResult(object e, DialogResult i)
        {
            ((ButtonX) e).DialogResult = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetChildControls(object e)
        {
            return ((Control) e).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddChildControl(object e, object i)
        {
            ((Control.ControlCollection) e).Add((Control) i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparent()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// Color.Transparent is accepted only by controls that allow a transparent back colour;
        /// other controls throw ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object e, Color i)
        {
            ((Control) e).BackColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanReorderTabs(object e, bool i)
        {
            ((DevComponents.DotNetBar.TabControl) e).CanReorderTabs = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object e, DockStyle i)
        {
            ((Control) e).Dock = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object i)
        {
            ((Control) e).Name = (string) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object e, object i)
        {
            ((DevComponents.DotNetBar.TabControl) e).SelectedTabFont = (Font) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object e, int i)
        {
            ((DevComponents.DotNetBar.TabControl) e).SelectedTabIndex = (int) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripStyle(object e, eTabStripStyle i)
        {
            ((DevComponents.DotNetBar.TabControl) e).Style = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlTabIndex(object e, int i)
        {
            ((Control) e).TabIndex = (int) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object e, eTabLayoutType i)
        {
            ((DevComponents.DotNetBar.TabControl) e).TabLayoutType = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabItems(object e)
        {
            return ((DevComponents.DotNetBar.TabControl) e).Tabs;
        }

        /// <summary>
        /// This returns the index the tab was added at.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTabItem(object e, object i)
        {
            return ((TabsCollection) e).Add((TabItem) i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object e, Padding i)
        {
            ((Control) e).Padding = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorder(object e, eBorderType i)
        {
            ((ItemStyle) e).Border = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderSide(object e, eBorderSide i)
        {
            ((ItemStyle) e).BorderSide = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object e, object i)
        {
            ((TabControlPanel) e).TabItem = (TabItem) i;
        }

        /// <summary>
        /// Set to false, the grid shows no placeholder row, so the row count equals the number of
        /// bound records.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object e, bool i)
        {
            ((DataGridView) e).AllowUserToAddRows = i;
        }

        /// <summary>
        /// When this is false, the Delete key does not remove rows, so deletion goes only through
        /// the confirmation path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object e, bool i)
        {
            ((DataGridView) e).AllowUserToDeleteRows = i;
        }
    }
}
