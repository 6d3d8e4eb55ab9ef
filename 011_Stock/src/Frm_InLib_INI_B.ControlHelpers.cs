/*
 * Thin static adapters that take loosely typed object arguments, cast them to concrete WinForms,
 * DotNetBar, or application types, and then set or read one property, attach one event handler, or
 * forward one call to a business, print, or rights helper. None of them keep state or check their
 * inputs. A wrong runtime type throws InvalidCastException. A null target throws
 * NullReferenceException at the member access. Getters hand back style objects, collections, and
 * columns typed as object, and those values can be fed into the matching setters, which cast them
 * back to their concrete types.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Frame;
using Frame.MyControls;
using Parameters;
using Common;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Designer;
using RightManage;

namespace Stock
{
    public partial class Frm_InLib_INI_B : FrmBaseSizeFrame
    {
        /// <summary>
        /// The dates argument must be a DateTime[] or null. Any other collection, such as a
        /// List&lt;DateTime&gt;, fails the cast before the calendar is touched, and the same rule
        /// holds for SetMarkedDates and SetMonthlyMarkedDates.
        /// </summary>
        internal static void SetAnnuallyMarkedDates(object item, object dates)
        {
            ((MonthCalendarItem)item).AnnuallyMarkedDates = (DateTime[])dates;
        }

        /// <summary>
        /// Returned as object so callers can pass it to the ElementStyle setters below without
        /// naming DotNetBar types. Those setters cast their first argument to ElementStyle.
        /// </summary>
        internal static object GetCalendarBackgroundStyle(object calendar)
        {
            return ((CalendarBase)calendar).BackgroundStyle;
        }

        /// <summary>
        /// SystemColors.Window follows the user's current system colour scheme, so the value can
        /// differ between machines and sessions.
        /// </summary>
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        /// <summary>
        /// Like GetCalendarBackgroundStyle, but for the commands area of a MonthCalendarItem rather
        /// than a CalendarBase.
        /// </summary>
        internal static object GetCommandsBackgroundStyle(object item)
        {
            return ((MonthCalendarItem)item).CommandsBackgroundStyle;
        }

        /// <summary>
        /// This and the setters after it cast the style to ElementStyle, so they accept the objects
        /// returned by GetCalendarBackgroundStyle, GetCommandsBackgroundStyle, or
        /// GetNavigationBackgroundStyle only when those objects are ElementStyle instances.
        /// </summary>
        internal static void SetBackColor2SchemePart(object style, eColorSchemePart part)
        {
            ((ElementStyle)style).BackColor2SchemePart = part;
        }

        internal static void SetBackColorGradientAngle(object style, int angle)
        {
            ((ElementStyle)style).BackColorGradientAngle = angle;
        }

        internal static void SetBackColorSchemePart(object style, eColorSchemePart part)
        {
            ((ElementStyle)style).BackColorSchemePart = part;
        }

        internal static void SetBorderTop(object style, eStyleBorderType borderType)
        {
            ((ElementStyle)style).BorderTop = borderType;
        }

        internal static void SetBorderTopColorSchemePart(object style, eColorSchemePart part)
        {
            ((ElementStyle)style).BorderTopColorSchemePart = part;
        }

        internal static void SetBorderTopWidth(object style, int width)
        {
            ((ElementStyle)style).BorderTopWidth = width;
        }

        /// <summary>
        /// Sets which month the calendar item shows. The full DateTime is assigned as given.
        /// </summary>
        internal static void SetDisplayMonth(object item, DateTime month)
        {
            ((MonthCalendarItem)item).DisplayMonth = month;
        }

        internal static void SetMarkedDates(object item, object dates)
        {
            ((MonthCalendarItem)item).MarkedDates = (DateTime[])dates;
        }

        internal static void SetMonthlyMarkedDates(object item, object dates)
        {
            ((MonthCalendarItem)item).MonthlyMarkedDates = (DateTime[])dates;
        }

        internal static object GetNavigationBackgroundStyle(object item)
        {
            return ((MonthCalendarItem)item).NavigationBackgroundStyle;
        }

        internal static void SetTodayButtonVisible(object item, bool visible)
        {
            ((MonthCalendarItem)item).TodayButtonVisible = visible;
        }

        /// <summary>
        /// Unlike the other marked-date setters, this one needs a DayOfWeek[] rather than a
        /// DateTime[], because weekly marks name weekdays and not dates.
        /// </summary>
        internal static void SetWeeklyMarkedDays(object item, object days)
        {
            ((MonthCalendarItem)item).WeeklyMarkedDays = (DayOfWeek[])days;
        }

        internal static void SetPopupItemStyle(object control, eDotNetBarStyle style)
        {
            ((PopupItemControl)control).Style = style;
        }

        /// <summary>
        /// Each call adds another subscription. Registering the same handler twice makes it run
        /// twice per event, and a null handler adds nothing.
        /// </summary>
        internal static void AddMouseEnter(object control, object handler)
        {
            ((Control)control).MouseEnter += (EventHandler)handler;
        }

        /// <summary>
        /// Color.Blue is a named colour. ColorsEqual compares it with the == operator, which also
        /// looks at whether a colour is named.
        /// </summary>
        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        /// <summary>
        /// The target must be a MyComboBox, not merely a ComboBox. The plain ComboBox setters below
        /// also accept MyComboBox instances.
        /// </summary>
        internal static void SetAddSpace(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).Add_Space = value;
        }




        internal static void SetContentType(object comboBox, EnumContentType contentType)
        {
            ((MyComboBox)comboBox).ContentType = contentType;
        }

        internal static void SetDrawMode(object comboBox, DrawMode drawMode)
        {
            ((ComboBox)comboBox).DrawMode = drawMode;
        }

        internal static void SetDropDownStyle(object comboBox, ComboBoxStyle style)
        {
            ((ComboBox)comboBox).DropDownStyle = style;
        }

        internal static void SetFormattingEnabled(object listControl, bool value)
        {
            ((ListControl)listControl).FormattingEnabled = value;
        }

        internal static void SetItemHeight(object comboBox, int height)
        {
            ((ComboBox)comboBox).ItemHeight = height;
        }

        /// <summary>
        /// The option must be a string or null. A boxed number or other object throws
        /// InvalidCastException.
        /// </summary>
        internal static void SetOption(object comboBox, object option)
        {
            ((MyComboBox)comboBox).option = (string)option;
        }

        /// <summary>
        /// Like AddMouseEnter, repeated calls stack handlers, and every subscription runs on each
        /// selection change.
        /// </summary>
        internal static void AddSelectedIndexChanged(object comboBox, object handler)
        {
            ((ComboBox)comboBox).SelectedIndexChanged += (EventHandler)handler;
        }

        internal static void SetPictureBoxTabIndex(object pictureBox, int index)
        {
            ((PictureBox)pictureBox).TabIndex = index;
        }

        internal static void SetPictureBoxTabStop(object pictureBox, bool value)
        {
            ((PictureBox)pictureBox).TabStop = value;
        }

        /// <summary>
        /// Both arguments are cast. The combo box must be a MyComboBox, because a plain ComboBox
        /// fails the cast inside this adapter.
        /// </summary>
        internal static void SetBoundComboBox(object button, object comboBox)
        {
            ((btn_SmallDoc)button).Set_绑定MyComboBox = (MyComboBox)comboBox;
        }

        internal static void SetSmallClass(object button, Small_Class smallClass)
        {
            ((btn_SmallDoc)button).Set_资料分类 = smallClass;
        }

        internal static void SetDisplayMember(object listControl, object member)
        {
            ((ListControl)listControl).DisplayMember = (string)member;
        }


        internal static void SetComboBoxExStyle(object comboBox, eDotNetBarStyle style)
        {
            ((ComboBoxEx)comboBox).Style = style;
        }

        internal static void SetPictureBoxImage(object pictureBox, object image)
        {
            ((PictureBox)pictureBox).Image = (Image)image;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the outer form ends up larger than the
        /// size given.
        /// </summary>
        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static void SetFormBorderStyle(object form, FormBorderStyle style)
        {
            ((Form)form).FormBorderStyle = style;
        }

        /// <summary>
        /// With KeyPreview true, the form receives key events before the focused child control
        /// does.
        /// </summary>
        internal static void SetKeyPreview(object form, bool value)
        {
            ((Form)form).KeyPreview = value;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetStartPosition(object form, FormStartPosition position)
        {
            ((Form)form).StartPosition = position;
        }

        /// <summary>
        /// FormClosing handlers can cancel the close through the event args. FormClosed handlers
        /// run only after closing is committed.
        /// </summary>
        internal static void AddFormClosing(object form, object handler)
        {
            ((Form)form).FormClosing += (FormClosingEventHandler)handler;
        }

        internal static void AddFormClosed(object form, object handler)
        {
            ((Form)form).FormClosed += (FormClosedEventHandler)handler;
        }

        internal static void AddLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static void AddShown(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the ControlCollection as object. It is the input that SetChildIndex expects.
        /// </summary>
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Changes z-order within the collection. Index 0 is the front-most control, and the child
        /// must already belong to the collection.
        /// </summary>
        internal static void SetChildIndex(object controls, object child, int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)child, index);
        }

        /// <summary>
        /// ResumeLayout balances an earlier SuspendLayout. Passing true runs any layout that was
        /// deferred while layout was suspended.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// EndInit balances a BeginInit on the same component, so it is called after the
        /// component's properties have been set.
        /// </summary>
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        internal static void ResumeLayoutOf(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Runs on this form (SetAll_双缓存 is protected in FrmBaseFrame).
        /// </summary>
        internal static void EnableDoubleBuffering(object form)
        {
            ((Frm_InLib_INI_B)form).SetAll_双缓存();
        }

        internal static object GetDefaultCellStyle(object band)
        {
            return ((DataGridViewBand)band).DefaultCellStyle;
        }

        /// <summary>
        /// Needs a CommFun instance and a DataGridView. The numbering is done by that instance's
        /// dgv_添加行号 method.
        /// </summary>
        internal static void AddRowNumbers(object commFun, object grid)
        {
            ((CommFun)commFun).dgv_添加行号((DataGridView)grid);
        }

        /// <summary>
        /// The id must be a string. Whatever biz_Piao_In.Query_oByID returns is passed back as
        /// object, including null if it returns null.
        /// </summary>
        internal static object QueryPiaoInById(object id)
        {
            return biz_Piao_In.Query_oByID((string)id);
        }

        internal static DialogResult ShowMessageWithIcon(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        internal static void SetPiaoStatus(object piao, object status)
        {
            ((o_Piao_In)piao).票状态 = (string)status;
        }

        /// <summary>
        /// The string indexer of DataGridViewColumnCollection returns null when no column has that
        /// name, so callers must check the result before using it.
        /// </summary>
        internal static object GetColumnByName(object columns, object name)
        {
            return ((DataGridViewColumnCollection)columns)[(string)name];
        }

        internal static void SetToolStripItemEnabled(object item, bool value)
        {
            ((ToolStripItem)item).Enabled = value;
        }

        /// <summary>
        /// Both module and right must be strings. The bool comes straight from HaveRight on the
        /// os_Right instance.
        /// </summary>
        internal static bool HasRight(object rights, object module, object right)
        {
            return ((os_Right)rights).HaveRight((string)module, (string)right);
        }

        internal static void SetControlEnabled(object control, bool value)
        {
            ((Control)control).Enabled = value;
        }

        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        internal static DateTime GetCurrentDate()
        {
            return Biz_Common.CurrentDate();
        }

        internal static void SetDateTimeInputValue(object input, DateTime value)
        {
            ((DateTimeInput)input).Value = value;
        }

        internal static void SetSelectedValue(object listControl, object value)
        {
            ((ListControl)listControl).SelectedValue = value;
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        internal static object GetNoShowColumns(object toolButton)
        {
            return ((dgvToolButton)toolButton).NoShowColumns;
        }

        internal static object GetPiaoNumber(object piao)
        {
            return ((o_Piao_In)piao).票号;
        }

        internal static DateTime GetPiaoDate(object piao)
        {
            return ((o_Piao_In)piao).日期;
        }

        internal static object GetDocumentNumber(object piao)
        {
            return ((o_Piao_In)piao).单据号;
        }

        internal static int GetWarehouseId(object piao)
        {
            return ((o_Piao_In)piao).仓库ID;
        }

        /// <summary>
        /// On a ComboBox, -1 clears the selection. Any value outside -1 to Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetSelectedIndex(object listControl, int index)
        {
            ((ListControl)listControl).SelectedIndex = index;
        }

        internal static object GetPiaoRemark(object piao)
        {
            return ((o_Piao_In)piao).备注;
        }

        internal static DateTime GetDateTimeInputValue(object input)
        {
            return ((DateTimeInput)input).Value;
        }

        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        /// <summary>
        /// Unlike lookup by name, an index outside 0 to Count-1 throws ArgumentOutOfRangeException
        /// instead of returning null.
        /// </summary>
        internal static object GetColumnByIndex(object columns, int index)
        {
            return ((DataGridViewColumnCollection)columns)[index];
        }

        internal static Color GetCellStyleBackColor(object cellStyle)
        {
            return ((DataGridViewCellStyle)cellStyle).BackColor;
        }

        /// <summary>
        /// Color equality compares ARGB and whether the colour is named. Color.Blue ==
        /// Color.FromArgb(255, 0, 0, 255) is false even though both draw the same blue.
        /// </summary>
        internal static bool ColorsEqual(Color left, Color right)
        {
            return left == right;
        }

        /// <summary>
        /// ColumnCount counts every column of the grid, including hidden ones.
        /// </summary>
        internal static int GetColumnCount(object grid)
        {
            return ((DataGridView)grid).ColumnCount;
        }

        internal static void SelectControl(object control)
        {
            ((Control)control).Select();
        }

        /// <summary>
        /// Focus returns false when the control cannot take focus, for example while it is hidden
        /// or disabled. Select returns nothing.
        /// </summary>
        internal static bool FocusControl(object control)
        {
            return ((Control)control).Focus();
        }

        /// <summary>
        /// When the grid allows users to add rows, this count includes the empty new-row
        /// placeholder. A grid showing 3 data rows then reports 4.
        /// </summary>
        internal static int GetRowCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        internal static object QueryPiaoInByCondition(object condition)
        {
            return biz_Piao_In.Query_oByCond((string)condition);
        }

        /// <summary>
        /// int.Parse("42") gives 42. A null string throws ArgumentNullException, "4a" throws
        /// FormatException, and "2147483648" throws OverflowException.
        /// </summary>
        internal static int ParseInt(object text)
        {
            return int.Parse((string)text);
        }

        /// <summary>
        /// Calls ToPrint.print_入库单 with the id and a fixed label string.
        /// </summary>
        internal static void PrintInitialization(int id, printType type)
        {
            ToPrint.print_入库单(id, "库存初始化方式B");
        }

        internal static object GetPiaoStatus(object piao)
        {
            return ((o_Piao_In)piao).票状态;
        }

        /// <summary>
        /// Returns the DialogResult of the button the user pressed, so callers can branch on it,
        /// for example on DialogResult.Yes.
        /// </summary>
        internal static DialogResult ShowMessageWithButtons(object text, object caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        /// <summary>
        /// The number must be a string. The result of Delete_PiaoSoldalix_采购入库 is returned as
        /// object for the caller to inspect.
        /// </summary>
        internal static object DeletePurchaseInbound(object piaoNumber)
        {
            return Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库((string)piaoNumber);
        }

        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        internal static object GetInboundMode(object piao)
        {
            return ((o_Piao_In)piao).入库方式;
        }

        internal static DialogResult ShowMessageWithCaption(object text, object caption)
        {
            return MessageBox.Show((string)text, (string)caption);
        }

        /// <summary>
        /// Returns DateFun.continue_DateError's verdict on the date unchanged.
        /// </summary>
        internal static bool IsDateError(DateTime date)
        {
            return DateFun.continue_DateError(date);
        }

        /// <summary>
        /// string.Contains is ordinal and case-sensitive. A null text throws
        /// NullReferenceException, and a null value throws ArgumentNullException.
        /// </summary>
        internal static bool StringContains(object text, object value)
        {
            return ((string)text).Contains((string)value);
        }

        /// <summary>
        /// The default button decides which choice Enter selects. With
        /// MessageBoxDefaultButton.Button2 and YesNo buttons, Enter answers No.
        /// </summary>
        internal static DialogResult ShowMessageWithDefaultButton(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon, defaultButton);
        }

        internal static void SetPiaoDate(object piao, DateTime date)
        {
            ((o_Piao_In)piao).日期 = date;
        }

        /// <summary>
        /// Like QueryPiaoInById, the id must be a string, and the business call's result is
        /// returned as object.
        /// </summary>
        internal static object QueryLibById(object id)
        {
            return biz_Lib.Query_oByID((string)id);
        }

        /// <summary>
        /// Calls refresh_data on the MyComboBox. A plain ComboBox fails the cast.
        /// </summary>
        internal static void RefreshComboBoxData(object comboBox)
        {
            ((MyComboBox)comboBox).refresh_data();
        }

        /// <summary>
        /// The payment parameters must be a stru_付款参数集, and the number must be a string. The mode
        /// is passed through with the Auditing_采购入库_采购退货 result returned as object.
        /// </summary>
        internal static object AuditPurchaseInbound(object piaoNumber, object paymentParameters, Enum_库存初始化方式 mode)
        {
            return Parameters.CaiGou.采购入库.Auditing_采购入库_采购退货((string)piaoNumber, (stru_付款参数集)paymentParameters, mode);
        }

        /// <summary>
        /// Reads the decimal 付款额 from the o_Piao_In, and GetOwedAmount reads 欠款额 from the same kind
        /// of object.
        /// </summary>
        internal static decimal GetPaidAmount(object piao)
        {
            return ((o_Piao_In)piao).付款额;
        }

        internal static decimal GetOwedAmount(object piao)
        {
            return ((o_Piao_In)piao).欠款额;
        }

        /// <summary>
        /// Unlike the other queries, this one uses biz_YingSF_rec. The id must be a string.
        /// </summary>
        internal static object QueryReceivablePayableById(object id)
        {
            return biz_YingSF_rec.Query_oByID((string)id);
        }

        /// <summary>
        /// The record must be an o_YingSF_rec, as returned by QueryReceivablePayableById. The print
        /// type is passed to ToPrint.print_收付款 unchanged.
        /// </summary>
        internal static void PrintReceiptPayment(object record, printType type)
        {
            ToPrint.print_收付款((o_YingSF_rec)record, type);
        }
    }
}
