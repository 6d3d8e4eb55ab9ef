/*
 * Static accessors that cast untyped objects to types from Parameters and return one member,
 * letting callers holding plain object references read fields, look up a record by id or drop a
 * list entry. An argument of the wrong runtime type throws InvalidCastException rather than
 * yielding a default.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        internal static object GetGoodsTypeName(object goodsType)
        {
            return ((Parameters.o_GoodsType)goodsType).名称;
        }

        internal static decimal GetNowLibPrice(object nowLib)
        {
            return ((Parameters.o_NowLib)nowLib).进价;
        }

        internal static object GetNowLibBatch(object nowLib)
        {
            return ((Parameters.o_NowLib)nowLib).批号;
        }

        internal static object GetSerialNumber(object nowLibSerial)
        {
            return ((Parameters.o_NowLib_serial)nowLibSerial).序列号;
        }

        internal static int GetNowLibLibID(object nowLib)
        {
            return ((Parameters.o_NowLib)nowLib).仓库ID;
        }

        internal static DateTime GetNowLibExpiry(object nowLib)
        {
            return ((Parameters.o_NowLib)nowLib).有效期;
        }

        /// <summary>
        /// Compares the full value including time of day, so two expiry dates on the same day but
        /// at different times count as different.
        /// </summary>
        internal static bool DatesDiffer(DateTime first, DateTime second)
        {
            return first != second;
        }

        internal static object QueryLibByID(object id)
        {
            // The id must be a string at runtime; a boxed number fails the cast.
            return Parameters.biz_Lib.Query_oByID((string)id);
        }

        internal static object GetLibName(object lib)
        {
            return ((Parameters.o_Lib)lib).仓库名称;
        }

        internal static int GetNowLibSupplierID(object nowLib)
        {
            return ((Parameters.o_NowLib)nowLib).供应商ID;
        }

        /// <summary>
        /// Later items shift down one; an index outside 0..Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void RemoveListItemAt(object list, int index)
        {
            ((ArrayList)list).RemoveAt(index);
        }

        internal static int GetOutTicketVarietyCount(object ticket)
        {
            return ((Parameters.o_Piao_Out)ticket).品种数;
        }

        /// <summary>
        /// Values start at 1, so a default-initialized variable holds 0, matching no member.
        /// </summary>
        private enum Type_显示状态
        {
            不显示 = 1,
            显示不可用 = 2,
            显示可用 = 3
        }
    }
}
