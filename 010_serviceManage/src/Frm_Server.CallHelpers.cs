/*
 * Gathers static forwarders for Frm_Server, each of which makes exactly one call into
 * BackgroundWorker, WinForms timers and controls, strings, numbers, the file system or the
 * project's own logging and cloud-backup classes, and returns that call's result unchanged. Every
 * method carries MethodImplOptions.NoInlining, so the JIT keeps each one as its own stack frame
 * instead of folding it into the caller. None of them holds state or checks arguments: null or
 * invalid input reaches the underlying member, and so does its exception. Pairs noted below, such
 * as layout suspension or DateTimePicker format and value, must still be called in the order the
 * framework requires.
 */
using System.Windows.Forms.VisualStyles;
using service_Manage.Properties;
using System;
using System.Windows.Forms;
using System.IO;
using System.Net.Mail;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;

namespace service_Manage
{
    public partial class Frm_Server : System.Windows.Forms.Form
    {
        #region 后台任务与定时器

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StartBackgroundWorker(BackgroundWorker worker)
        {
            // RunWorkerAsync throws InvalidOperationException while the worker is still busy.
            // DoWork handlers attached through AddDoWorkHandler run on a thread-pool thread.
            worker.RunWorkerAsync();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StopTimer(System.Windows.Forms.Timer timer)
        {
            // Stopping has the same effect as SetTimerEnabled(timer, false). Ticks resume only
            // through Start or Enabled = true.
            timer.Stop();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTimerEnabled(System.Windows.Forms.Timer timer, bool enabled)
        {
            timer.Enabled = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTimerInterval(System.Windows.Forms.Timer timer, int interval)
        {
            // The interval is in milliseconds and must be greater than zero, or the setter throws
            // ArgumentOutOfRangeException.
            timer.Interval = interval;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTickHandler(System.Windows.Forms.Timer timer, EventHandler handler)
        {
            // Handlers accumulate: attaching the same delegate twice makes it run twice on every
            // tick.
            timer.Tick += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWorkerSupportsCancellation(BackgroundWorker worker, bool supports)
        {
            // With this left false, a later CancelAsync on the worker throws
            // InvalidOperationException instead of setting CancellationPending.
            worker.WorkerSupportsCancellation = supports;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDoWorkHandler(BackgroundWorker worker, DoWorkEventHandler handler)
        {
            worker.DoWork += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRunWorkerCompletedHandler(BackgroundWorker worker, RunWorkerCompletedEventHandler handler)
        {
            // The completed event is raised through the synchronization context captured by
            // RunWorkerAsync. When the worker is started from the UI thread, that is where the
            // handler runs.
            worker.RunWorkerCompleted += handler;
        }

        #endregion

        #region 日志与云备份

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            // Local time, not UTC. Durations built from two of these values through Subtract can
            // be off by an hour across a daylight-saving change.
            return DateTime.Now;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearText(TextBoxBase box)
        {
            box.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteError(Control control, string source, string message)
        {
            // Passes the control and both strings to CommonX.Write_出错信息 unchanged and adds no
            // handling of its own.
            CommonX.Write_出错信息(control, source, message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteAppLog(string text, bool isSystem)
        {
            SaveLog.Write_App(text, isSystem);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetExceptionMessage(Exception ex)
        {
            // A null exception throws NullReferenceException here, not inside the caller's catch
            // logic.
            return ex.Message;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CheckCloudBackupParameters()
        {
            // Whatever Check_检查必备参数_云备份 returns reaches the caller typed as object, so the caller
            // must cast it before use.
            return Class_云备份参数管理.Check_检查必备参数_云备份();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteInfoLine(Control control, string text)
        {
            CommonX.Write_显示信息_换行(control, text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunCloudBackup(TextBox output)
        {
            // Runs do_云备份 synchronously on the calling thread with the given text box, so the
            // caller waits until it returns.
            Class_云备份管理.do_云备份(output);
        }

        #endregion

        #region 字符串与数值

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ConcatAll(string[] parts)
        {
            // Null elements count as empty strings, but a null array throws ArgumentNullException.
            // For example, {"a", null, "b"} gives "ab".
            return string.Concat(parts);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Concat4(string first, string second, string third, string fourth)
        {
            // Null arguments are treated as empty, so the result is never null.
            return string.Concat(first, second, third, fourth);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Concat3(string first, string second, string third)
        {
            return string.Concat(first, second, third);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IndexOfText(string text, string value)
        {
            // Returns -1 when value is absent and 0 when value is empty. This overload compares
            // with the current culture, not ordinally.
            return text.IndexOf(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string SubstringOf(string text, int start, int length)
        {
            // Throws ArgumentOutOfRangeException unless 0 <= start and start + length <=
            // text.Length. For example, ("abcdef", 2, 3) gives "cde".
            return text.Substring(start, length);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string TrimText(string text)
        {
            // Removes only leading and trailing white space. Inner spaces remain.
            return text.Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetLength(string text)
        {
            return text.Length;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string[] SplitText(string text, char[] separators)
        {
            // Empty entries are kept: "a,,b" split on ',' gives {"a", "", "b"}. Null or empty
            // separators split on white space.
            return text.Split(separators);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static IntPtr ToIntPtr(int value)
        {
            return new IntPtr(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ToInt32(decimal value)
        {
            // Truncates toward zero: 2.9 becomes 2 and -2.9 becomes -2. Values outside the Int32
            // range throw OverflowException.
            return decimal.ToInt32(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal ToDecimal(long value)
        {
            // Implicit widening from long to decimal. It is exact, and no value can overflow.
            return value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal RoundDecimal(decimal value)
        {
            // Math.Round defaults to banker's rounding: 2.5 becomes 2 and 3.5 becomes 4.
            return Math.Round(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double RoundDouble(double value)
        {
            // Uses the same midpoint-to-even rule as RoundDecimal, so 0.5 becomes 0 and 1.5
            // becomes 2.
            return Math.Round(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static TimeSpan Subtract(DateTime later, DateTime earlier)
        {
            // The result is negative when later is before earlier. The DateTime Kind of the two
            // values is ignored in the subtraction.
            return later - earlier;
        }

        #endregion

        #region 文件与目录

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static FileInfo[] GetFiles(DirectoryInfo directory, string pattern, SearchOption option)
        {
            // With SearchOption.AllDirectories the search includes every subdirectory. A missing
            // directory throws DirectoryNotFoundException. A pattern with a three-character
            // extension such as "*.xls" also matches longer extensions such as ".xlsx".
            return directory.GetFiles(pattern, option);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetLastWriteTime(FileSystemInfo entry)
        {
            // Returned in local time. FileSystemInfo caches this value until Refresh is called.
            return entry.LastWriteTime;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long GetFileLength(FileInfo file)
        {
            // Throws FileNotFoundException when the file does not exist. Like the other
            // properties, the size is cached from the first read.
            return file.Length;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetFullName(FileSystemInfo entry)
        {
            return entry.FullName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteEntry(FileSystemInfo entry)
        {
            // For a FileInfo, a missing file is not an error. For a DirectoryInfo, this
            // non-recursive Delete throws IOException when the directory is not empty.
            entry.Delete();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DirectoryInfo[] GetDirectories(DirectoryInfo directory, string pattern, SearchOption option)
        {
            return directory.GetDirectories(pattern, option);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static FileSystemInfo[] GetFileSystemInfos(DirectoryInfo directory)
        {
            // Lists only the immediate children, files and directories together, in no guaranteed
            // order.
            return directory.GetFileSystemInfos();
        }

        #endregion

        #region 窗体与控件

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowDialogOf(Form form)
        {
            // Blocks the calling thread until the form closes, then returns the DialogResult it
            // was closed with.
            return form.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsMenuItemChecked(ToolStripMenuItem item)
        {
            return item.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons)
        {
            // A modal box: the call returns only after the user picks one of the buttons.
            return MessageBox.Show(text, caption, buttons);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowBalloonTip(NotifyIcon icon, int timeout)
        {
            // The timeout is in milliseconds and the operating system may adjust it.
            // BalloonTipText, set through SetBalloonTipText, must be non-empty before this is
            // called.
            icon.ShowBalloonTip(timeout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCancel(CancelEventArgs args, bool cancel)
        {
            // Setting true in a cancellable handler such as FormClosing tells the raiser to
            // abandon the action, which keeps the form open.
            args.Cancel = cancel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static MouseButtons GetMouseButton(MouseEventArgs args)
        {
            // Lets a MouseClick handler attached through AddNotifyMouseClickHandler tell a left
            // click from a right click.
            return args.Button;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExitApplication()
        {
            // Raises FormClosing on each open form. If any handler cancels through SetCancel, the
            // application keeps running.
            Application.Exit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVisible(Control control, bool visible)
        {
            control.Visible = visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ActivateForm(Form form)
        {
            // Brings the form to the front only when the application already has focus. Otherwise
            // Windows flashes its taskbar button.
            form.Activate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectText(TextBoxBase box, int start, int length)
        {
            // To scroll a log box to its end, select (Length, 0) here before ScrollToCaret, which
            // scrolls to wherever the caret currently is.
            box.Select(start, length);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ScrollToCaret(TextBoxBase box)
        {
            box.ScrollToCaret();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetPickerValue(DateTimePicker picker)
        {
            return picker.Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetNumericValue(NumericUpDown numeric)
        {
            // Always lies between the control's Minimum and Maximum.
            return numeric.Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(IDisposable disposable)
        {
            disposable.Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeForm(Frm_Server form, bool disposing)
        {
            // Calls the protected Dispose(bool), which is reachable because this method belongs to
            // Frm_Server. Passing true also releases managed components.
            form.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            // Gives the same Type object as typeof for the type the handle refers to.
            return Type.GetTypeFromHandle(handle);
        }

        #endregion

        #region 界面布局

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendLayoutOf(Control control)
        {
            // Layout stays suspended until a matching ResumeLayout. Suspensions nest, so each one
            // needs its own resume.
            control.SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitOf(ISupportInitialize component)
        {
            // Must be paired with EndInit on the same component. Until then, the component may
            // defer validating the properties set in between.
            component.BeginInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendLayoutOfContainer(Control control)
        {
            // Does the same as SuspendLayoutOf and follows the same pairing rule.
            control.SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFlatStyle(ButtonBase button, FlatStyle style)
        {
            button.FlatStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(Control control, Font font)
        {
            control.Font = font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(Control control, Point location)
        {
            control.Location = location;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(Control control, string name)
        {
            control.Name = name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(Control control, Size size)
        {
            control.Size = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(Control control, int index)
        {
            // Sets the position of the control in keyboard tab order among its siblings.
            control.TabIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(ButtonBase button, bool use)
        {
            button.UseVisualStyleBackColor = use;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(Control control, EventHandler handler)
        {
            // Like the other Add…Handler forwarders, this adds to the event and never replaces
            // existing handlers.
            control.Click += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(Control control, AnchorStyles anchor)
        {
            // Anchored edges keep their distance to the parent's matching edges when the parent
            // resizes.
            control.Anchor = anchor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(Control control, bool autoSize)
        {
            control.AutoSize = autoSize;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparent()
        {
            // A transparent BackColor throws ArgumentException on controls that do not support
            // transparent back colors, such as a TextBox.
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(Control control, Color color)
        {
            control.BackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChangedHandler(CheckBox box, EventHandler handler)
        {
            // Fires on programmatic changes to Checked as well as on user clicks.
            box.CheckedChanged += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonTipText(NotifyIcon icon, string text)
        {
            icon.BalloonTipText = text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonTipTitle(NotifyIcon icon, string title)
        {
            icon.BalloonTipTitle = title;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNotifyMenu(NotifyIcon icon, ContextMenuStrip menu)
        {
            // The menu shown when the tray icon is right-clicked.
            icon.ContextMenuStrip = menu;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(ResourceManager resources, string name)
        {
            // Returns null when the resource name is absent. Callers cast the object to the type
            // they expect.
            return resources.GetObject(name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNotifyText(NotifyIcon icon, string text)
        {
            // The tray tooltip text has a length limit, and the setter throws when it is exceeded.
            icon.Text = text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNotifyVisible(NotifyIcon icon, bool visible)
        {
            // The icon appears in the notification area only while this is true.
            icon.Visible = visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddNotifyDoubleClickHandler(NotifyIcon icon, EventHandler handler)
        {
            // A double-click on the icon also raises MouseClick, so handlers attached through
            // AddNotifyMouseClickHandler run as well.
            icon.DoubleClick += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddNotifyMouseClickHandler(NotifyIcon icon, MouseEventHandler handler)
        {
            icon.MouseClick += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ToolStripItemCollection GetToolStripItems(ToolStrip strip)
        {
            return strip.Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(ToolStripItemCollection collection, ToolStripItem[] items)
        {
            // Items are appended in array order after any existing items.
            collection.AddRange(items);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemName(ToolStripItem item, string name)
        {
            item.Name = name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemSize(ToolStripItem item, Size size)
        {
            item.Size = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemText(ToolStripItem item, string text)
        {
            item.Text = text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddItemClickHandler(ToolStripItem item, EventHandler handler)
        {
            item.Click += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Control.ControlCollection GetControls(Control control)
        {
            return control.Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(Control.ControlCollection controls, Control control)
        {
            // Adding a control that already has a parent moves it to this collection.
            controls.Add(control);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelBorderStyle(Panel panel, System.Windows.Forms.BorderStyle style)
        {
            panel.BorderStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTab(TabControl tabs, int index)
        {
            // Changing the index raises SelectedIndexChanged and shows that tab page.
            tabs.SelectedIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageLocation(TabPage page, Point location)
        {
            page.Location = location;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(Control control, Padding padding)
        {
            // Padding is the space kept between the control's edges and its contents.
            control.Padding = padding;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageTabIndex(TabPage page, int index)
        {
            page.TabIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageUseVisualStyleBackColor(TabPage page, bool use)
        {
            page.UseVisualStyleBackColor = use;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            // Alpha is fixed at 255, and each component must be 0–255 or ArgumentException is
            // thrown. (255, 0, 0) has Red's ARGB value but is not equal to Color.Red, because one
            // is a named color and the other is not.
            return Color.FromArgb(red, green, blue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxBorderStyle(TextBoxBase box, System.Windows.Forms.BorderStyle style)
        {
            box.BorderStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiline(TextBoxBase box, bool multiline)
        {
            // Must be true for SetScrollBars to show vertical scroll bars.
            box.Multiline = multiline;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetReadOnly(TextBoxBase box, bool readOnly)
        {
            // A read-only box shows the system read-only background unless BackColor is set
            // explicitly.
            box.ReadOnly = readOnly;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetScrollBars(TextBox box, ScrollBars scrollBars)
        {
            box.ScrollBars = scrollBars;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextChangedHandler(Control control, EventHandler handler)
        {
            // Fires on every change to Text, including changes made in code such as ClearText.
            control.TextChanged += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupBoxTabStop(GroupBox box, bool tabStop)
        {
            // Decides whether Tab can move focus to the group box itself.
            box.TabStop = tabStop;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetRed()
        {
            return Color.Red;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeColor(Control control, Color color)
        {
            // Sets the text color, for example Color.Red from GetRed.
            control.ForeColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUpDownBorderStyle(UpDownBase upDown, System.Windows.Forms.BorderStyle style)
        {
            upDown.BorderStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumericValue(NumericUpDown numeric, decimal value)
        {
            // Throws ArgumentOutOfRangeException outside Minimum..Maximum, so set the range before
            // the value.
            numeric.Value = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomFormat(DateTimePicker picker, string format)
        {
            // Used only when SetPickerFormat sets DateTimePickerFormat.Custom.
            picker.CustomFormat = format;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPickerFormat(DateTimePicker picker, DateTimePickerFormat format)
        {
            picker.Format = format;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowUpDown(DateTimePicker picker, bool showUpDown)
        {
            // Shows spin buttons instead of the drop-down calendar.
            picker.ShowUpDown = showUpDown;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPickerValue(DateTimePicker picker, DateTime value)
        {
            // The value must lie within the picker's MinDate and MaxDate range, or the setter
            // throws ArgumentOutOfRangeException.
            picker.Value = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ToolStripItemCollection GetDropDownItems(ToolStripDropDownItem item)
        {
            // Holds the submenu items, which AddToolStripItems fills.
            return item.DropDownItems;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckOnClick(ToolStripMenuItem item, bool checkOnClick)
        {
            // Each click flips Checked, and IsMenuItemChecked then reads the new state.
            item.CheckOnClick = checkOnClick;
        }

        #endregion
    }
}
