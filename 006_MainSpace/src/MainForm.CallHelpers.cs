/*
 * Thin static wrappers that each make one framework, DotNetBar or application call on arguments
 * that arrive typed as object. Most of them cast their parameters explicitly, so a value of the
 * wrong type throws InvalidCastException, while a null passes the cast and then throws
 * NullReferenceException when its member is used. All of them are static and marked NoInlining, so
 * each stays a separate call that appears in stack traces. They keep no state of their own, and
 * results can be handed back into other helpers; for example, a Point from ControlPointToScreen
 * can serve as the screen position for ShowDropDown. Calls that add event handlers accumulate, so
 * repeating one makes the handler run more than once.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace MainSpace
{
    public partial class MainForm : Office2007Form, IInterAction
    {
        /// <summary>
        /// Assigns isRoule on a MyButton, and GetIsRoule reads the same member back, so the two
        /// form a read/write pair on one button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsRoule(object button, bool value)
        {
            ((MyButton)button).isRoule = value;
        }

        /// <summary>
        /// Reads 按钮坐标_X from an o_Right as a plain int; together with GetButtonY the caller has
        /// both parts of a position and can build a Point from them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetButtonX(object right)
        {
            return ((o_Right)right).按钮坐标_X;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetButtonY(object right)
        {
            return ((o_Right)right).按钮坐标_Y;
        }

        /// <summary>
        /// Subscribes with +=, so passing the same delegate twice makes MouseMove invoke it twice,
        /// and nothing here removes a handler. The handler must be a MouseEventHandler or the cast
        /// throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseMove(object control, object handler)
        {
            ((Control)control).MouseMove += (MouseEventHandler)handler;
        }

        /// <summary>
        /// Same pattern as AddMouseMove, for MouseDown; AddMouseUp below does the same for MouseUp,
        /// and both accumulate handlers on repeated calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseDown(object control, object handler)
        {
            ((Control)control).MouseDown += (MouseEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseUp(object control, object handler)
        {
            ((Control)control).MouseUp += (MouseEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetIsRoule(object button)
        {
            return ((MyButton)button).isRoule;
        }

        /// <summary>
        /// MouseHover uses the plain EventHandler delegate, not MouseEventHandler, so a handler
        /// written for the MouseMove, MouseDown or MouseUp helpers fails the cast here with
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseHover(object control, object handler)
        {
            ((Control)control).MouseHover += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFunctionDescription(object right)
        {
            return ((o_Right)right).功能说明;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StringIndexOf(object text, object value)
        {
            // string.IndexOf(string) compares using the current culture and returns -1 when value
            // is absent and 0 when value is empty; for "ab:cd" and ":" it returns 2, which works
            // directly as the length argument of StringSubstring to take "ab".
            return ((string)text).IndexOf((string)value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StringSubstring(object text, int start, int length)
        {
            // Throws ArgumentOutOfRangeException when start or length is negative or start +
            // length exceeds the text length; for "ab:cd", start 3 with length 2 gives "cd", and
            // length 3 throws.
            return ((string)text).Substring(start, length);
        }

        /// <summary>
        /// BalloonTip stores captions per control, so this sets the caption only for the given
        /// control; SetBalloonText supplies the body text for the same control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonCaption(object balloonTip, object control, object caption)
        {
            ((BalloonTip)balloonTip).SetBalloonCaption((Control)control, (string)caption);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StringSubstringFrom(object text, int start)
        {
            // Takes everything from start to the end. A start equal to the text length gives an
            // empty string, and one past it throws; with "ab:cd" and start 3 (the IndexOf result
            // plus one) the result is "cd".
            return ((string)text).Substring(start);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StringReplace(object text, object oldValue, object newValue)
        {
            // Replaces all occurrences. An empty oldValue throws ArgumentException, and a null
            // newValue removes the matches; "a-b-c" with "-" replaced by "" becomes "abc".
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonText(object balloonTip, object control, object text)
        {
            ((BalloonTip)balloonTip).SetBalloonText((Control)control, (string)text);
        }

        /// <summary>
        /// This helper and SetButtonImageSize, SetButtonImageAlign and SetButtonTextAlign each
        /// assign one display member of a MyButton and return nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object button, object image)
        {
            ((MyButton)button).Image = (Image)image;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetButtonStyle(object right)
        {
            return ((o_Right)right).按钮样式;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImageSize(object button, Size size)
        {
            ((MyButton)button).ImageSize = size;
        }

        /// <summary>
        /// Width and Height are set in separate helpers, so between the two calls the control has
        /// the new width with the old height, and a Resize can be raised for each assignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlWidth(object control, int width)
        {
            ((Control)control).Width = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlHeight(object control, int height)
        {
            ((Control)control).Height = height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImageAlign(object button, ContentAlignment alignment)
        {
            ((MyButton)button).ImageAlign = alignment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTextAlign(object button, ContentAlignment alignment)
        {
            ((MyButton)button).TextAlign = alignment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StringTrim(object text)
        {
            // Trim removes only leading and trailing whitespace; "  a b  " becomes "a b".
            return ((string)text).Trim();
        }

        /// <summary>
        /// BringToFront moves the control to the top of its parent's z-order, so it paints over any
        /// overlapping siblings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BringControlToFront(object control)
        {
            ((Control)control).BringToFront();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static MouseButtons GetMouseButton(object args)
        {
            // Button is a flags value; during MouseMove with no button held it is
            // MouseButtons.None, so callers compare it against the specific button they want.
            return ((MouseEventArgs)args).Button;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetIsClickRoule(object button)
        {
            return ((MyButton)button).isClickRoule;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlTag(object control)
        {
            // Tag is whatever object was stored on the control, or null if nothing was stored.
            return ((Control)control).Tag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownVisible(object dropDown, bool visible)
        {
            ((ToolStripDropDown)dropDown).Visible = visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point ControlPointToScreen(object control, Point point)
        {
            // Converts a point from the control's client coordinates to screen coordinates; if the
            // client origin sits at screen (100, 200), Point(5, 10) becomes (105, 210), which is
            // the kind of point ShowDropDown expects.
            return ((Control)control).PointToScreen(point);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point GetControlLocation(object control)
        {
            // Location is relative to the parent's client area, not the screen, so it has to go
            // through the parent's PointToScreen before it can be used as a screen position.
            return ((Control)control).Location;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlWidth(object control)
        {
            return ((Control)control).Width;
        }

        /// <summary>
        /// VisibleChanged fires on both showing and hiding, so the handler must read Visible, for
        /// example through GetControlVisible or GetDropDownVisible, to tell which one happened.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddVisibleChanged(object control, object handler)
        {
            ((Control)control).VisibleChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlHeight(object control)
        {
            return ((Control)control).Height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlParent(object control)
        {
            // Parent is null for a top-level form or for a control not yet added to a container,
            // so a caller walking upward stops on null.
            return ((Control)control).Parent;
        }

        /// <summary>
        /// Show(Point) takes screen coordinates, so a location taken from GetControlLocation must
        /// first be converted with ControlPointToScreen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowDropDown(object dropDown, Point position)
        {
            ((ToolStripDropDown)dropDown).Show(position);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetDropDownVisible(object dropDown)
        {
            return ((ToolStripDropDown)dropDown).Visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StringSplit(object text, object separators)
        {
            // A null or empty separators array splits on whitespace, and adjacent separators
            // produce empty entries, so "a,,b" split on ',' gives "a", "" and "b".
            return ((string)text).Split((char[])separators);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemEnabled(object item, bool enabled)
        {
            ((ToolStripItem)item).Enabled = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemBackColor(object item, Color color)
        {
            ((ToolStripItem)item).BackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StringLastIndexOf(object text, char value)
        {
            // Returns -1 when the character is absent; for "a.b.c" and '.' it returns 3, and
            // StringSubstringFrom with 4 then yields "c".
            return ((string)text).LastIndexOf(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectRightById(object dbRight, object id)
        {
            return ((db_Right)dbRight).Select_oByID((string)id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MapRights(object rights, object dataSet)
        {
            return ((os_Right)rights).Mapping((System.Data.DataSet)dataSet);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            // ShowDialog blocks until the form closes and returns the DialogResult the form set. A
            // form shown this way is hidden rather than disposed when it closes, so the caller
            // remains responsible for disposing it.
            return ((Form)form).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowCommonMessage(object message)
        {
            Common.CommonFunction.MessageBox((string)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetMergeIndex(object item)
        {
            // MergeIndex is -1 unless it has been set.
            return ((ToolStripItem)item).MergeIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRightIndex(object rights, int value)
        {
            return ((os_Right)rights).GetIndex(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSystemFunction(object right)
        {
            return ((o_Right)right).系统功能;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetProgramAccessName(object right)
        {
            return ((o_Right)right).程序访问名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDllName(object right)
        {
            return ((o_Right)right).DLL名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMultiWindowLimit(object right)
        {
            return ((o_Right)right).多窗口限制;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTab(object tabs, int index)
        {
            return ((TabsCollection)tabs)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabText(object tabItem)
        {
            return ((DevComponents.DotNetBar.TabItem)tabItem).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTab(object tabStrip, object tabItem)
        {
            ((TabStrip)tabStrip).SelectedTab = (DevComponents.DotNetBar.TabItem)tabItem;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMdiChildren(object form)
        {
            // MdiChildren is a Form[] returned as object, so the caller must cast it back to
            // Form[] before indexing or counting.
            return ((Form)form).MdiChildren;
        }

        /// <summary>
        /// Activate brings the form to the front and gives it focus; for an MDI child it becomes
        /// the active child of its container.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ActivateForm(object form)
        {
            ((Form)form).Activate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object collection)
        {
            // Reads Count through CollectionBase, so any collection passed here must derive from
            // CollectionBase or the cast throws.
            return ((System.Collections.CollectionBase)collection).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCommand(object dllName, object accessName)
        {
            // Both names are cast to string before the call; the result comes back as object, and
            // ExecuteCommand accepts it only if it is an ICommand at run time.
            return CommandGenerator.GetCommand((string)dllName, (string)accessName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExtraInfo(object right)
        {
            return ((o_Right)right).附加信息;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetIsMdiWindow(object right)
        {
            // 是否MDI窗口 is returned as int rather than bool, as is 是否模式窗口 below, so callers compare
            // the numbers themselves.
            return ((o_Right)right).是否MDI窗口;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetIsModalWindow(object right)
        {
            return ((o_Right)right).是否模式窗口;
        }

        /// <summary>
        /// parameters must be a ControlParameters; a null value passes the cast and is handed on
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExecuteCommand(object command, object sender, object parameters)
        {
            ((ICommand)command).Execute(sender, (ControlParameters)parameters);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetThumbnail(object image, int width, int height, object abort, IntPtr callbackData)
        {
            // GetThumbnailImage creates a new width-by-height Image that the caller must dispose;
            // abort is cast to Image.GetThumbnailImageAbort, so null is accepted for it.
            return ((Image)image).GetThumbnailImage(width, height, (Image.GetThumbnailImageAbort)abort, callbackData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabTag(object tabItem)
        {
            return ((DevComponents.DotNetBar.TabItem)tabItem).Tag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormLimitStr(object dbRight, object value)
        {
            return ((db_Right)dbRight).getFormLimitStr((string)value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ParseInt(object text)
        {
            // int.Parse throws FormatException for non-numeric text, OverflowException for values
            // outside Int32 and ArgumentNullException for null; "42" and " 42 " both give 42,
            // because surrounding whitespace is allowed. StrToInt below leaves the conversion to
            // DataType.strToInt instead.
            return int.Parse((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RightStr(object text, int length)
        {
            return MyString.RightStr((string)text, length);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StrToInt(object text)
        {
            return DataType.strToInt((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetIsDisposed(object control)
        {
            // IsDisposed becomes true once the control is disposed; checking it before touching a
            // form that may already have closed avoids ObjectDisposedException.
            return ((Control)control).IsDisposed;
        }

        /// <summary>
        /// RemoveAt throws ArgumentOutOfRangeException outside 0..Count-1 and shifts later items
        /// down: removing index 1 from [a, b, c] leaves [a, c], so a forward loop skips the item
        /// after each removal, while a loop from Count-1 down to 0 does not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CollectionRemoveAt(object collection, int index)
        {
            ((System.Collections.CollectionBase)collection).RemoveAt(index);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCollectionEnumerator(object collection)
        {
            // The enumerator comes back as object and is invalidated by any change to the
            // collection, so calling CollectionRemoveAt while enumerating makes the next MoveNext
            // throw InvalidOperationException.
            return ((System.Collections.CollectionBase)collection).GetEnumerator();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabName(object tabItem)
        {
            return ((DevComponents.DotNetBar.TabItem)tabItem).Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Rectangle GetCloseButtonBounds(object tabItem)
        {
            // GetMouseX and GetMouseY give the pointer position from mouse events, and a caller
            // can test that position against these bounds with Rectangle.Contains.
            return ((DevComponents.DotNetBar.TabItem)tabItem).CloseButtonBounds;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetMouseX(object args)
        {
            // X, like Y below, is relative to the client area of the control that raised the
            // event, not to the screen.
            return ((MouseEventArgs)args).X;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetMouseY(object args)
        {
            return ((MouseEventArgs)args).Y;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetControlVisible(object control)
        {
            return ((Control)control).Visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Size GetFormClientSize(object form)
        {
            // ClientSize excludes borders and the title bar, while Size includes them; if the
            // borders add 16x39, passing an 800x600 ClientSize to SetFormSize leaves only 784x561
            // inside.
            return ((Form)form).ClientSize;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormSize(object form, Size size)
        {
            ((Form)form).Size = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlWidthOf(object control)
        {
            // Reads Width exactly as GetControlWidth does.
            return ((Control)control).Width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlLeft(object control)
        {
            return ((Control)control).Left;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCaptionHeight()
        {
            // CaptionHeight is the system-wide title bar height in pixels; it is not read from any
            // particular form.
            return SystemInformation.CaptionHeight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlTop(object control)
        {
            return ((Control)control).Top;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Blocks until the user picks a button and returns the matching DialogResult; with
            // MessageBoxButtons.YesNo the result is Yes or No.
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// Setting Cancel to true in a cancelable event such as FormClosing stops the operation
        /// once the handlers return; false lets it go ahead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCancel(object args, bool cancel)
        {
            ((System.ComponentModel.CancelEventArgs)args).Cancel = cancel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ClearAllBusyStates()
        {
            return Parameters.My_System.忙状态控制.ClearAll_忙状态();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMachineSerial()
        {
            return Safety.Get_本机序列号();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ComputerLogout(object serial)
        {
            // The serial is cast to string, so a value from GetMachineSerial must be a string at
            // run time to pass through here.
            return biz_ComputerLogin.ComputerLogout((string)serial);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteAppLog(object message, bool flag)
        {
            SaveLog.Write_App((string)message, flag);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveRegistry(object path, object section, object key, object value)
        {
            return CommonX.SaveReg((string)path, (string)section, (string)key, (string)value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRibbonWindowState(object form, FormWindowState state)
        {
            ((Office2007RibbonForm)form).WindowState = state;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadRegistry(object path, object section, object key, object defaultValue)
        {
            return CommonX.LoadReg((string)path, (string)section, (string)key, (string)defaultValue);
        }

        /// <summary>
        /// PerformClick raises the item's Click as though the user had clicked it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformPopupClick(object item)
        {
            ((PopupItemControl)item).PerformClick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsEarlier(DateTime first, DateTime second)
        {
            // Uses a strict comparison, so equal values give false; DateTime compares ticks only,
            // so two values with the same clock time but a different Kind count as equal.
            return first < second;
        }

        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException if the worker is already busy, so a
        /// caller that may start it twice checks IsBusy first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunWorkerAsync(object worker)
        {
            ((System.ComponentModel.BackgroundWorker)worker).RunWorkerAsync();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StartProcess(object fileName)
        {
            // Process.Start can return null when no new process is started, for example when a
            // document opens in an application that is already running, so the result must be
            // null-checked.
            return System.Diagnostics.Process.Start((string)fileName);
        }

        /// <summary>
        /// LayoutMdi arranges the MDI children of form and has a visible effect only when form is
        /// an MDI container that has children.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LayoutMdiChildren(object form, MdiLayout layout)
        {
            ((Form)form).LayoutMdi(layout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object IsServerLoginAllowed()
        {
            return ServerRegCheck.IsAllow_Login_服务器登录验证();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SleepThread(int milliseconds)
        {
            // Sleep blocks the calling thread; on the UI thread the window does not repaint for
            // that time unless DoApplicationEvents runs between sleeps.
            System.Threading.Thread.Sleep(milliseconds);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DoApplicationEvents()
        {
            // DoEvents processes queued window messages, which can run other event handlers,
            // including ones that close forms, before it returns.
            Application.DoEvents();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckFenverelCode()
        {
            return fenverel_Code.fenverelCode();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TestRegistrationCode(object form)
        {
            return ((Frm_UseReg)form).test_code();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int TestInstallDate(object form)
        {
            return ((Frm_UseReg)form).testInstallDateOk();
        }

        /// <summary>
        /// Close raises FormClosing, where SetCancel can stop it; a modeless form is disposed after
        /// it closes, while a modal one is only hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        /// <summary>
        /// Stop and Start toggle the timer's Enabled state; a stopped timer raises no Tick until
        /// StartTimer runs, and then it waits a full Interval before the first Tick.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StopTimer(object timer)
        {
            ((System.Windows.Forms.Timer)timer).Stop();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StartTimer(object timer)
        {
            ((System.Windows.Forms.Timer)timer).Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RestoreGoodsWindowDefaults(object form)
        {
            ((Common.FrmD_SelectGoodsX)form)._Do_恢复窗口参数初始值();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshGoodsTree(object form)
        {
            ((Common.FrmD_SelectGoodsX)form)._Refresh_商品树();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StartProcessWithArgs(object fileName, object arguments)
        {
            // The arguments go as one string, so quoting any value that contains spaces is left to
            // the caller.
            return System.Diagnostics.Process.Start((string)fileName, (string)arguments);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetKeyCode(object args)
        {
            // KeyCode excludes modifier flags, so Ctrl+S gives Keys.S, with GetControlPressed
            // returning true and GetShiftPressed returning false.
            return ((KeyEventArgs)args).KeyCode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetShiftPressed(object args)
        {
            return ((KeyEventArgs)args).Shift;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetControlPressed(object args)
        {
            return ((KeyEventArgs)args).Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetFocused(object control)
        {
            return ((Control)control).Focused;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            // Controls holds only the direct children of the control, not the controls nested
            // inside them.
            return ((Control)control).Controls;
        }
    }
}
