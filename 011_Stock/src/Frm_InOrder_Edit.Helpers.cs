/*
 * Static pass-through helpers for the in-order edit form. Most take their arguments as object,
 * cast them to the concrete WinForms, DotNetBar or domain type they need, and then do one thing:
 * read or write a property, subscribe a handler, or forward a call. No helper keeps state, so each
 * result depends only on its arguments and the object it touches. The casts are direct, so an
 * argument of the wrong type throws InvalidCastException, and null throws NullReferenceException
 * wherever a member is then accessed. Values such as indexes returned by collection Add calls are
 * handed back unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Parameters;
using Frame;
using Frame.MyControls;
using RightManage;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using System.Threading;

namespace Stock
{
    /// <summary>
    /// 入库单明细：只有生成入库单，才需要新增入库单明细；其余情况，都只能修改或删除
    /// </summary>
    public partial class Frm_InOrder_Edit:FrmBaseSizeFrame
    {
        /// <summary>
        /// Returns the cell style's Format string boxed as object, so callers must cast it back to
        /// string before using it.
        /// </summary>
        internal static object GetCellStyleFormat(object style)
        {
            return ((DataGridViewCellStyle)style).Format;
        }

        internal static bool IsBandReadOnly(object band)
        {
            return ((DataGridViewBand)band).ReadOnly;
        }

        internal static object GetValidatingFormattedValue(object args)
        {
            // FormattedValue is the cell text as the user entered it, before it is parsed and
            // committed, so it can be checked here and the edit rejected through SetCancel.
            return ((DataGridViewCellValidatingEventArgs)args).FormattedValue;
        }

        internal static object GetEditingControl(object grid)
        {
            return ((DataGridView)grid).EditingControl;
        }

        /// <summary>
        /// Parses with the current culture, so "12.5" gives 12.5m only where '.' is the decimal
        /// separator. Null throws ArgumentNullException, non-numeric text throws FormatException,
        /// and values beyond the decimal range throw OverflowException.
        /// </summary>
        internal static decimal ParseDecimal(object text)
        {
            return decimal.Parse((string)text);
        }

        /// <summary>
        /// Accepts any CancelEventArgs, including the cell validating arguments. Setting Cancel to
        /// true there keeps the edit open and the focus in the cell.
        /// </summary>
        internal static void SetCancel(object args, bool cancel)
        {
            ((CancelEventArgs)args).Cancel = cancel;
        }

        /// <summary>
        /// Passes the grid, the column name and the filter text through unchanged, and returns the
        /// decimal result as given.
        /// </summary>
        internal static decimal GetSumFromGrid(object grid, object columnName, object filter)
        {
            return CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)columnName, (string)filter);
        }

        internal static bool IsGridReadOnly(object grid)
        {
            return ((DataGridView)grid).ReadOnly;
        }

        internal static int GetControlLeft(object control)
        {
            return ((Control)control).Left;
        }

        internal static int GetControlWidth(object control)
        {
            return ((Control)control).Width;
        }

        internal static int GetRowHeadersWidth(object grid)
        {
            return ((DataGridView)grid).RowHeadersWidth;
        }

        /// <summary>
        /// Offset in pixels by which the grid is scrolled right. A column drawn at x 300 when
        /// unscrolled appears at 300 - 120 = 180 when this returns 120.
        /// </summary>
        internal static int GetHorizontalScrollingOffset(object grid)
        {
            return ((DataGridView)grid).HorizontalScrollingOffset;
        }

        internal static void SetControlLeft(object control, int left)
        {
            ((Control)control).Left = left;
        }

        internal static int GetControlTop(object control)
        {
            return ((Control)control).Top;
        }

        internal static int GetColumnHeadersHeight(object grid)
        {
            // Height in pixels of the header row. A point in the first data row lies at least this
            // far below the grid's top.
            return ((DataGridView)grid).ColumnHeadersHeight;
        }

        internal static int GetRowHeight(object row)
        {
            return ((DataGridViewRow)row).Height;
        }

        /// <summary>
        /// Vertical counterpart of the horizontal offset: the pixels scrolled down, to be
        /// subtracted from an unscrolled y.
        /// </summary>
        internal static int GetVerticalScrollingOffset(object grid)
        {
            return ((DataGridView)grid).VerticalScrollingOffset;
        }

        internal static void SetControlTop(object control, int top)
        {
            ((Control)control).Top = top;
        }

        internal static int GetControlHeight(object control)
        {
            return ((Control)control).Height;
        }

        internal static int GetColumnWidth(object column)
        {
            return ((DataGridViewColumn)column).Width;
        }

        internal static object GetEditingShowingControl(object args)
        {
            // The Control is the editing control the grid shows for the current cell, so key
            // handlers for in-cell typing are attached to it rather than to the grid.
            return ((DataGridViewEditingControlShowingEventArgs)args).Control;
        }

        internal static object GetMemberName(object member)
        {
            return ((MemberInfo)member).Name;
        }

        /// <summary>
        /// Uses +=, so each call adds one more subscription; nothing here removes one.
        /// </summary>
        internal static void AddKeyPressHandler(object control, object handler)
        {
            ((Control)control).KeyPress += (KeyPressEventHandler)handler;
        }

        internal static int GetCellColumnIndex(object cell)
        {
            return ((DataGridViewCell)cell).ColumnIndex;
        }

        /// <summary>
        /// Forwards the grid, the key arguments and the decimals count unchanged.
        /// </summary>
        internal static void AllowNumericInputOnly(object grid, object args, int decimals)
        {
            CommFun.KeyPress_只允许数字录入((DataGridView)grid, (KeyPressEventArgs)args, decimals);
        }

        internal static Keys GetKeyCode(object args)
        {
            return ((KeyEventArgs)args).KeyCode;
        }

        /// <summary>
        /// PerformClick raises the button's click handling as if the user had clicked it.
        /// </summary>
        internal static void PerformButtonClick(object button)
        {
            ((PopupItemControl)button).PerformClick();
        }

        internal static void SetInputButtonVisible(object settings, bool visible)
        {
            ((InputButtonSettings)settings).Visible = visible;
        }

        /// <summary>
        /// Removes every row. On a grid bound to a DataSource, Clear throws
        /// InvalidOperationException.
        /// </summary>
        internal static void ClearRows(object rows)
        {
            ((DataGridViewRowCollection)rows).Clear();
        }

        internal static void ShowBalloon(object balloonTip, object control)
        {
            ((BalloonTip)balloonTip).ShowBalloon((Control)control);
        }

        /// <summary>
        /// Blocks the calling thread. On the UI thread the form neither repaints nor handles input
        /// for that time. A value of 0 only yields the rest of the time slice, and negative values
        /// other than -1 throw.
        /// </summary>
        internal static void SleepFor(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }

        internal static DialogResult GetDialogResult(object form)
        {
            // Stays DialogResult.None until the form is closed with a result or a result is
            // assigned.
            return ((Form)form).DialogResult;
        }

        internal static bool SaveUserColumnWidths(object toolButton)
        {
            // Returns the tool button's boolean result unchanged.
            return ((dgvToolButton)toolButton).SaveSetting_用户自定义列宽度();
        }

        internal static object GetControlParent(object control)
        {
            return ((Control)control).Parent;
        }

        internal static int GetSupplierId(object supplier)
        {
            return ((o_Supplier)supplier).供应商ID;
        }

        internal static int GetMouseRowIndex(object args)
        {
            return ((DataGridViewCellMouseEventArgs)args).RowIndex;
        }

        internal static int GetMouseColumnIndex(object args)
        {
            return ((DataGridViewCellMouseEventArgs)args).ColumnIndex;
        }

        /// <summary>
        /// Casts to List&lt;DataGridViewRow&gt;, not to the grid's own row collection, which would
        /// throw InvalidCastException here.
        /// </summary>
        internal static int GetRowListCount(object rows)
        {
            return ((List<DataGridViewRow>)rows).Count;
        }

        /// <summary>
        /// Screen coordinates, not client ones. Convert with PointToClient before comparing against
        /// a control's bounds.
        /// </summary>
        internal static Point GetMousePosition()
        {
            return Control.MousePosition;
        }

        internal static void PlayAction(object action, object source, object target, double a, double b, double c, double d)
        {
            // Forwards the action name, both controls and the four doubles in the same order.
            CommonFunction.PlayAction((string)action, (Control)source, (Control)target, a, b, c, d);
        }

        internal static int AddToArrayList(object list, object item)
        {
            // Returns the zero-based index of the added item, for example 0 for the first item in
            // an empty list.
            return ((ArrayList)list).Add(item);
        }

        /// <summary>
        /// An index outside 0..Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void RemoveRowAt(object rows, int index)
        {
            ((DataGridViewRowCollection)rows).RemoveAt(index);
        }

        internal static void ClearToolStripItems(object items)
        {
            ((ToolStripItemCollection)items).Clear();
        }

        internal static object Concat3(object first, object second, object third)
        {
            // string.Concat treats null as empty, so ("A", null, "B") gives "AB".
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static void AddToolStripItemClickHandler(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        internal static void SetToolStripItemTag(object item, object tag)
        {
            ((ToolStripItem)item).Tag = tag;
        }

        internal static int AddToolStripItem(object items, object item)
        {
            // Returns the index at which the item was placed in the collection.
            return ((ToolStripItemCollection)items).Add((ToolStripItem)item);
        }

        /// <summary>
        /// The position is relative to the control's client area, and the direction picks which
        /// side of that point the drop-down opens on.
        /// </summary>
        internal static void ShowDropDown(object dropDown, object control, Point position, ToolStripDropDownDirection direction)
        {
            ((ToolStripDropDown)dropDown).Show((Control)control, position, direction);
        }

        /// <summary>
        /// Returns whatever SetToolStripItemTag stored, as object, so the caller must cast it to
        /// the stored type.
        /// </summary>
        internal static object GetToolStripItemTag(object item)
        {
            return ((ToolStripItem)item).Tag;
        }

        internal static int AddRow(object rows, object row)
        {
            // Returns the new row's index. A row that already belongs to a grid throws
            // InvalidOperationException.
            return ((DataGridViewRowCollection)rows).Add((DataGridViewRow)row);
        }

        internal static void SetBalloonCaption(object balloonTip, object control, object caption)
        {
            ((BalloonTip)balloonTip).SetBalloonCaption((Control)control, (string)caption);
        }

        internal static object Concat4(object first, object second, object third, object fourth)
        {
            // Same null rule as Concat3: ("A", "B", null, "C") gives "ABC".
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static object GetSupplierCategory(object supplier)
        {
            return ((o_Supplier)supplier).供应商分类;
        }

        internal static object GetSupplierAddress(object supplier)
        {
            return ((o_Supplier)supplier).地址;
        }

        internal static object GetSupplierContact(object supplier)
        {
            return ((o_Supplier)supplier).联系人;
        }

        internal static object GetSupplierPhone(object supplier)
        {
            return ((o_Supplier)supplier).联系电话;
        }

        internal static decimal GetSupplierPayable(object supplier)
        {
            return ((o_Supplier)supplier).应付额;
        }

        internal static decimal GetSupplierPrepayment(object supplier)
        {
            return ((o_Supplier)supplier).预付款;
        }

        internal static object GetSupplierRemark(object supplier)
        {
            return ((o_Supplier)supplier).供应商备注;
        }

        /// <summary>
        /// Only registers the text for that control. ShowBalloon must still be called to display
        /// it.
        /// </summary>
        internal static void SetBalloonText(object balloonTip, object control, object text)
        {
            ((BalloonTip)balloonTip).SetBalloonText((Control)control, (string)text);
        }

        /// <summary>
        /// These setters write straight onto the order object with no checks, so a null remark or
        /// handler name is stored as null.
        /// </summary>
        internal static void SetOrderRemark(object order, object remark)
        {
            ((o_Piao_In_Order)order).备注 = (string)remark;
        }

        internal static void SetOrderHandler(object order, object handler)
        {
            ((o_Piao_In_Order)order).经办人 = (string)handler;
        }

        internal static void SetOrderWarehouseId(object order, int warehouseId)
        {
            ((o_Piao_In_Order)order).仓库ID = warehouseId;
        }

        internal static void SetOrderOperator(object order, object operatorName)
        {
            ((o_Piao_In_Order)order).操作员 = (string)operatorName;
        }

        internal static void SetOrderSupplierId(object order, int supplierId)
        {
            ((o_Piao_In_Order)order).供应商ID = supplierId;
        }

        internal static void SetOrderDeliveryDate(object order, DateTime deliveryDate)
        {
            ((o_Piao_In_Order)order).交货日期 = deliveryDate;
        }

        internal static void SetOrderItemCount(object order, int itemCount)
        {
            ((o_Piao_In_Order)order).品种数 = itemCount;
        }

        /// <summary>
        /// The amount is stored exactly as passed, with no rounding.
        /// </summary>
        internal static void SetOrderAmount(object order, decimal amount)
        {
            ((o_Piao_In_Order)order).订单金额 = amount;
        }

        internal static void SetOrderNumber(object order, object orderNumber)
        {
            ((o_Piao_In_Order)order).单据号 = (string)orderNumber;
        }
    }
}
