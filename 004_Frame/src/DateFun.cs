/*
 * Date helpers for month boundaries, numeric dates, age and a date confirmation prompt. Month
 * start and end are built as midnight DateTime values; the double variants format that value with
 * a looked-up format string and parse the text as a number. doubleToDate reverses this by reading
 * fixed digit positions from the number's text, and the doubleToString overloads format its
 * result. Small internal static wrappers do the string lookups, parsing, substring and message box
 * calls for the public methods. The constructor runs InitRuntime before its second call on the new
 * instance.
 */
#pragma warning disable
using System;
using Frame;
namespace Frame
{
public partial class DateFun
{
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static string getNowDate()
{
// Formats the current local time with the same looked-up format id that the one-argument
// doubleToString uses.
return System.DateTime.Now.ToString(((System.Object)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2408)).ToString());
}

/// <summary>
/// 构造一个DateTime 为查询条件使用 (获取传入月 的月末)
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static System.DateTime getLastDate(System.DateTime dtTmp)
{
System.DateTime dtRslt;
System.DateTime dtTmp1;
// December needs its own branch because Month + 1 would be 13, which the DateTime constructor
// rejects.
if (dtTmp.Month == 12)
{
dtRslt = new System.DateTime(dtTmp.Year, 12, 31, 0, 0, 0, 0);
return dtRslt;
}
// The first day of the next month minus one day gives the last day, so an April input gives April
// 30 at 00:00:00.
dtTmp1 = new System.DateTime(dtTmp.Year, (dtTmp.Month + 1), 1, 0, 0, 0, 0);
dtTmp1 = dtTmp1.AddDays(- 1d);
return dtTmp1;
}
/// <summary>
/// 构造一个DateTime 为查询条件使用 (获取传入月 的月初)
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static System.DateTime getFirstDate(System.DateTime dtTmp)
{
System.DateTime dtRslt;
dtRslt = new System.DateTime(dtTmp.Year, dtTmp.Month, 1, 0, 0, 0, 0);
return dtRslt;
}

/// <summary>
/// 同DateStrLastDate, 不过已doublue格式返回  传入月的月末
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static double doubleLastDate(System.DateTime dtTmp)
{
System.DateTime dtRslt;
System.DateTime dtTmp1;
// Same December handling as getLastDate, so the constructor never gets month 13.
if (dtTmp.Month == 12)
{
dtRslt = new System.DateTime(dtTmp.Year, 12, 31, 0, 0, 0, 0);
// Text produced with format id 16606 is parsed as a double by ParseDouble, which throws if that
// text is not numeric.
return ParseDouble((dtRslt).ToString((string)GetString(16606)));
}
dtTmp1 = new System.DateTime(dtTmp.Year, (dtTmp.Month + 1), 1, 0, 0, 0, 0);
dtTmp1 = dtTmp1.AddDays(- 1d);
return ParseDouble((dtTmp1).ToString((string)GetString(16606)));
}
/// <summary>
/// 同DateStrFirstDate, 不过已doublue格式返回   传入月的月初
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static double doubleFirstDate(System.DateTime dtTmp)
{
System.DateTime dtRslt;
dtRslt = new System.DateTime(dtTmp.Year, dtTmp.Month, 1, 0, 0, 0, 0);
double ret;
// Calls Double.Parse directly, which has the same effect as ParseDouble.
ret = (System.Double.Parse(((dtRslt).ToString((string)GetString(16606)))));
return ret;
}

/// <summary>
/// double -> DateTime
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static System.DateTime doubleToDate(double doubleDate)
{
System.DateTime RetDate;
string strSource;
int yearInt;
int monthInt;
int dayInt;
int houInt;
int minInt;
int secInt;
strSource = (doubleDate).ToString();
// Cuts the text at the first match of the looked-up separator. A match at index 0 is not cut
// because the test is > 0.
if (IndexOfText(strSource, GetString(9902)) > 0)
{
strSource = (string)SubText(strSource, 0, IndexOfText(strSource, GetString(9902)));
}
// These defaults stay in place for parts the text is too short to supply, so a text shorter than 4
// characters gives year 1800.
yearInt = 1800;
monthInt = 1;
dayInt = 1;
houInt = 0;
minInt = 0;
secInt = 0;
RetDate = System.DateTime.MinValue;
try
{
// Each length check guards the Substring call that follows it. A 10-character text fills year,
// month, day and hour, and leaves minute and second at 0.
if (TextLength(strSource) >= 4)
{
yearInt = ParseInt(SubText(strSource, 0, 4));
}
if (TextLength(strSource) >= 6)
{
monthInt = ParseInt(SubText(strSource, 4, 2));
}
if (TextLength(strSource) >= 8)
{
dayInt = ParseInt(SubText(strSource, 6, 2));
}
if (TextLength(strSource) >= 10)
{
houInt = ParseInt(SubText(strSource, 8, 2));
}
if (TextLength(strSource) >= 12)
{
minInt = ParseInt(SubText(strSource, 10, 2));
}
if (TextLength(strSource) >= 14)
{
secInt = ParseInt(SubText(strSource, 12, 2));
}
// Values out of range, such as month 13 or hour 25, make the constructor throw, and the catch
// handles that.
RetDate = new System.DateTime(yearInt, monthInt, dayInt, houInt, minInt, secInt, 0);
}
catch
{
// A non-numeric slice or an invalid date gives DateTime.MinValue, not an exception.
RetDate = System.DateTime.MinValue;
}
return RetDate;
}
/// <summary>
/// 将double转换成 日期.时分 string
/// </summary>
/// <param name="strFormat">自定义格式</param>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static string doubleToString(double doubleDate, string strFormat)
{
// When parsing fails, the formatted text is DateTime.MinValue in the given format.
return ToDate(doubleDate).ToString(strFormat);
}
/// <summary>
/// 将double转换成日期字符串
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static string doubleToString(double doubleDate)
{
return (string)ToDateString(doubleDate, GetString(2408));
}
/// <summary>
/// 获取年龄
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static int getAge(System.DateTime birthday)
{
// Counts calendar years, one less while this year's birthday is still ahead. A future birthday
// gives a negative or zero age.
System.DateTime now = GetNow();
int age = now.Year - birthday.Year;
// With birthday.Year N years back, AddYears(N) gives this year's birthday, and age drops by one
// until that day is reached. A Feb 29 birthday maps to Feb 28 in non-leap years.
if (now.Date < birthday.Date.AddYears(age))
{
age--;
}
return age;
}
/// <summary>
/// 如果所选日期不是当前日期，就给出提示，让其继续还是取消
/// </summary>
/// <param name="newDate"></param>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static bool continue_DateError(System.DateTime newDate)
{
// Today has a zero time part, so newDate must be reduced to its Date before the == comparison.
if (IsSameDate(newDate.Date, GetToday()))
{
return true;
}
// The message joins three looked-up texts, with the chosen date in the middle formatted by id
// 16640, and uses an empty caption. OK returns true, and Cancel or closing the box returns false.
if (ShowMessage(ConcatText(GetString(16626), newDate.ToString((string)GetString(16640)), GetString(16662)), "", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
{
return true;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public DateFun()
{
// InitRuntime runs before the second call on this instance.
InitRuntime();
JqJefU7kuCXP51gHUbS(this);
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.DateTime GetNow()
{
return System.DateTime.Now;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetString(int c)
{
// Every format string and message text in this class comes from this lookup by integer id.
return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(c);
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static double ParseDouble(object c)
{
return System.Double.Parse((string)c);
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static int IndexOfText(object c, object e)
{
// String.IndexOf(string) compares using the current culture and returns -1 when there is no match.
return ((string)c).IndexOf((string)e);
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object SubText(object c, int e, int g)
{
// Substring throws if start + length goes past the end, so callers check TextLength first.
return ((string)c).Substring(e, g);
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static int TextLength(object c)
{
return ((string)c).Length;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static int ParseInt(object c)
{
// int.Parse throws on non-digit text, and doubleToDate catches that.
return int.Parse((string)c);
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.DateTime ToDate(double doubleDate)
{
return Frame.DateFun.doubleToDate(doubleDate);
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object ToDateString(double doubleDate, object c)
{
return Frame.DateFun.doubleToString(doubleDate, (string)c);
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.TimeSpan Subtract(System.DateTime c, System.DateTime e)
{
return (c - e);
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.DateTime GetToday()
{
return System.DateTime.Today;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static bool IsSameDate(System.DateTime c, System.DateTime e)
{
return c == e;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object ConcatText(object c, object e, object g)
{
return string.Concat((string)c, (string)e, (string)g);
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.Windows.Forms.DialogResult ShowMessage(object c, object e, System.Windows.Forms.MessageBoxButtons g)
{
return System.Windows.Forms.MessageBox.Show((string)c, (string)e, g);
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void InitRuntime()
{
cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.NdVF965zbGIUO();
}
}
}
