/*
 * Static one-line helpers for the merge dialog: each casts its object arguments to a concrete type
 * and forwards them to a control, a message box, a goods or ratio record property, a data-layer
 * query, or the merge routine. No state is shared between them, so they can be called in any
 * order. A wrong argument type raises InvalidCastException at the cast rather than inside the
 * called code.
 */
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Common
{
	public partial class FrmD_合并 : FrmBaseDialog
	{
		internal static bool FocusControl(object b)
		{
			return ((Control)b).Focus();
		}

		internal static object QueryGoodsByID(object b)
		{
			return biz_Goods.Query_oByID((string)b);
		}

		internal static object Concat3(object b, object c, object e)
		{
			// A null piece is concatenated as an empty string, so Concat3(null, "a", "b") gives
			// "ab" and never throws.
			return (string)b + (string)c + (string)e;
		}

		internal static object TrimString(object b)
		{
			// Unlike the concatenation helpers, a null argument makes Trim throw a
			// NullReferenceException.
			return ((string)b).Trim();
		}

		internal static bool StringEquals(object b, object c)
		{
			// String == compares contents ordinally and case-sensitively, and two nulls count as
			// equal.
			return (string)b == (string)c;
		}

		internal static decimal DecimalFromObject(object b)
		{
			return DataType.decimal_from_obj(b);
		}

		internal static bool DecimalEquals(decimal b, decimal c)
		{
			return b == c;
		}

		internal static decimal StringToDecimal(object b)
		{
			return DataType.strToDecimal((string)b);
		}

		internal static decimal DecimalDivide(decimal b, decimal c)
		{
			// A zero divisor makes decimal division throw DivideByZeroException; nothing here
			// checks for it first.
			return b / c;
		}

		internal static void SetGoodsName(object b, object c)
		{
			((o_Goods)b).品名 = (string)c;
		}

		internal static void SetGoodsUnit(object b, object c)
		{
			((o_Goods)b).单位 = (string)c;
		}

		internal static void SetGoodsSpec(object b, object c)
		{
			((o_Goods)b).规格 = (string)c;
		}

		internal static void SetGoodsRetailPrice(object b, decimal c)
		{
			((o_Goods)b).零售价 = c;
		}

		internal static object GetGoodsBrand(object b)
		{
			return ((o_Goods)b).品牌;
		}

		internal static void SetGoodsBrand(object b, object c)
		{
			((o_Goods)b).品牌 = (string)c;
		}

		internal static object GetGoodsCategoryCode(object b)
		{
			return ((o_Goods)b).分类编号;
		}

		internal static void SetGoodsCategoryCode(object b, object c)
		{
			((o_Goods)b).分类编号 = (string)c;
		}

		internal static object GetInputCode(object b)
		{
			return My_数据转换.ShuRuMa((string)b);
		}

		internal static object FullWidthToHalfWidth(object b)
		{
			return My_数据转换.str_转换全角为半角((string)b);
		}

		internal static void SetGoodsPinyinCode(object b, object c)
		{
			((o_Goods)b).拼音码 = (string)c;
		}

		internal static void SetGoodsID(object b, int c)
		{
			((o_Goods)b).商品ID = c;
		}

		internal static object QueryGoodsBiliByCond(object b)
		{
			return biz_GoodsBili.Query_osByCond((string)b);
		}

		internal static int GetBiliChildID(object b)
		{
			return ((o_GoodsBili)b).下级ID;
		}

		internal static bool DeleteGoodsBili(object b, object c)
		{
			return biz_GoodsBili.Delete((string)b, (string)c);
		}

		internal static void SetBiliParentID(object b, int c)
		{
			((o_GoodsBili)b).上级ID = c;
		}

		internal static void SetBiliChildID(object b, int c)
		{
			((o_GoodsBili)b).下级ID = c;
		}

		internal static void SetBiliSplitRatio(object b, decimal c)
		{
			((o_GoodsBili)b).拆分比例 = c;
		}

		internal static bool AddGoodsBili(object b)
		{
			return biz_GoodsBili.Add((o_GoodsBili)b);
		}

		internal static object ToLowerString(object b)
		{
			// ToLower uses the current culture, so results can differ between machines with
			// different culture settings.
			return ((string)b).ToLower();
		}

		internal static bool StringNotEquals(object b, object c)
		{
			// This is the exact negation of StringEquals, including for null inputs.
			return (string)b != (string)c;
		}

		internal static DialogResult ShowMessage(object b, object c, MessageBoxButtons e)
		{
			return MessageBox.Show((string)b, (string)c, e);
		}

		internal static void SelectAllText(object b)
		{
			((TextBoxBase)b).SelectAll();
		}

		internal static bool DecimalLessOrEqual(decimal b, decimal c)
		{
			return b <= c;
		}

		internal static bool DecimalLess(decimal b, decimal c)
		{
			return b < c;
		}

		internal static object Concat4(object b, object c, object e, object g)
		{
			return (string)b + (string)c + (string)e + (string)g;
		}

		internal static bool StringContains(object b, object c)
		{
			// Contains compares ordinally and case-sensitively; a null search string throws
			// ArgumentNullException.
			return ((string)b).Contains((string)c);
		}

		internal static bool IsChecked(object b)
		{
			return ((CheckBox)b).Checked;
		}

		internal static DialogResult ShowDialogOf(object b)
		{
			// This shows the form modally and blocks the caller until the form closes.
			return ((Form)b).ShowDialog();
		}

		internal static DialogResult ShowMessageWithIcon(object b, object c, MessageBoxButtons e, MessageBoxIcon g)
		{
			return MessageBox.Show((string)b, (string)c, e, g);
		}

		internal static object MergeGoods(int b, int c, decimal e, int g)
		{
			// The four arguments are passed on in the same order without checks, and the result is
			// returned as an untyped object.
			return Parameters.KuCun.拆分合并加工.Do_商品合并(b, c, e, g);
		}

		internal static void SetDialogResult(object b, DialogResult c)
		{
			((Form)b).DialogResult = c;
		}

		internal static void CloseForm(object b)
		{
			((Form)b).Close();
		}

		internal static int GetSerialNumberEnabled(object b)
		{
			return ((o_Goods)b).启用序列号;
		}
	}
}
