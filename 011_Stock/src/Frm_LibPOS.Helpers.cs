/*
 * Static one-line wrappers that forward to grid rows, cell event arguments, controls and business
 * objects, so the rest of the form can reach them through single named methods. They keep no state
 * and do not depend on each other, so they can be called in any order.
 */
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using System.Linq;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Drawing.Printing;
using RightManage;
using Finance;

namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        #region 方法

        internal static int GetRowHeight(DataGridViewRow row)
        {
            return row.Height;
        }

        internal static int GetRowIndex(DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the event comes from the column header row.
            return e.RowIndex;
        }

        internal static int GetColumnIndex(DataGridViewCellEventArgs e)
        {
            // ColumnIndex is -1 when the event comes from the row header column.
            return e.ColumnIndex;
        }

        internal static string GetColumnName(DataGridViewColumn column)
        {
            return column.Name;
        }

        internal static int ParseInt(string text)
        {
            // Throws FormatException on empty or non-numeric text and OverflowException outside
            // Int32; surrounding spaces are allowed, so " 12 " gives 12.
            return int.Parse(text);
        }

        internal static bool IsMobilePaymentTicket(db_YingSF_rec record, int id)
        {
            return record.is_移动支付销售票(id);
        }

        internal static int GetShiftId(o_Piao_Out ticket)
        {
            return ticket.班组ID;
        }

        internal static object ReverseAuditSale(string billNo)
        {
            return Parameters.XiaoShou.销售出库.Auditing_Trans_销售反审核(billNo);
        }

        internal static void SelectControl(Control control)
        {
            control.Select();
        }

        internal static object GetSelectGoodsWindow()
        {
            // The setters below need a FrmD_SelectGoodsX, so cast the returned object before
            // passing it to them.
            return CommonBiz.GetWindows_SelectGoods();
        }

        internal static void SetSelectGoodsType(FrmD_SelectGoodsX window, enum_选择商品类型 type)
        {
            window.set_窗口功能类型(type);
        }

        internal static void SetSelectGoodsCustomerId(FrmD_SelectGoodsX window, int customerId)
        {
            window.set_顾客ID(customerId);
        }

        internal static void SetSelectGoodsWarehouseId(FrmD_SelectGoodsX window, int warehouseId)
        {
            window.set_仓库ID(warehouseId);
        }

        internal static int GetStockId(o_NowLib nowLib)
        {
            return nowLib.库存ID;
        }

        #endregion
    }
}
