/*
 * Static one-line adapters that take loosely typed object arguments, cast them to WinForms,
 * ComponentModel or DotNetBar types, and then set or read one property, subscribe one handler,
 * call one method, or return a fixed color or image. Values stay typed as object until the cast
 * inside each helper, so a wrong runtime type surfaces there as InvalidCastException rather than
 * at compile time in the caller. The helpers share no state; the only ordering they rely on is
 * that of their targets: resume layout and then PerformLayout, EndInit after the settings it
 * brackets, handlers attached before a worker starts, and MoveNext before Current. Every method
 * carries NoInlining, so each stays its own call.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.Runtime.CompilerServices;
using DevComponents.DotNetBar.Controls;

namespace MainSpace
{
	public partial class Frm_AllButtons : Form
	{
		/// <summary>
		/// A null e passes the cast and then fails on the property read with
		/// NullReferenceException; the value comes back as object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetItemStyleForeColor(object e)
		{
			return ((DevComponents.DotNetBar.ItemStyle)e).ForeColor;
		}

		/// <summary>
		/// The angle is passed straight through with no range check here, so any limits are
		/// whatever ItemStyle itself enforces.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemStyleGradientAngle(object e, int o)
		{
			((DevComponents.DotNetBar.ItemStyle)e).GradientAngle = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabIndex(object e, int o)
		{
			((Control)e).TabIndex = o;
		}

		/// <summary>
		/// o must be a string or null; any other type throws InvalidCastException at the string
		/// cast before Text is touched.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetText(object e, object o)
		{
			((Control)e).Text = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetTransparentColor()
		{
			return Color.Transparent;
		}

		/// <summary>
		/// The byte parameter alone limits the value to 0-255; nothing else is checked here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColorExAlpha(object e, byte o)
		{
			((DevComponents.DotNetBar.ColorEx)e).Alpha = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColorExColor(object e, Color o)
		{
			((DevComponents.DotNetBar.ColorEx)e).Color = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemStyleBackgroundImagePosition(object e, DevComponents.DotNetBar.eBackgroundImagePosition o)
		{
			((DevComponents.DotNetBar.ItemStyle)e).BackgroundImagePosition = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemStyleBorderWidth(object e, int o)
		{
			((DevComponents.DotNetBar.ItemStyle)e).BorderWidth = o;
		}

		/// <summary>
		/// Uses +=, so each call adds another subscription, and registering the same handler twice
		/// makes it run twice per double-click; o must be a MouseEventHandler, not a plain
		/// EventHandler, or the cast throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddMouseDoubleClickHandler(object e, object o)
		{
			((Control)e).MouseDoubleClick += (MouseEventHandler)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAccessibleRole(object e, AccessibleRole o)
		{
			((Control)e).AccessibleRole = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAnchor(object e, AnchorStyles o)
		{
			((Control)e).Anchor = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonColorTable(object e, DevComponents.DotNetBar.eButtonColor o)
		{
			((DevComponents.DotNetBar.ButtonX)e).ColorTable = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetCoralColor()
		{
			return Color.Coral;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetForeColor(object e, Color o)
		{
			((Control)e).ForeColor = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPopupStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o)
		{
			((DevComponents.DotNetBar.PopupItemControl)e).Style = o;
		}

		/// <summary>
		/// Stores o with no cast, so any object, including null, is accepted; GetTag hands back the
		/// same reference, and passing it on to StringsEqual throws if it is not a string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTag(object e, object o)
		{
			((Control)e).Tag = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonTextAlignment(object e, DevComponents.DotNetBar.eButtonTextAlignment o)
		{
			((DevComponents.DotNetBar.ButtonX)e).TextAlignment = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetVisible(object e, bool o)
		{
			((Control)e).Visible = o;
		}

		/// <summary>
		/// Same += behaviour as the double-click helper, but o must be a plain EventHandler.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddClickHandler(object e, object o)
		{
			((Control)e).Click += (EventHandler)o;
		}

		/// <summary>
		/// The three arguments are red, green and blue, and alpha is fixed at 255; for example
		/// (255, 127, 80) gives A=255, R=255, G=127, B=80, and any component outside 0-255 throws
		/// ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color ColorFromRgb(int e, int o, int @as)
		{
			return Color.FromArgb(e, o, @as);
		}

		/// <summary>
		/// WinForms throws ArgumentException when a control that does not support a transparent
		/// back color is given Color.Transparent, so pairing this with GetTransparentColor depends
		/// on the target control.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackColor(object e, Color o)
		{
			((Control)e).BackColor = o;
		}

		/// <summary>
		/// Returned as object so the result can go straight into SetBorderBottom and the other
		/// border setters below, which cast their first argument to ElementStyle.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTextBoxBorder(object e)
		{
			return ((TextBoxX)e).Border;
		}

		/// <summary>
		/// Each side has its own type setter and width setter, and none of them touches another
		/// side, so styling all four sides through these helpers takes eight calls.
		/// </summary>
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
		internal static void SetBorderColor(object e, Color o)
		{
			((DevComponents.DotNetBar.ElementStyle)e).BorderColor = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderLeft(object e, DevComponents.DotNetBar.eStyleBorderType o)
		{
			((DevComponents.DotNetBar.ElementStyle)e).BorderLeft = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderLeftWidth(object e, int o)
		{
			((DevComponents.DotNetBar.ElementStyle)e).BorderLeftWidth = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderRight(object e, DevComponents.DotNetBar.eStyleBorderType o)
		{
			((DevComponents.DotNetBar.ElementStyle)e).BorderRight = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderRightWidth(object e, int o)
		{
			((DevComponents.DotNetBar.ElementStyle)e).BorderRightWidth = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderTop(object e, DevComponents.DotNetBar.eStyleBorderType o)
		{
			((DevComponents.DotNetBar.ElementStyle)e).BorderTop = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderTopWidth(object e, int o)
		{
			((DevComponents.DotNetBar.ElementStyle)e).BorderTopWidth = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStyleClass(object e, object o)
		{
			((DevComponents.DotNetBar.ElementStyle)e).Class = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetSkyBlueColor()
		{
			return Color.SkyBlue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFocusHighlightColor(object e, Color o)
		{
			((TextBoxX)e).FocusHighlightColor = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFocusHighlightEnabled(object e, bool o)
		{
			((TextBoxX)e).FocusHighlightEnabled = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetImeMode(object e, ImeMode o)
		{
			((Control)e).ImeMode = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabStop(object e, bool o)
		{
			((Control)e).TabStop = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWatermarkColor(object e, Color o)
		{
			((TextBoxX)e).WatermarkColor = o;
		}

		/// <summary>
		/// Same string-or-null rule as SetText; a non-string o throws before the watermark changes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWatermarkText(object e, object o)
		{
			((TextBoxX)e).WatermarkText = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddTextChangedHandler(object e, object o)
		{
			((Control)e).TextChanged += (EventHandler)o;
		}

		/// <summary>
		/// o must be a KeyEventHandler; an EventHandler or MouseEventHandler fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddKeyDownHandler(object e, object o)
		{
			((Control)e).KeyDown += (KeyEventHandler)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddMouseEnterHandler(object e, object o)
		{
			((Control)e).MouseEnter += (EventHandler)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddMouseLeaveHandler(object e, object o)
		{
			((Control)e).MouseLeave += (EventHandler)o;
		}

		/// <summary>
		/// o must be a Font or null; null makes the control fall back to its ambient font from the
		/// parent.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFont(object e, object o)
		{
			((Control)e).Font = (Font)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetYellowColor()
		{
			return Color.Yellow;
		}

		/// <summary>
		/// o must be an Image or null, such as the object GetCalcImage returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonImage(object e, object o)
		{
			((DevComponents.DotNetBar.ButtonX)e).Image = (Image)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonImageFixedSize(object e, Size o)
		{
			((DevComponents.DotNetBar.ButtonX)e).ImageFixedSize = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonTooltip(object e, object o)
		{
			((DevComponents.DotNetBar.ButtonX)e).Tooltip = (string)o;
		}

		/// <summary>
		/// Argument order is balloon tip, then the control the caption is attached to, then the
		/// caption string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBalloonCaption(object e, object o, object @as)
		{
			((DevComponents.DotNetBar.BalloonTip)e).SetBalloonCaption((Control)o, (string)@as);
		}

		/// <summary>
		/// Reads the calc entry from the project resources and returns it as object; the Image
		/// setters in this class cast it back.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCalcImage()
		{
			return Properties.Resources.calc;
		}

		/// <summary>
		/// Size.Empty (0, 0) means no maximum in WinForms, so passing it removes any cap.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaximumSize(object e, Size o)
		{
			((Control)e).MaximumSize = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWhiteColor()
		{
			return Color.White;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackgroundImageLayout(object e, ImageLayout o)
		{
			((Control)e).BackgroundImageLayout = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddMouseDownHandler(object e, object o)
		{
			((Control)e).MouseDown += (MouseEventHandler)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddMouseMoveHandler(object e, object o)
		{
			((Control)e).MouseMove += (MouseEventHandler)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddMouseUpHandler(object e, object o)
		{
			((Control)e).MouseUp += (MouseEventHandler)o;
		}

		/// <summary>
		/// When true the control sizes itself to its content, which can override an explicit size,
		/// while a MaximumSize still caps the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoSize(object e, bool o)
		{
			((Control)e).AutoSize = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWhiteSmokeColor()
		{
			return Color.WhiteSmoke;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelBorderStyle(object e, BorderStyle o)
		{
			((Label)e).BorderStyle = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetBlackColor()
		{
			return Color.Black;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelTextAlign(object e, ContentAlignment o)
		{
			((Label)e).TextAlign = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPictureBoxBorderStyle(object e, BorderStyle o)
		{
			((PictureBox)e).BorderStyle = o;
		}

		/// <summary>
		/// Casts to PictureBox rather than Control, so any other control type throws
		/// InvalidCastException here even though SetTabIndex would accept it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPictureBoxTabIndex(object e, int o)
		{
			((PictureBox)e).TabIndex = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPictureBoxTabStop(object e, bool o)
		{
			((PictureBox)e).TabStop = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPictureBoxSizeMode(object e, PictureBoxSizeMode o)
		{
			((PictureBox)e).SizeMode = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackgroundImage(object e, object o)
		{
			((Control)e).BackgroundImage = (Image)o;
		}

		/// <summary>
		/// Same object-typed return as GetTextBoxBorder, so the ElementStyle setters can take the
		/// result directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBackgroundStyle(object e)
		{
			return ((DevComponents.DotNetBar.BaseItemControl)e).BackgroundStyle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelXImage(object e, object o)
		{
			((DevComponents.DotNetBar.LabelX)e).Image = (Image)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelXImagePosition(object e, DevComponents.DotNetBar.eImagePosition o)
		{
			((DevComponents.DotNetBar.LabelX)e).ImagePosition = o;
		}

		/// <summary>
		/// Must be true before a DoWork handler calls ReportProgress, or that call throws
		/// InvalidOperationException and no ProgressChanged handler runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWorkerReportsProgress(object e, bool o)
		{
			((BackgroundWorker)e).WorkerReportsProgress = o;
		}

		/// <summary>
		/// DoWork handlers run on a thread-pool thread after StartWorker, so they must not touch
		/// controls directly; ProgressChanged and RunWorkerCompleted are raised through the context
		/// captured when the worker starts, which is the UI thread when started from it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddDoWorkHandler(object e, object o)
		{
			((BackgroundWorker)e).DoWork += (DoWorkEventHandler)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddProgressChangedHandler(object e, object o)
		{
			((BackgroundWorker)e).ProgressChanged += (ProgressChangedEventHandler)o;
		}

		/// <summary>
		/// Raised once per run, including when DoWork throws; the exception then arrives in the
		/// event's Error property instead of propagating.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddRunWorkerCompletedHandler(object e, object o)
		{
			((BackgroundWorker)e).RunWorkerCompleted += (RunWorkerCompletedEventHandler)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBalloonAutoCloseTimeOut(object e, int o)
		{
			((DevComponents.DotNetBar.BalloonTip)e).AutoCloseTimeOut = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBalloonEnabled(object e, bool o)
		{
			((DevComponents.DotNetBar.BalloonTip)e).Enabled = o;
		}

		/// <summary>
		/// Casts to ContainerControl, so a Form or a UserControl both pass.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoScaleMode(object e, AutoScaleMode o)
		{
			((ContainerControl)e).AutoScaleMode = o;
		}

		/// <summary>
		/// Sets the client area, which excludes the border and title bar, so the outer window ends
		/// up larger than this size.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetClientSize(object e, Size o)
		{
			((Form)e).ClientSize = o;
		}

		/// <summary>
		/// False removes the title-bar buttons regardless of what SetMaximizeBox and SetMinimizeBox
		/// set.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlBox(object e, bool o)
		{
			((Form)e).ControlBox = o;
		}

		/// <summary>
		/// Returns the Control.ControlCollection, which derives from ArrangedElementCollection, so
		/// the same object works with GetElementCount, GetElementEnumerator and GetControlAt.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControls(object e)
		{
			return ((Control)e).Controls;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormBorderStyle(object e, FormBorderStyle o)
		{
			((Form)e).FormBorderStyle = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaximizeBox(object e, bool o)
		{
			((Form)e).MaximizeBox = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMinimizeBox(object e, bool o)
		{
			((Form)e).MinimizeBox = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetName(object e, object o)
		{
			((Control)e).Name = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetShowIcon(object e, bool o)
		{
			((Form)e).ShowIcon = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetShowInTaskbar(object e, bool o)
		{
			((Form)e).ShowInTaskbar = o;
		}

		/// <summary>
		/// Load is raised once, before the form is first shown; a handler added after that point
		/// does not run for that showing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddLoadHandler(object e, object o)
		{
			((Form)e).Load += (EventHandler)o;
		}

		/// <summary>
		/// With o false, layout requested while suspended is not run now and a later
		/// PerformControlLayout forces it; with true, pending layout runs immediately.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object e, bool o)
		{
			((Control)e).ResumeLayout(o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout(object e)
		{
			((Control)e).PerformLayout();
		}

		/// <summary>
		/// e must implement ISupportInitialize or the cast throws; this closes the batch opened by
		/// a BeginInit on the same object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EndInitialize(object e)
		{
			((ISupportInitialize)e).EndInit();
		}

		/// <summary>
		/// Makes the same ResumeLayout call as ResumeControlLayout; the cast to Control lets any
		/// form pass.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeFormLayout(object e, bool o)
		{
			((Control)e).ResumeLayout(o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeRuntime()
		{
			cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.TxMWmtLzvjQcY();
		}

		/// <summary>
		/// RunWorkerAsync throws InvalidOperationException while the worker is still busy, so a
		/// second start before RunWorkerCompleted fails; handlers should be attached first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void StartWorker(object e)
		{
			((BackgroundWorker)e).RunWorkerAsync();
		}

		/// <summary>
		/// With three child controls this returns 3, and the valid GetControlAt indexes are then 0
		/// to 2.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetElementCount(object e)
		{
			return ((ArrangedElementCollection)e).Count;
		}

		/// <summary>
		/// Unlike GetElementCount this casts to Control.ControlCollection specifically; an index
		/// outside 0 to Count-1 throws ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlAt(object e, int o)
		{
			return ((Control.ControlCollection)e)[o];
		}

		/// <summary>
		/// Reports effective visibility: it returns false while any parent is hidden, even right
		/// after SetVisible(e, true).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsVisible(object e)
		{
			return ((Control)e).Visible;
		}

		/// <summary>
		/// Compares exact types, so a subclass does not match its base; a ButtonX subclass's
		/// GetType() against typeof(ButtonX) gives false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TypesEqual(Type e, Type o)
		{
			return e == o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTag(object e)
		{
			return ((Control)e).Tag;
		}

		/// <summary>
		/// Compares by value, ordinal and case-sensitive: "Calc" and "calc" give false, two nulls
		/// give true, one null gives false, and a non-string argument throws at the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringsEqual(object e, object o)
		{
			return (string)e == (string)o;
		}

		/// <summary>
		/// The enumerator starts before the first element, so MoveNextElement must return true
		/// before GetEnumeratorCurrent is read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetElementEnumerator(object e)
		{
			return ((ArrangedElementCollection)e).GetEnumerator();
		}

		/// <summary>
		/// Only meaningful after MoveNextElement has returned true; otherwise the enumerator throws
		/// or the value is undefined.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEnumeratorCurrent(object e)
		{
			return ((IEnumerator)e).Current;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetName(object e)
		{
			return ((Control)e).Name;
		}

		/// <summary>
		/// String concatenation treats null as empty, so ("btn", null) gives "btn" and two nulls
		/// give an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatStrings(object e, object o)
		{
			return (string)e + (string)o;
		}

		/// <summary>
		/// Uses the current culture's comparison; an empty prefix always gives true, a null e
		/// throws NullReferenceException and a null o throws ArgumentNullException, while
		/// ("btnCalc", "btn") gives true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StartsWith(object e, object o)
		{
			return ((string)e).StartsWith((string)o);
		}

		/// <summary>
		/// Returns false once the enumerator has moved past the last element, which ends an
		/// enumeration loop.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MoveNextElement(object e)
		{
			return ((IEnumerator)e).MoveNext();
		}
	}
}
