/*
 * Gathers the dialog's small static helpers. Each takes its arguments as object, casts them to a
 * concrete customer record, WinForms control, list or string, and then does exactly one thing: a
 * property read or write, an operator, a parse or a library call. The helpers share no state and
 * need no call order beyond what the caller's data requires. A wrong runtime type fails with
 * InvalidCastException at the cast, and a null target fails with NullReferenceException at the
 * member access. Every method is marked NoInlining, so the JIT keeps it as a separate call instead
 * of folding its body into the caller.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Parameters;
using Frame;
namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        /// <summary>
        /// Reads the default asset category id as a plain int. SetCustomerDefaultAssetCategoryId
        /// further down writes the same property back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCustomerDefaultAssetCategoryId(object b)
        {
            return ((o_Customer)b).默认资产分类ID;
        }

        /// <summary>
        /// Returns the contact property typed as object, so callers cast it back to string. A
        /// property holding null comes back as null rather than failing here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerContact(object b)
        {
            return ((o_Customer)b).联系人;
        }

        /// <summary>
        /// The substring test is ordinal and case-sensitive, so "ABC" containing "b" is false. An
        /// empty needle always yields true, and a null needle makes string.Contains throw
        /// ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringContains(object b, object c)
        {
            return ((string)b).Contains((string)c);
        }

        /// <summary>
        /// Returns local machine time, not UTC, so any comparison against parsed user dates happens
        /// in the machine's time zone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// SelectedValue is null when no item is selected, so callers that cast or parse it need to
        /// handle that case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object b)
        {
            return ((ListControl)b).SelectedValue;
        }

        /// <summary>
        /// The id is passed as a string, and the found record comes back typed as object.
        /// GetCustomerTypeDiscount can read it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryCustomerTypeById(object b)
        {
            return biz_CustomerType.Query_oByID((string)b);
        }

        /// <summary>
        /// Returns the customer type's discount as a decimal. If the lookup result passed in is
        /// null, the property read throws NullReferenceException here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetCustomerTypeDiscount(object b)
        {
            return ((o_CustomerType)b).折扣;
        }

        /// <summary>
        /// Decimal multiplication adds the operands' scales and throws OverflowException past
        /// decimal's range instead of wrapping. For example, 120.00m times 0.85m gives 102.0000m.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal MultiplyDecimal(decimal b, decimal c)
        {
            return b * c;
        }

        /// <summary>
        /// Returns the Text of any Control. For a text box this is the raw typed string, neither
        /// trimmed nor validated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object b)
        {
            return ((Control)b).Text;
        }

        /// <summary>
        /// Blocks until the user dismisses the box and returns the button pressed, for example
        /// DialogResult.Yes with MessageBoxButtons.YesNo. b is the message text and c is the
        /// caption.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithIcon(object b, object c, MessageBoxButtons e, MessageBoxIcon g)
        {
            return MessageBox.Show((string)b, (string)c, e, g);
        }

        /// <summary>
        /// Focus returns false when the control cannot take focus, for instance while hidden or
        /// disabled. The result therefore tells whether focus actually moved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object b)
        {
            return ((Control)b).Focus();
        }

        /// <summary>
        /// The condition string goes unchanged to biz_Customer.Query_osByCond, and the result comes
        /// back as object for the caller to cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryCustomersByCond(object b)
        {
            return biz_Customer.Query_osByCond((string)b);
        }

        /// <summary>
        /// Compares values with the string != operator, not reference identity. Two nulls count as
        /// equal while null and "" differ, so StringNotEquals(null, "") is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object b, object c)
        {
            return (string)b != (string)c;
        }

        /// <summary>
        /// Returns the count of the attached-record list. Any other list type fails with
        /// InvalidCastException at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetAppendListCount(object b)
        {
            return ((List<o_CustomerAppend>)b).Count;
        }

        /// <summary>
        /// Returns the plain Checked flag. A three-state box in the indeterminate state still
        /// reports true here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetCheckBoxChecked(object b)
        {
            return ((CheckBox)b).Checked;
        }

        /// <summary>
        /// The flag is stored as an int, so a bool from GetCheckBoxChecked has to be converted by
        /// the caller first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerIsFormalMember(object b, int c)
        {
            ((o_Customer)b).是否正式会员 = c;
        }

        /// <summary>
        /// int.Parse throws FormatException on empty or non-numeric text, OverflowException outside
        /// the Int32 range and ArgumentNullException on null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ParseInt(object b)
        {
            return int.Parse((string)b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerId(object b, int c)
        {
            ((o_Customer)b).顾客ID = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerName(object b, object c)
        {
            ((o_Customer)b).顾客名称 = (string)c;
        }

        /// <summary>
        /// Returns the converted string typed as object. A non-string argument fails at the cast
        /// before My_数据转换 is reached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetInputCode(object b)
        {
            return My_数据转换.ShuRuMa((string)b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToHalfWidth(object b)
        {
            return My_数据转换.str_转换全角为半角((string)b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerPinyin(object b, object c)
        {
            ((o_Customer)b).拼音码 = (string)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerBarcode(object b, object c)
        {
            ((o_Customer)b).条码 = (string)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerIdNumber(object b, object c)
        {
            ((o_Customer)b).证件号码 = (string)c;
        }

        /// <summary>
        /// Conversion is left to DataType.strToInt, so that routine's handling of bad text applies
        /// here, not the throwing behaviour of ParseInt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StrToInt(object b)
        {
            return DataType.strToInt((string)b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerTypeId(object b, int c)
        {
            ((o_Customer)b).顾客类型ID = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerRegion(object b, object c)
        {
            ((o_Customer)b).所属区域 = (string)c;
        }

        /// <summary>
        /// DateTime.Parse reads the text with the current culture, so "03/04" gives different dates
        /// under different regional settings. Null throws ArgumentNullException and unreadable text
        /// throws FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ParseDateTime(object b)
        {
            return DateTime.Parse((string)b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerBirthday(object b, DateTime c)
        {
            ((o_Customer)b).生日 = c;
        }

        /// <summary>
        /// Convert.ToDateTime returns DateTime.MinValue for a null string instead of throwing.
        /// Other text is parsed the same culture-sensitive way as in ParseDateTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ConvertToDateTime(object b)
        {
            return Convert.ToDateTime((string)b);
        }

        /// <summary>
        /// Compares ticks only and ignores Kind, so a local value and a UTC value with equal ticks
        /// are not less than each other.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DateTimeLessThan(DateTime b, DateTime c)
        {
            return b < c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerOpenDate(object b, DateTime c)
        {
            ((o_Customer)b).开户日期 = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerPhone(object b, object c)
        {
            ((o_Customer)b).联系电话 = (string)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerAddress(object b, object c)
        {
            ((o_Customer)b).顾客地址 = (string)c;
        }

        /// <summary>
        /// Conversion is left to DataType.strToDecimal, so its handling of empty or bad text
        /// decides the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal StrToDecimal(object b)
        {
            return DataType.strToDecimal((string)b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerOpeningReceivable(object b, decimal c)
        {
            ((o_Customer)b).期初应收额 = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerOpeningPrepaid(object b, decimal c)
        {
            ((o_Customer)b).期初预收额 = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerPrepayment(object b, decimal c)
        {
            ((o_Customer)b).预收款 = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerCreditLimit(object b, decimal c)
        {
            ((o_Customer)b).欠款限额 = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerAllowCredit(object b, int c)
        {
            ((o_Customer)b).是否允许欠款 = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerRemark(object b, object c)
        {
            ((o_Customer)b).顾客备注 = (string)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerDisabled(object b, int c)
        {
            ((o_Customer)b).已停用 = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerCategoryCode(object b, object c)
        {
            ((o_Customer)b).分类编号 = (string)c;
        }

        /// <summary>
        /// SelectedItem is the item object itself, or null when nothing is selected.
        /// SetCustomerSelectedPrice casts its value to string, so a non-string item fails there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboSelectedItem(object b)
        {
            return ((ComboBox)b).SelectedItem;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerSelectedPrice(object b, object c)
        {
            ((o_Customer)b).选定价格 = (string)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerFax(object b, object c)
        {
            ((o_Customer)b).传真号 = (string)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerEmail(object b, object c)
        {
            ((o_Customer)b).Email = (string)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerQQ(object b, object c)
        {
            ((o_Customer)b).QQ = (string)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerContact2(object b, object c)
        {
            ((o_Customer)b).联系方式2 = (string)c;
        }

        /// <summary>
        /// Accepts any object, such as a cell value from GetCellValue or a SelectedValue, and
        /// leaves the conversion to DataType.int_from_obj.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object b)
        {
            return DataType.int_from_obj(b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerDefaultSalesmanId(object b, int c)
        {
            ((o_Customer)b).默认业务员ID = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerDefaultAssetCategoryId(object b, int c)
        {
            ((o_Customer)b).默认资产分类ID = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerContact(object b, object c)
        {
            ((o_Customer)b).联系人 = (string)c;
        }

        /// <summary>
        /// This overload shows the message only, with no caption, an OK button alone and no icon.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object b)
        {
            return MessageBox.Show((string)b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerReceivable(object b, decimal c)
        {
            ((o_Customer)b).应收额 = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerOpeningDebt(object b, decimal c)
        {
            ((o_Customer)b).期初欠款额 = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppendCustomerId(object b, int c)
        {
            ((o_CustomerAppend)b).顾客ID = c;
        }

        /// <summary>
        /// Returns the bool result of biz_CustomerAppend.Add unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AddCustomerAppend(object b)
        {
            return biz_CustomerAppend.Add((o_CustomerAppend)b);
        }

        /// <summary>
        /// Passes the record together with a second string argument to biz_Customer.Modify and
        /// returns its bool result unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ModifyCustomer(object b, object c)
        {
            return biz_Customer.Modify((o_Customer)b, (string)c);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FilterSpecialChars(object b)
        {
            return My_数据转换.To_过滤特殊字符((string)b);
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it and makes ShowDialog
        /// return that value. DialogResult.None leaves the form open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogResult(object b, DialogResult c)
        {
            ((Form)b).DialogResult = c;
        }

        /// <summary>
        /// Blocks until the form closes and returns its DialogResult. A form shown this way is
        /// hidden on close, not disposed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object b)
        {
            return ((Form)b).ShowDialog();
        }

        /// <summary>
        /// Assigning a DataSource rebinds the grid and rebuilds its rows, and assigning null clears
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object b, object c)
        {
            ((DataGridView)b).DataSource = c;
        }

        /// <summary>
        /// CurrentRow is null when the grid has no current cell, for instance when it is empty.
        /// Check for null before passing the row to GetBandIndex or GetRowCells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridCurrentRow(object b)
        {
            return ((DataGridView)b).CurrentRow;
        }

        /// <summary>
        /// Returns the band's position within its grid, or -1 when the row or column is not
        /// attached to one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetBandIndex(object b)
        {
            return ((DataGridViewBand)b).Index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowCells(object b)
        {
            return ((DataGridViewRow)b).Cells;
        }

        /// <summary>
        /// Looks the cell up by column Name, not by header text. An unknown name throws
        /// ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object b, object c)
        {
            return ((DataGridViewCellCollection)b)[(string)c];
        }

        /// <summary>
        /// Value is null for an empty unbound cell, or DBNull when the cell is bound to a null
        /// field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object b)
        {
            return ((DataGridViewCell)b).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppendName(object b, object c)
        {
            ((o_CustomerAppend)b).名称 = (string)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppendInfo(object b, object c)
        {
            ((o_CustomerAppend)b).信息 = (string)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppendName(object b)
        {
            return ((o_CustomerAppend)b).名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppendInfo(object b)
        {
            return ((o_CustomerAppend)b).信息;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryCustomerAppendById(object b)
        {
            return biz_CustomerAppend.Query_oByID((string)b);
        }

        /// <summary>
        /// Works like ShowMessageWithIcon but shows no icon.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithButtons(object b, object c, MessageBoxButtons e)
        {
            return MessageBox.Show((string)b, (string)c, e);
        }

        /// <summary>
        /// Removes by position and shifts later items down by one, so removing index 1 from three
        /// items leaves indices 0 and 1. An index below 0 or not below Count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveAppendAt(object b, int c)
        {
            ((List<o_CustomerAppend>)b).RemoveAt(c);
        }

        /// <summary>
        /// Deletion takes a string key, not the record object, and returns the bool result
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteCustomerAppend(object b)
        {
            return biz_CustomerAppend.Delete((string)b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryCustomerAppendsByCond(object b)
        {
            return biz_CustomerAppend.Query_osByCond((string)b);
        }

        /// <summary>
        /// Selecting all text means the next keystroke replaces it. The target must be a
        /// TextBoxBase such as a TextBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectAllText(object b)
        {
            ((TextBoxBase)b).SelectAll();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerTreeName(object b)
        {
            return ((o_CustomerTree)b).名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerTreeCategoryCode(object b)
        {
            return ((o_CustomerTree)b).分类编号;
        }

        /// <summary>
        /// string.Concat over an array treats null elements as empty strings, so {"01", null, "02"}
        /// gives "0102". A null array throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object b)
        {
            return string.Concat((string[])b);
        }

        /// <summary>
        /// RowCount includes the blank new-row placeholder when the grid lets users add rows, so an
        /// empty editable grid reports 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object b)
        {
            return ((DataGridView)b).RowCount;
        }

        /// <summary>
        /// KeyCode holds the key without the Shift, Ctrl or Alt flags, so Ctrl+Enter and Enter both
        /// yield Keys.Enter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetKeyCode(object b)
        {
            return ((KeyEventArgs)b).KeyCode;
        }
    }
}
