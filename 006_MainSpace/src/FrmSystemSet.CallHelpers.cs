/*
 * Gives FrmSystemSet a flat set of static one-line helpers, each taking its targets as object,
 * casting them to a concrete WinForms, DotNetBar, database, entity or string type, and doing one
 * property access, method call or library call. Code elsewhere in the form goes through these
 * helpers to show messages, read and write controls, run database transactions, convert
 * cost-accounting modes, rewrite goods barcodes, save settings and build its layout. The helpers
 * keep no state of their own, and the cast in each one is its only type check. A wrong argument
 * type throws InvalidCastException at the call, and a null target throws NullReferenceException.
 * The database helpers take the same DBConnect and must run in order: begin first, then commit or
 * roll back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

using Frame;
using Frame.Database;
using Parameters;
using Common;

namespace MainSpace {
    public partial class FrmSystemSet : FrmBaseFrame {
        /// <summary>
        /// Every helper here carries NoInlining, so the JIT never copies its body into a caller and
        /// each one stays a separate call frame in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeProtection() {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.TxMWmtLzvjQcY();
        }

        /// <summary>
        /// The result is a constant behind a non-inlined call, so a branch that tests it is decided
        /// at run time and is not folded away when the caller is compiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue() {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse() {
            return false;
        }

        /// <summary>
        /// Works for any Control, including DotNetBar controls, because the cast is to the shared
        /// base class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVisible(object e, bool o) {
            ((Control)e).Visible = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object e, bool o) {
            ((Control)e).Enabled = o;
        }

        /// <summary>
        /// The value is cast with (string), so a null value passes through as null, while a
        /// non-string value throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetText(object e, object o) {
            ((Control)e).Text = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIntegerInputValue(object e, int o) {
            ((IntegerInput)e).Value = o;
        }

        /// <summary>
        /// ListControl covers both ComboBox and ListBox. An index of -1 clears the selection, and
        /// an index past the last item throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object e, int o) {
            ((ListControl)e).SelectedIndex = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChecked(object e, bool o) {
            ((CheckBox)e).Checked = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedItem(object e, object o) {
            ((ComboBox)e).SelectedItem = o;
        }

        /// <summary>
        /// Returns whatever the other class yields for the integer key, typed as object, so callers
        /// cast it to the type they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetString(int e) {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object e, object o) {
            // String == compares by value and ordinal, so two nulls are equal but null and "" are
            // not.
            return (string)e == (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetChecked(object e) {
            return ((CheckBox)e).Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object e) {
            // Removes leading and trailing white space, so "  A01 " becomes "A01". A null string
            // throws NullReferenceException.
            return ((string)e).Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetText(object e) {
            return ((Control)e).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedValue(object e, object o) {
            ((ListControl)e).SelectedValue = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow() {
            // Local time, not UTC.
            return DateTime.Now;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object e, object o) {
            // string.Concat(object, object) turns null into an empty string and calls ToString on
            // anything else, so Concat(null, 5) gives "5". ConcatStrings below instead throws on a
            // non-string argument.
            return string.Concat(e, o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ParseDateTime(object e) {
            // Parses with the current culture. Text it cannot read throws FormatException, and
            // null throws ArgumentNullException.
            return DateTime.Parse((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboBoxExItems(object e) {
            // ComboBoxEx derives from ComboBox, so the collection returned here is the one the
            // Add, Get and Count helpers below cast to ComboBox.ObjectCollection.
            return ((ComboBoxEx)e).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddComboItem(object e, object o) {
            // Returns the zero-based index of the item just added. A list that already holds 3
            // items returns 3.
            return ((ComboBox.ObjectCollection)e).Add(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItem(object e, int o) {
            // Zero-based index. An index equal to the count or larger throws
            // ArgumentOutOfRangeException.
            return ((ComboBox.ObjectCollection)e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetComboItemCount(object e) {
            return ((ComboBox.ObjectCollection)e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedItem(object e) {
            return ((ComboBox)e).SelectedItem;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceString(object e, object o, object @as) {
            // Replaces every occurrence using ordinal comparison, so "69-01-02" with "-" and ""
            // gives "690102". An empty search string throws ArgumentException.
            return ((string)e).Replace((string)o, (string)@as);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ParseBool(object e) {
            // Accepts "True" or "false" in any letter case, with surrounding white space. Other
            // text, such as "1", throws FormatException.
            return bool.Parse((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object e) {
            return ((ListControl)e).SelectedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object e) {
            return DataType.int_from_obj(e);
        }

        /// <summary>
        /// This wrapper and the other business wrappers below only forward to static members of
        /// other classes and return the result unchanged, so their rules and side effects live in
        /// those classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ConvertMoreCode() {
            return biz_Goods.toConvertMoreCode();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object e, object o) {
            return (string)e != (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object e, object o) {
            // Unlike ConcatObjects, both arguments are cast to string first. A null still joins as
            // empty, so "a" + null gives "a".
            return (string)e + (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckOtherComputerLogin() {
            return biz_ComputerLogin.Check_非本机的登录();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object e) {
            // Shows a modal box with only an OK button, so the result is DialogResult.OK once the
            // box is closed.
            return MessageBox.Show((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStringArray(object e) {
            // Null entries in the array count as empty strings, so { "a", null, "b" } gives "ab".
            return string.Concat((string[])e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithDefaultButton(object e, object o, MessageBoxButtons @as, MessageBoxIcon by, MessageBoxDefaultButton ch) {
            return MessageBox.Show((string)e, (string)o, @as, by, ch);
        }

        /// <summary>
        /// Starts a transaction on the given connection. The same DBConnect must then reach
        /// DbCommit or DbRollBack, or the transaction stays open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DbBeginTransaction(object e) {
            ((DBConnect)e).BeginTransaction();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConvertAverageToIndividual() {
            // The boolean arguments of the conversion wrappers are passed through as given, and
            // each result comes back as object for the caller to interpret.
            return Parameters.ShangPin.成本核算.Convert_平均加权_To_个别计价法();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConvertIndividualToAverage(bool e) {
            return Parameters.ShangPin.成本核算.Convert_个别计价法_To_平均加权(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConvertIgnoreSupplier(bool e) {
            return Parameters.ShangPin.成本核算.Convert_不区分供应商(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StringToInt(object e) {
            return DataType.strToInt((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedIndex(object e) {
            return ((ListControl)e).SelectedIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetIntegerInputValue(object e) {
            return ((IntegerInput)e).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateBarcodeRule(object e, object o, object @as, bool by, bool ch) {
            // The three strings and two flags are forwarded in the same order they arrive.
            return Biz_Goods条码规则.create_商品条码规则((string)e, (string)o, (string)@as, by, ch);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveServerSettings() {
            // Server and local settings are saved by separate calls, each reporting its own
            // success, so one can succeed while the other fails.
            return global_Set.SaveAll_ServerSetting();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveLocalSettings() {
            return global_Set.SaveAll_LocalSetting();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DbCommit(object e) {
            ((DBConnect)e).Commit();
        }

        /// <summary>
        /// Hands the caught exception to RollBack along with the connection whose transaction is
        /// being undone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DbRollBack(object e, object o) {
            ((DBConnect)e).RollBack((Exception)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object e) {
            return ((Exception)e).Message;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExitEnvironment(int e) {
            // Ends the process with the given exit code. Statements after this call in the caller
            // do not run.
            Environment.Exit(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithIcon(object e, object o, MessageBoxButtons @as, MessageBoxIcon by) {
            return MessageBox.Show((string)e, (string)o, @as, by);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetExitCode() {
            // Reads the process exit code currently set, which is 0 unless something has assigned
            // it.
            return Environment.ExitCode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object e) {
            ((Form)e).Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryAllGoods() {
            return biz_Goods.QueryAll();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsBarcode(object e) {
            // Reads the 条码 member of an o_Goods entity. SetGoodsBarcode writes the same member,
            // and ModifyGoods then passes the changed entity, with a string, on to
            // biz_Goods.Modify.
            return ((o_Goods)e).条码;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringContains(object e, object o) {
            // Ordinal and case-sensitive, and an empty search string returns true.
            return ((string)e).Contains((string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SplitString(object e, object o) {
            // Splits on any of the given characters and keeps empty pieces, so "a,,b" split on ','
            // gives "a", "" and "b".
            return ((string)e).Split((char[])o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGoodsBarcode(object e, object o) {
            ((o_Goods)e).条码 = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ModifyGoods(object e, object o) {
            return biz_Goods.Modify((o_Goods)e, (string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryTransfersByCondition(object e) {
            return biz_Piao_To.Query_osByCond((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object e) {
            // Returns false when the control cannot take focus, for example when it is hidden or
            // disabled.
            return ((Control)e).Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int CountInboundBills(object e, object o) {
            // Each count helper takes the table object and a condition string and returns the
            // count that select_count gives for it.
            return ((db_Piao_In)e).select_count((string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int CountTransferBills(object e, object o) {
            return ((db_Piao_To)e).select_count((string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int CountOutboundBills(object e, object o) {
            return ((db_Piao_Out)e).select_count((string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RegexIsMatch(object e, object o) {
            // The first argument is the input and the second is the pattern. An unanchored pattern
            // matches anywhere, so "ab12" with "\d+" is true, and a malformed pattern throws
            // ArgumentException.
            return Regex.IsMatch((string)e, (string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CheckDuplicateRuleOptions(object e, object o) {
            return ((db_Goods)e).check_切换商品重复规则的下拉框((string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFolderDialogPath(object e, object o) {
            ((FolderBrowserDialog)e).SelectedPath = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowCommonDialog(object e) {
            return ((CommonDialog)e).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFolderDialogPath(object e) {
            return ((FolderBrowserDialog)e).SelectedPath;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEndsWith(object e, object o) {
            // string.EndsWith(string) compares using the current culture, not ordinally.
            return ((string)e).EndsWith((string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemVisible(object e, bool o) {
            ((TabItem)e).Visible = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboItemRange(object e, object o) {
            ((ComboBox.ObjectCollection)e).AddRange((object[])o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectNegativeCostGoods(object e) {
            return ((db_Goods)e).Select_负进价及无数量存金额();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataSetTables(object e) {
            // GetDataTable takes this collection and a zero-based index, so a result with one
            // table is read at index 0. A larger index throws.
            return ((DataSet)e).Tables;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataTable(object e, int o) {
            return ((DataTableCollection)e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object e) {
            // Shows the form modally and returns its DialogResult. A button given one through
            // SetButtonDialogResult closes the dialog with that value.
            return ((Form)e).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static char GetKeyChar(object e) {
            return ((KeyPressEventArgs)e).KeyChar;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetKeyHandled(object e, bool o) {
            ((KeyPressEventArgs)e).Handled = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object e) {
            ((IDisposable)e).Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeFrame(object e, bool o) {
            // Disposes only when the flag is true. False does nothing.
            if (o) ((FrmBaseFrame)e).Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object e) {
            ((Control)e).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitialize(object e) {
            ((ISupportInitialize)e).BeginInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendContainerLayout(object e) {
            ((Control)e).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object e, Size o) {
            ((Control)e).Size = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object e) {
            // The style returned here is an ItemStyle. Its BackColor1, BackColor2, BorderColor and
            // ForeColor getters return ColorEx objects that SetColorExColor and SetColorSchemePart
            // then change in place.
            return ((PanelEx)e).Style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleAlignment(object e, StringAlignment o) {
            ((ItemStyle)e).Alignment = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor1(object e) {
            return ((ItemStyle)e).BackColor1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhite() {
            return Color.White;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object e, Color o) {
            ((ColorEx)e).Color = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor2(object e) {
            return ((ItemStyle)e).BackColor2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int e, int o, int @as) {
            // Alpha is fixed at 255. A component outside 0 to 255 throws ArgumentException, while
            // (255, 255, 255) gives opaque white.
            return Color.FromArgb(e, o, @as);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBorderColor(object e) {
            return ((ItemStyle)e).BorderColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object e, eColorSchemePart o) {
            ((ColorEx)e).ColorSchemePart = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleForeColor(object e) {
            return ((ItemStyle)e).ForeColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object e, int o) {
            ((ItemStyle)e).GradientAngle = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object e, Point o) {
            ((Control)e).Location = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e) {
            return ((Control)e).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object o) {
            ((Control.ControlCollection)e).Add((Control)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object e) {
            return ((TextBoxX)e).Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleClass(object e, object o) {
            ((ElementStyle)e).Class = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object e, bool o) {
            ((TextBoxX)e).FocusHighlightEnabled = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object e, object o) {
            ((Control)e).Name = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object e, int o) {
            ((Control)e).TabIndex = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object e, AccessibleRole o) {
            ((Control)e).AccessibleRole = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object e, AnchorStyles o) {
            ((Control)e).Anchor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object e, object o) {
            ((Control)e).Click += (EventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonDialogResult(object e, DialogResult o) {
            ((ButtonX)e).DialogResult = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object e, bool o) {
            ((Control)e).AutoSize = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparent() {
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object e, Color o) {
            ((Control)e).BackColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object e, DrawMode o) {
            ((ComboBox)e).DrawMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object e, ComboBoxStyle o) {
            ((ComboBox)e).DropDownStyle = o;
        }
    }
}
