/*
 * Static helpers on the end-of-shift dialog, each taking loosely typed object arguments, casting
 * them to one concrete WinForms, DotNetBar, ADO.NET or project type, and doing a single property
 * set, call or read. Passing a value of the wrong runtime type throws InvalidCastException at the
 * cast, before any work happens. The helpers keep no state of their own. They fall into four
 * groups: values such as dates and colors, queries on operators and shift records, message boxes
 * plus the call that ends a shift, and setters for layout, style and input options on controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

using Frame;
using DevComponents.DotNetBar;
using Parameters;
using Parameters.CaiWu;
using ItemsSetting;
using Common;

namespace Finance
{
    public partial class Frm_EndWord : FrmBaseDialog
    {
        /// <summary>
        /// Makes a single static call with no arguments and no result, so any effect lies entirely
        /// inside that call.
        /// </summary>
        internal static void InitRuntime()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.xjleKyNzp3Mri();
        }

        /// <summary>
        /// Returns a constant, so a caller can put it wherever a bool expression is needed.
        /// </summary>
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
        internal static void SetAutoGenerateColumns(object target, bool value)
        {
            ((DataGridView)target).AutoGenerateColumns = value;
        }

        /// <summary>
        /// Takes the date from Biz_Common.CurrentDate rather than from DateTime.Now, which GetNow
        /// reads instead.
        /// </summary>
        internal static DateTime GetCurrentDate()
        {
            return Biz_Common.CurrentDate();
        }

        /// <summary>
        /// Writes the DateInterval field directly; SetEndDate does the same for the end of the
        /// range.
        /// </summary>
        internal static void SetBeginDate(object target, DateTime value)
        {
            ((DateInterval)target)._BeginDate = value;
        }

        internal static void SetEndDate(object target, DateTime value)
        {
            ((DateInterval)target)._EndDate = value;
        }

        /// <summary>
        /// Select only activates the control; FocusControl below reports through its result whether
        /// focus was actually taken.
        /// </summary>
        internal static void SelectControl(object target)
        {
            ((Control)target).Select();
        }

        /// <summary>
        /// Focus returns false when the control cannot receive focus, for example when it is hidden
        /// or disabled.
        /// </summary>
        internal static bool FocusControl(object target)
        {
            return ((Control)target).Focus();
        }

        /// <summary>
        /// A non-string value throws at the cast; null casts to a null string.
        /// </summary>
        internal static void SetText(object target, object value)
        {
            ((Control)target).Text = (string)value;
        }

        /// <summary>
        /// Reads the local clock of the machine running the dialog.
        /// </summary>
        internal static DateTime GetNow()
        {
            return System.DateTime.Now;
        }

        /// <summary>
        /// Passes the index to a static lookup and returns its result untyped, so callers cast it
        /// to the type they expect.
        /// </summary>
        internal static object GetString(int index)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(index);
        }

        /// <summary>
        /// Hands the grid, the column name and the condition string unchanged to
        /// CommFun.GetSumFrom_Dgv and returns its decimal total.
        /// </summary>
        internal static decimal GetSumFromGrid(object grid, object column, object condition)
        {
            return CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)column, (string)condition);
        }

        /// <summary>
        /// Calls the method on the db_ChangeGroup instance and returns its decimal result.
        /// </summary>
        internal static decimal SelectShiftDiscount(object target)
        {
            return ((db_ChangeGroup)target).Select_优惠额_交接班();
        }

        /// <summary>
        /// String + treats null as empty, so ("a", null, "b") gives "ab" instead of throwing.
        /// </summary>
        internal static object Concat3(object first, object second, object third)
        {
            return (string)first + (string)second + (string)third;
        }

        /// <summary>
        /// Sends the condition string to biz_Operator.Query_osByCond and returns the result
        /// untyped, ready for SetComboDataSource.
        /// </summary>
        internal static object QueryOperators(object condition)
        {
            return biz_Operator.Query_osByCond((string)condition);
        }

        internal static void SetComboDataSource(object target, object value)
        {
            ((ComboBox)target).DataSource = value;
        }

        /// <summary>
        /// DisplayMember and ValueMember are set as separate calls; each names a member of the
        /// items in the DataSource.
        /// </summary>
        internal static void SetDisplayMember(object target, object value)
        {
            ((ListControl)target).DisplayMember = (string)value;
        }

        internal static void SetValueMember(object target, object value)
        {
            ((ListControl)target).ValueMember = (string)value;
        }

        /// <summary>
        /// Calls the db_ChangeGroup query and returns its result untyped, so it can be passed on to
        /// GetTables.
        /// </summary>
        internal static object SelectStatShouKuanByOperator(object target)
        {
            return ((db_ChangeGroup)target).SelectStatShouKuanByOperator();
        }

        /// <summary>
        /// GetTables, GetTableAt, GetRows and GetCount chain together to reach a row count:
        /// DataSet, then table by index, then rows, then count.
        /// </summary>
        internal static object GetTables(object target)
        {
            return ((DataSet)target).Tables;
        }

        /// <summary>
        /// The collection indexer throws when the index lies outside the tables the DataSet holds.
        /// </summary>
        internal static object GetTableAt(object target, int index)
        {
            return ((DataTableCollection)target)[index];
        }

        internal static object GetRows(object target)
        {
            return ((DataTable)target).Rows;
        }

        /// <summary>
        /// The cast to InternalDataCollectionBase accepts both DataRowCollection and
        /// DataTableCollection, because both derive from it.
        /// </summary>
        internal static int GetCount(object target)
        {
            return ((InternalDataCollectionBase)target).Count;
        }

        internal static void SetGridDataSource(object target, object value)
        {
            ((DataGridView)target).DataSource = value;
        }

        /// <summary>
        /// Calls the db_ChangeGroup query and returns its result untyped, for example as a grid
        /// data source.
        /// </summary>
        internal static object SelectShouKuanByOperator(object target)
        {
            return ((db_ChangeGroup)target).SelectShouKuanByOperator();
        }

        /// <summary>
        /// RowCount also counts the blank new-row line when the grid allows users to add rows.
        /// </summary>
        internal static int GetRowCount(object target)
        {
            return ((DataGridView)target).RowCount;
        }

        /// <summary>
        /// string.Concat treats null elements as empty, so { "x", null, "y" } gives "xy"; a null
        /// array throws ArgumentNullException instead.
        /// </summary>
        internal static object ConcatArray(object parts)
        {
            return string.Concat((string[])parts);
        }

        /// <summary>
        /// Returns the text form of the interval's begin date; GetEndDateText does the same for the
        /// end date.
        /// </summary>
        internal static object GetBeginDateText(object target)
        {
            return ((DateInterval)target)._strBeginDate;
        }

        internal static object GetEndDateText(object target)
        {
            return ((DateInterval)target)._strEndDate;
        }

        /// <summary>
        /// Sends the condition string to biz_ChangeGroup.Query_osByCond and returns the result
        /// untyped.
        /// </summary>
        internal static object QueryChangeGroups(object condition)
        {
            return biz_ChangeGroup.Query_osByCond((string)condition);
        }

        internal static object GetText(object target)
        {
            return ((Control)target).Text;
        }

        /// <summary>
        /// String == compares by value, and two nulls count as equal.
        /// </summary>
        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// The returned DialogResult tells which of the given buttons the user clicked.
        /// </summary>
        internal static DialogResult ShowMessageWithCaption(object text, object caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        /// <summary>
        /// Calling Trim on a null string throws NullReferenceException.
        /// </summary>
        internal static object TrimText(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// The string conversion itself is done by DataType.strToDecimal.
        /// </summary>
        internal static decimal ToDecimal(object text)
        {
            return DataType.strToDecimal((string)text);
        }

        /// <summary>
        /// The arguments reach 交接班.EndWork in the order operator id, amount, remark, discount;
        /// amount and discount are both decimal, so swapping them still compiles without any error.
        /// </summary>
        internal static object EndWork(object operatorId, decimal amount, object remark, decimal discount)
        {
            return 交接班.EndWork((string)operatorId, amount, (string)remark, discount);
        }

        /// <summary>
        /// Value comparison, so null compared with a non-null string counts as not equal.
        /// </summary>
        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        internal static object Concat2(object first, object second)
        {
            return (string)first + (string)second;
        }

        /// <summary>
        /// Shows only the text, with no caption and a single OK button.
        /// </summary>
        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        /// <summary>
        /// On a form shown modally, setting a value other than None ends the modal loop.
        /// </summary>
        internal static void SetFormDialogResult(object target, DialogResult value)
        {
            ((Form)target).DialogResult = value;
        }

        internal static void CloseForm(object target)
        {
            ((Form)target).Close();
        }

        /// <summary>
        /// KeyCode holds only the key itself, without Shift, Ctrl or Alt.
        /// </summary>
        internal static Keys GetKeyCode(object args)
        {
            return ((KeyEventArgs)args).KeyCode;
        }

        /// <summary>
        /// Raises the DotNetBar button's click as if the user had pressed it.
        /// </summary>
        internal static void PerformButtonClick(object target)
        {
            ((PopupItemControl)target).PerformClick();
        }

        internal static void DisposeObject(object target)
        {
            ((IDisposable)target).Dispose();
        }

        /// <summary>
        /// Calls the form's own Dispose(bool) overload directly with the given flag.
        /// </summary>
        internal static void DisposeForm(object target, bool disposing)
        {
            ((Frm_EndWord)target).Dispose(disposing);
        }

        /// <summary>
        /// Has the same body as SuspendPanelLayout; the two differ only in name.
        /// </summary>
        internal static void SuspendControlLayout(object target)
        {
            ((Control)target).SuspendLayout();
        }

        /// <summary>
        /// Calls BeginInit on whatever component implements ISupportInitialize.
        /// </summary>
        internal static void BeginInit(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).BeginInit();
        }

        internal static void SuspendPanelLayout(object target)
        {
            ((Control)target).SuspendLayout();
        }

        internal static void SetButtonDialogResult(object target, DialogResult value)
        {
            ((ButtonX)target).DialogResult = value;
        }

        /// <summary>
        /// The handler must be an EventHandler, or the cast throws before anything is subscribed.
        /// </summary>
        internal static void AddClickHandler(object target, object handler)
        {
            ((Control)target).Click += (EventHandler)handler;
        }

        internal static void SetLocation(object target, Point value)
        {
            ((Control)target).Location = value;
        }

        internal static void SetSize(object target, Size value)
        {
            ((Control)target).Size = value;
        }

        /// <summary>
        /// Returns the panel's ItemStyle so that the style getters and setters below can act on it.
        /// </summary>
        internal static object GetPanelStyle(object target)
        {
            return ((PanelEx)target).Style;
        }

        /// <summary>
        /// Sets the text alignment inside the panel's ItemStyle.
        /// </summary>
        internal static void SetStyleAlignment(object target, StringAlignment value)
        {
            ((ItemStyle)target).Alignment = value;
        }

        /// <summary>
        /// The ColorEx returned here, and those from GetBackColor2, GetBorderColor and
        /// GetForeColor, are what SetColorExColor and SetColorSchemePart take as their target.
        /// </summary>
        internal static object GetBackColor1(object target)
        {
            return ((ItemStyle)target).BackColor1;
        }

        internal static Color GetWhite()
        {
            return System.Drawing.Color.White;
        }

        /// <summary>
        /// Sets a fixed color on the ColorEx; SetColorSchemePart sets a color-scheme part on it
        /// instead.
        /// </summary>
        internal static void SetColorExColor(object target, System.Drawing.Color value)
        {
            ((ColorEx)target).Color = value;
        }

        internal static object GetBackColor2(object target)
        {
            return ((ItemStyle)target).BackColor2;
        }

        /// <summary>
        /// Alpha is always 255; each component must lie between 0 and 255, or FromArgb throws
        /// ArgumentException.
        /// </summary>
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return System.Drawing.Color.FromArgb(red, green, blue);
        }

        internal static object GetBorderColor(object target)
        {
            return ((ItemStyle)target).BorderColor;
        }

        internal static void SetColorSchemePart(object target, eColorSchemePart value)
        {
            ((ColorEx)target).ColorSchemePart = value;
        }

        internal static object GetForeColor(object target)
        {
            return ((ItemStyle)target).ForeColor;
        }

        /// <summary>
        /// Sets the direction of the background gradient that runs between BackColor1 and
        /// BackColor2.
        /// </summary>
        internal static void SetGradientAngle(object target, int value)
        {
            ((ItemStyle)target).GradientAngle = value;
        }

        /// <summary>
        /// Returns the child collection that AddControl and SetChildIndex take as their first
        /// argument.
        /// </summary>
        internal static object GetControls(object target)
        {
            return ((Control)target).Controls;
        }

        internal static void AddControl(object collection, object control)
        {
            ((Control.ControlCollection)collection).Add((Control)control);
        }

        internal static void SetTabIndex(object target, int value)
        {
            ((Control)target).TabIndex = value;
        }

        /// <summary>
        /// Child index 0 puts a control at the front of the z-order, and that order also decides
        /// how docked controls are laid out.
        /// </summary>
        internal static void SetChildIndex(object collection, object control, int index)
        {
            ((Control.ControlCollection)collection).SetChildIndex((Control)control, index);
        }

        internal static void SetAutoSize(object target, bool value)
        {
            ((Control)target).AutoSize = value;
        }

        internal static Color GetTransparent()
        {
            return System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// A control whose style does not support transparency throws when given the GetTransparent
        /// color.
        /// </summary>
        internal static void SetBackColor(object target, Color value)
        {
            ((Control)target).BackColor = value;
        }

        internal static void SetName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        /// <summary>
        /// The TextNumBox setters here and below each write one field or property of the custom
        /// numeric text box.
        /// </summary>
        internal static void SetNumBoxAllowDown(object target, bool value)
        {
            ((TextNumBox)target).allowDown = value;
        }

        internal static void SetNumBoxAllowEnter(object target, bool value)
        {
            ((TextNumBox)target).allowEnter = value;
        }

        internal static void SetNumBoxAllowNegative(object target, bool value)
        {
            ((TextNumBox)target).AllowNegative = value;
        }

        internal static void SetNumBoxAllowUp(object target, bool value)
        {
            ((TextNumBox)target).allowUp = value;
        }

        /// <summary>
        /// Returns the text box's border style object, which SetStyleClass then takes as its
        /// target.
        /// </summary>
        internal static object GetTextBoxBorder(object target)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)target).Border;
        }

        internal static void SetStyleClass(object target, object value)
        {
            ((ElementStyle)target).Class = (string)value;
        }

        internal static void SetDecimalPlaces(object target, int value)
        {
            ((TextNumBox)target).DecimalPlaces = value;
        }

        internal static void SetFocusHighlightEnabled(object target, bool value)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)target).FocusHighlightEnabled = value;
        }

        internal static void SetImeMode(object target, ImeMode value)
        {
            ((Control)target).ImeMode = value;
        }

        /// <summary>
        /// Takes TextNumBox's own enum for controlling which characters are accepted.
        /// </summary>
        internal static void SetInputControl(object target, TextNumBox.enum_字符输入控制 value)
        {
            ((TextNumBox)target).Input_字符输入控制 = value;
        }

        internal static void SetInputType(object target, TextNumBox.enumInputType value)
        {
            ((TextNumBox)target).InputType = value;
        }

        internal static void SetTextMaxLength(object target, int value)
        {
            ((TextBoxBase)target).MaxLength = value;
        }

        /// <summary>
        /// The MyComboBox setters here and below each write one field or property of the custom
        /// combo box.
        /// </summary>
        internal static void SetComboAddSpace(object target, bool value)
        {
            ((MyComboBox)target).Add_Space = value;
        }

        internal static void SetComboAllowDown(object target, bool value)
        {
            ((MyComboBox)target).allowDown = value;
        }

        internal static void SetComboAllowEnter(object target, bool value)
        {
            ((MyComboBox)target).allowEnter = value;
        }

        internal static void SetComboAllowUp(object target, bool value)
        {
            ((MyComboBox)target).allowUp = value;
        }

        internal static void SetComboContentType(object target, EnumContentType value)
        {
            ((MyComboBox)target).ContentType = value;
        }

        /// <summary>
        /// Sets how the combo box draws its items; ItemHeight below sets the height of each item.
        /// </summary>
        internal static void SetDrawMode(object target, DrawMode value)
        {
            ((ComboBox)target).DrawMode = value;
        }

        internal static void SetFormattingEnabled(object target, bool value)
        {
            ((ListControl)target).FormattingEnabled = value;
        }

        internal static void SetItemHeight(object target, int value)
        {
            ((ComboBox)target).ItemHeight = value;
        }

        internal static void SetComboMaxLength(object target, int value)
        {
            ((ComboBox)target).MaxLength = value;
        }

        /// <summary>
        /// The value must be a string; a null value casts to a null string.
        /// </summary>
        internal static void SetComboOption(object target, object value)
        {
            ((MyComboBox)target).option = (string)value;
        }

        internal static void SetComboStyle(object target, eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Style = value;
        }

        internal static void SetMultiline(object target, bool value)
        {
            ((TextBoxBase)target).Multiline = value;
        }

        /// <summary>
        /// The handler must be a KeyEventHandler; GetKeyCode reads the key from the event args that
        /// handler receives.
        /// </summary>
        internal static void AddKeyDownHandler(object target, object handler)
        {
            ((Control)target).KeyDown += (KeyEventHandler)handler;
        }

        internal static void SetCanReorderTabs(object target, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)target).CanReorderTabs = value;
        }

        internal static void SetDock(object target, DockStyle value)
        {
            ((Control)target).Dock = value;
        }

        /// <summary>
        /// The value must be a Font, or the cast throws.
        /// </summary>
        internal static void SetSelectedTabFont(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabFont = (Font)value;
        }

        /// <summary>
        /// Selects a tab by its index in the tab control.
        /// </summary>
        internal static void SetSelectedTabIndex(object target, int value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabIndex = value;
        }

        internal static void SetTabStyle(object target, eTabStripStyle value)
        {
            ((DevComponents.DotNetBar.TabControl)target).Style = value;
        }

        internal static void SetTabLayoutType(object target, eTabLayoutType value)
        {
            ((DevComponents.DotNetBar.TabControl)target).TabLayoutType = value;
        }

        /// <summary>
        /// Returns the tab collection that AddTab takes as its first argument.
        /// </summary>
        internal static object GetTabs(object target)
        {
            return ((DevComponents.DotNetBar.TabControl)target).Tabs;
        }

        /// <summary>
        /// Returns the index at which the tab item was added to the collection.
        /// </summary>
        internal static int AddTab(object tabs, object tab)
        {
            return ((DevComponents.DotNetBar.TabsCollection)tabs).Add((TabItem)tab);
        }

        internal static void SetPadding(object target, System.Windows.Forms.Padding value)
        {
            ((Control)target).Padding = value;
        }

        /// <summary>
        /// Sets the border type on an ItemStyle; SetBorderSide chooses which sides draw that
        /// border.
        /// </summary>
        internal static void SetBorderType(object target, eBorderType value)
        {
            ((ItemStyle)target).Border = value;
        }

        internal static void SetBorderSide(object target, eBorderSide value)
        {
            ((ItemStyle)target).BorderSide = value;
        }

        /// <summary>
        /// Links a tab panel to its TabItem, so that selecting the tab shows this panel.
        /// </summary>
        internal static void SetPanelTabItem(object target, object value)
        {
            ((TabControlPanel)target).TabItem = (TabItem)value;
        }
    }
}
