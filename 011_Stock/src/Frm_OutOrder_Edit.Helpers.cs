/*
 * Gathers thin static wrappers that each take their target as object, cast it to one concrete
 * WinForms, DotNetBar, Frame or Parameters type, and do a single thing: a property read or write,
 * an event subscription, a collection add or a call into a library. The rest of the form passes
 * its controls, grids, menus and order objects through these helpers. Every cast is checked only
 * at run time, so a wrong type throws InvalidCastException, and a null target throws
 * NullReferenceException once the member is reached. No wrapper keeps state, and the order of
 * calls matters only where the wrapped members themselves require it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// NoInlining keeps this and every wrapper below a real call frame that the JIT will not
        /// fold into the caller. The result is the zero-based index returned by
        /// ToolStripItemCollection.Add, so adding to an empty collection returns 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddToolStripItem(object e, object o)
        {
            // A null o reaches Add as a null ToolStripItem; the cast alone does not reject it.
            return ((ToolStripItemCollection)e).Add((ToolStripItem)o);
        }

        /// <summary>
        /// Shows the drop-down at point p in the client coordinates of control o, opening in
        /// direction u, for example below and to the right of p.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowDropDownAtPoint(object e, object o, Point p, ToolStripDropDownDirection u)
        {
            ((ToolStripDropDown)e).Show((Control)o, p, u);
        }

        /// <summary>
        /// Returns the item's Tag as object, which is null if nothing was stored, so callers must
        /// cast it and check it before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItemTag(object e)
        {
            return ((ToolStripItem)e).Tag;
        }

        /// <summary>
        /// The returned value is the new row's index in the grid. An empty grid that has
        /// AllowUserToAddRows switched on still holds its new-row placeholder, which shifts the
        /// index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddGridRow(object e, object o)
        {
            return ((DataGridViewRowCollection)e).Add((DataGridViewRow)o);
        }

        /// <summary>
        /// Reads which button raised a mouse event. Passing arguments that are not MouseEventArgs,
        /// for example plain EventArgs from a Click handler, throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static MouseButtons GetMouseButton(object e)
        {
            return ((MouseEventArgs)e).Button;
        }

        /// <summary>
        /// The two integers are screen coordinates, unlike ShowDropDownOnControl, whose integers
        /// are relative to a control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowDropDownAt(object e, int o, int p)
        {
            ((ToolStripDropDown)e).Show(o, p);
        }

        /// <summary>
        /// The integers p and u are x and y in the client area of control o. For example, 0 and the
        /// control's height place the menu just under it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowDropDownOnControl(object e, object o, int p, int u)
        {
            ((ToolStripDropDown)e).Show((Control)o, p, u);
        }

        /// <summary>
        /// KeyCode holds the key without modifier flags, so Ctrl+S reads as Keys.S.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetKeyCode(object e)
        {
            return ((KeyEventArgs)e).KeyCode;
        }

        /// <summary>
        /// Raises the popup item's click as if the user had pressed it, so any handlers attached to
        /// that item run synchronously here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformPopupClick(object e)
        {
            ((DevComponents.DotNetBar.PopupItemControl)e).PerformClick();
        }

        /// <summary>
        /// Returns the date input's drop-down button settings as object, to be passed on to
        /// SetInputButtonVisible, which casts them back to InputButtonSettings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateButtonDropDown(object e)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).ButtonDropDown;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputButtonVisible(object e, bool o)
        {
            ((DevComponents.Editors.InputButtonSettings)e).Visible = o;
        }

        /// <summary>
        /// Blocks the calling thread for e milliseconds. Zero gives up the rest of the time slice,
        /// -1 waits forever, and any other negative value throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SleepThread(int e)
        {
            System.Threading.Thread.Sleep(e);
        }

        /// <summary>
        /// ReadOnly on the whole grid blocks editing in every cell, whatever the per-cell setting
        /// made through SetCellReadOnly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object e, bool o)
        {
            ((DataGridView)e).ReadOnly = o;
        }

        /// <summary>
        /// Switching AllowUserToAddRows on or off adds or removes the trailing new-row placeholder,
        /// which changes Rows.Count by one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridAllowUserToAddRows(object e, bool o)
        {
            ((DataGridView)e).AllowUserToAddRows = o;
        }

        /// <summary>
        /// Empties a row list held by the caller. The rows themselves are not removed from any grid
        /// they belong to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearRowList(object e)
        {
            ((List<DataGridViewRow>)e).Clear();
        }

        /// <summary>
        /// This setter and those below write straight into fields of an o_Piao_Out_Order. A string
        /// argument of null is stored as null, because casting null to string succeeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderRemark(object e, object o)
        {
            ((Parameters.o_Piao_Out_Order)e).备注 = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderHandler(object e, object o)
        {
            ((Parameters.o_Piao_Out_Order)e).经办人 = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderOperator(object e, object o)
        {
            ((Parameters.o_Piao_Out_Order)e).操作员 = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderCustomerId(object e, int o)
        {
            ((Parameters.o_Piao_Out_Order)e).顾客ID = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderItemCount(object e, int o)
        {
            ((Parameters.o_Piao_Out_Order)e).品种数 = o;
        }

        /// <summary>
        /// Hands the grid and two strings to Frame.CommFun.GetSumFrom_Dgv and returns its decimal
        /// result unchanged, for example to fill 订单金额 through SetOrderAmount.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetGridSum(object e, object o, object p)
        {
            return Frame.CommFun.GetSumFrom_Dgv((DataGridView)e, (string)o, (string)p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderAmount(object e, decimal o)
        {
            ((Parameters.o_Piao_Out_Order)e).订单金额 = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderDeliveryDate(object e, DateTime o)
        {
            ((Parameters.o_Piao_Out_Order)e).交货日期 = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderBillNo(object e, object o)
        {
            ((Parameters.o_Piao_Out_Order)e).单据号 = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderForcedWarehouseId(object e, int o)
        {
            ((Parameters.o_Piao_Out_Order)e).强制仓库ID = o;
        }

        /// <summary>
        /// Reads 折扣 from an o_CustomerType; the value is returned as it is stored, with no scaling
        /// applied here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetCustomerTypeDiscount(object e)
        {
            return ((Parameters.o_CustomerType)e).折扣;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetRedColor()
        {
            return Color.Red;
        }

        /// <summary>
        /// Takes a DataGridViewCellStyle, such as the object returned by GetCellStyle, so a cell
        /// can be coloured with a colour from GetRedColor or GetBlackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object e, Color o)
        {
            ((DataGridViewCellStyle)e).ForeColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object e, Color o)
        {
            ((DataGridViewCellStyle)e).SelectionForeColor = o;
        }

        /// <summary>
        /// A cell marked read-only stays locked even when the grid's own ReadOnly is false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellReadOnly(object e, bool o)
        {
            ((DataGridViewCell)e).ReadOnly = o;
        }

        /// <summary>
        /// Reading DataGridViewCell.Style creates a style owned by that cell on first access, so
        /// later changes through the setters affect only this cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellStyle(object e)
        {
            return ((DataGridViewCell)e).Style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhiteSmokeColor()
        {
            return Color.WhiteSmoke;
        }

        /// <summary>
        /// Show makes the control visible, and Refresh repaints it at once rather than waiting for
        /// the message loop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowControl(object e)
        {
            ((Control)e).Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshControl(object e)
        {
            ((Control)e).Refresh();
        }

        /// <summary>
        /// These three readers take one o_Soldalix_Out_Order detail and return its 商品ID, 数量 and 售价
        /// separately. A caller can then price a line as 数量 times 售价, for example 3 times 2.50
        /// gives 7.50.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetDetailProductId(object e)
        {
            return ((Parameters.o_Soldalix_Out_Order)e).商品ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetDetailQuantity(object e)
        {
            return ((Parameters.o_Soldalix_Out_Order)e).数量;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetDetailPrice(object e)
        {
            return ((Parameters.o_Soldalix_Out_Order)e).售价;
        }

        /// <summary>
        /// Forwards two integers to Frm_进度条.AddValue; what they mean is defined by that form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddProgressValue(object e, int o, int p)
        {
            ((Frame.Frm_进度条)e).AddValue(o, p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object e)
        {
            ((Form)e).Close();
        }

        /// <summary>
        /// Passes a string and an amount to Check_顾客预收款满足使用 and returns its result as object, which
        /// the caller must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CheckCustomerPrepayment(object e, decimal o)
        {
            return Parameters.ZiLiao.顾客.Check_顾客预收款满足使用((string)e, o);
        }

        /// <summary>
        /// Unboxes e as stru_付款参数集, so a null or boxed value of another type throws here, before
        /// Save_Transact_顾客_预收款 is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SaveCustomerPrepayment(object e)
        {
            return Parameters.CaiWu.预收预付.Save_Transact_顾客_预收款((Parameters.stru_付款参数集)e);
        }

        /// <summary>
        /// Joins the array's elements using each element's ToString, with null elements counting as
        /// empty. For example, {"A", 12, null} gives "A12", and a null array throws
        /// ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object e)
        {
            return string.Concat((object[])e);
        }

        /// <summary>
        /// Looks up a record by its string id and returns it as object, which can then go to
        /// PrintPaymentRecord, where it is cast to o_YingSF_rec.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryPaymentRecordById(object e)
        {
            return Parameters.biz_YingSF_rec.Query_oByID((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintPaymentRecord(object e, Common.printType o)
        {
            Common.ToPrint.print_收付款((Parameters.o_YingSF_rec)e, o);
        }

        /// <summary>
        /// Dispose(bool) is protected but reachable from this class. By the disposal pattern, true
        /// means managed resources such as child controls are released too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeBaseFrame(object e, bool o)
        {
            ((Frm_OutOrder_Edit)e).Dispose(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle e)
        {
            return Type.GetTypeFromHandle(e);
        }

        /// <summary>
        /// SuspendLayout calls nest, and layout resumes only after a matching ResumeLayout for each
        /// one. SuspendChildLayout below does the same on its own argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object e)
        {
            ((Control)e).SuspendLayout();
        }

        /// <summary>
        /// BeginInit marks the component as being set up; it expects a matching EndInit once all
        /// its properties are set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginComponentInit(object e)
        {
            ((ISupportInitialize)e).BeginInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendChildLayout(object e)
        {
            ((Control)e).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object e, Size o)
        {
            ((Control)e).Size = o;
        }

        /// <summary>
        /// Returns the panel's ItemStyle as object. It can go to SetItemStyleAlignment and
        /// SetItemStyleGradientAngle, and its colour getters feed SetColorExColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object e)
        {
            return ((DevComponents.DotNetBar.PanelEx)e).Style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleAlignment(object e, StringAlignment o)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).Alignment = o;
        }

        /// <summary>
        /// BackColor1, BackColor2, BorderColor and ForeColor return ColorEx objects. These can be
        /// passed to SetColorExColor or SetColorSchemePart, which change the style they came from.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor1(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object e, Color o)
        {
            ((DevComponents.DotNetBar.ColorEx)e).Color = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor2(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBorderColor(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BorderColor;
        }

        /// <summary>
        /// Binds the colour to a part of the colour scheme rather than to a fixed Color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o)
        {
            ((DevComponents.DotNetBar.ColorEx)e).ColorSchemePart = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleForeColor(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).ForeColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleGradientAngle(object e, int o)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).GradientAngle = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object e, Point o)
        {
            ((Control)e).Location = o;
        }

        /// <summary>
        /// Adding a control that already sits in another parent's collection moves it to this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object o)
        {
            ((Control.ControlCollection)e).Add((Control)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAutoSize(object e, bool o)
        {
            ((Control)e).AutoSize = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlTabIndex(object e, int o)
        {
            ((Control)e).TabIndex = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAnchor(object e, AnchorStyles o)
        {
            ((Control)e).Anchor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object e, Color o)
        {
            ((Control)e).BackColor = o;
        }

        /// <summary>
        /// Returns the control's ElementStyle, which the SetBorderBottom, SetBorderBottomWidth,
        /// SetBorderBottomColor and SetElementStyleClass wrappers then cast back and edit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object e)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)e).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object e, DevComponents.DotNetBar.eStyleBorderType o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottom = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object e, int o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomWidth = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleClass(object e, object o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).Class = (string)o;
        }

        /// <summary>
        /// Sets LineColor on the Frame LableLine control, for example with Color.Blue from
        /// GetBlueColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLableLineColor(object e, Color o)
        {
            ((Frame.MyControls.LableLine)e).LineColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object e, Color o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomColor = o;
        }

        /// <summary>
        /// The delegate is cast to EventHandler, and adding the same one twice makes it run twice
        /// per event. A null delegate adds nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseEnterHandler(object e, object o)
        {
            ((Control)e).MouseEnter += (EventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object e, AccessibleRole o)
        {
            ((Control)e).AccessibleRole = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object e, object o)
        {
            ((Control)e).Click += (EventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object e)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)e).Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object e, ImeMode o)
        {
            ((Control)e).ImeMode = o;
        }

        /// <summary>
        /// Takes a KeyEventHandler, so handlers built for KeyPress or plain events fail the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDownHandler(object e, object o)
        {
            ((Control)e).KeyDown += (KeyEventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object e, DockStyle o)
        {
            ((Control)e).Dock = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object e, DevComponents.DotNetBar.eButtonColor o)
        {
            ((DevComponents.DotNetBar.ButtonX)e).ColorTable = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object e, object o)
        {
            ((Control)e).Font = (Font)o;
        }

        /// <summary>
        /// These setters write straight onto a dgvToolButton, attaching its grid and the texts and
        /// column list used for export. Null strings pass through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton)e).dgv_Using = (DataGridView)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton)e).ExcelCaption = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonToExcelAndPrint(object e, bool o)
        {
            ((Frame.MyControls.dgvToolButton)e).isToExcelAndPrint = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object e, ToolStripDropDownDirection o)
        {
            ((Frame.MyControls.dgvToolButton)e).menuLocation = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonNoShowColumns(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton)e).NoShowColumns = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton)e).TheEndText = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton)e).TheHeaderText = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDrop(object e, bool o)
        {
            ((Control)e).AllowDrop = o;
        }

        /// <summary>
        /// These grid and cell-style wrappers are the pieces of column header styling. A style
        /// built with SetCellStyleAlignment, SetCellStyleFont and the colour setters is attached
        /// through SetColumnHeadersStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridBackgroundColor(object e, Color o)
        {
            ((DataGridView)e).BackgroundColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object e, DataGridViewContentAlignment o)
        {
            ((DataGridViewCellStyle)e).Alignment = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object e, object o)
        {
            ((DataGridViewCellStyle)e).Font = (Font)o;
        }

        /// <summary>
        /// The SystemColors getters follow the user's current Windows colour scheme, unlike the
        /// fixed Color values above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGrayTextColor()
        {
            return SystemColors.GrayText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object e, Color o)
        {
            ((DataGridViewCellStyle)e).SelectionBackColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object e, DataGridViewTriState o)
        {
            ((DataGridViewCellStyle)e).WrapMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersStyle(object e, object o)
        {
            ((DataGridView)e).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)o;
        }

        /// <summary>
        /// The header height is chosen together with ColumnHeadersHeightSizeMode, set by the next
        /// wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(object e, int o)
        {
            ((DataGridView)e).ColumnHeadersHeight = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object e, DataGridViewColumnHeadersHeightSizeMode o)
        {
            ((DataGridView)e).ColumnHeadersHeightSizeMode = o;
        }
    }
}
