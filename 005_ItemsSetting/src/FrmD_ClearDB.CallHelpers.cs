/*
 * Wraps single WinForms, DevComponents DotNetBar, string and collection operations in static
 * methods that take object arguments and cast them to the concrete type inside. A wrong runtime
 * type throws InvalidCastException at that cast, and a null control or style throws
 * NullReferenceException on member access. The methods share no state and none calls another.
 * Order rules come from the wrapped APIs: MoveNext before Current, SuspendLayout paired with
 * ResumeLayout, and an event handler added before the event fires.
 */
using System;
using System.Collections;
using System.Data.Common;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
	public partial class FrmD_ClearDB : Frame.FrmBaseFrame
	{
		/// <summary>
		/// NoInlining, used on every method here, stops the JIT from folding a wrapper into its
		/// caller, so each call stays a real call frame.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeRuntime()
		{
			// Forwards with no arguments and discards any result, so this wrapper adds no
			// behaviour of its own.
			cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.qTpKGHnzr0ZDb();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue()
		{
			// Returns a constant. Any branch on this or AlwaysFalse is decided before it runs.
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse()
		{
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEnabled(object control, bool value)
		{
			((Control)control).Enabled = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetVisible(object control, bool value)
		{
			((Control)control).Visible = value;
		}

		/// <summary>
		/// The result is typed object, so a caller that needs a string must cast it. The id is
		/// passed through unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetString(int id)
		{
			return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
		}

		/// <summary>
		/// The cast accepts any DotNetBar PopupItemControl, including ButtonX, and fires its click
		/// as if the user had clicked it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformClick(object item)
		{
			((PopupItemControl)item).PerformClick();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int AddToList(object list, object value)
		{
			// ArrayList.Add returns the index of the new element. A list holding two items returns
			// 2. It throws if the list is read-only or fixed-size.
			return ((ArrayList)list).Add(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControls(object control)
		{
			return ((Control)control).Controls;
		}

		/// <summary>
		/// Control.ControlCollection derives from ArrangedElementCollection, so the value from
		/// GetControls can be passed here directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlsEnumerator(object collection)
		{
			return ((System.Windows.Forms.Layout.ArrangedElementCollection)collection).GetEnumerator();
		}

		/// <summary>
		/// Current is valid only after MoveNext has returned true. Read it before the first
		/// MoveNext or after MoveNext returns false and the enumerator throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCurrent(object enumerator)
		{
			return ((IEnumerator)enumerator).Current;
		}

		/// <summary>
		/// The string operator compares values ordinally and is case-sensitive. Two nulls compare
		/// equal, while null against "" does not. A non-string argument, such as a Tag holding
		/// another type, throws at the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringEquals(object left, object right)
		{
			return (string)left == (string)right;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetChecked(object checkBox)
		{
			return ((CheckBox)checkBox).Checked;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTag(object control)
		{
			return ((Control)control).Tag;
		}

		/// <summary>
		/// string.Concat treats null parts as empty, so ("a", null, "b") gives "ab" rather than
		/// throwing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concat3(object first, object second, object third)
		{
			return string.Concat((string)first, (string)second, (string)third);
		}

		/// <summary>
		/// Returns false once the collection is exhausted. Changing the Controls collection during
		/// the loop makes the next call throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MoveNext(object enumerator)
		{
			return ((IEnumerator)enumerator).MoveNext();
		}

		/// <summary>
		/// Throws InvalidCastException if the object does not implement IDisposable.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object disposable)
		{
			((IDisposable)disposable).Dispose();
		}

		/// <summary>
		/// Removes only leading and trailing characters found in the set. ",a,b," trimmed with
		/// {','} gives "a,b", and the inner comma stays. A null or empty set trims whitespace
		/// instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TrimChars(object text, object trimChars)
		{
			return ((string)text).Trim((char[])trimChars);
		}

		/// <summary>
		/// Empty entries are kept. "a,,b" split on ',' gives three elements: "a", "", "b". A null
		/// or empty separator array splits on whitespace.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SplitString(object text, object separators)
		{
			return ((string)text).Split((char[])separators);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetListCount(object list)
		{
			return ((ArrayList)list).Count;
		}

		/// <summary>
		/// Blocks until the box is closed. With the default single OK button the result is
		/// DialogResult.OK.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowMessage(object text)
		{
			return MessageBox.Show((string)text);
		}

		/// <summary>
		/// The returned DialogResult reflects the chosen buttons, for example Yes or No for
		/// MessageBoxButtons.YesNo, so callers can branch on the user's answer.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowMessageWithCaption(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show((string)text, (string)caption, buttons, icon);
		}

		/// <summary>
		/// Requires an ArrayList, which is the type AddToList fills, and returns whatever the
		/// called method produces, typed object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object DeleteData(object sqlList)
		{
			return Parameters.My_System.数据库.DeleteData((ArrayList)sqlList);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concat2(object first, object second)
		{
			return string.Concat((string)first, (string)second);
		}

		/// <summary>
		/// Returns null for a control that has not been added to any container.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetParent(object control)
		{
			return ((Control)control).Parent;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetText(object control)
		{
			return ((Control)control).Text;
		}

		/// <summary>
		/// Strips whitespace at both ends only. "  x y " becomes "x y". A null text throws
		/// NullReferenceException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TrimString(object text)
		{
			return ((string)text).Trim();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetEnabled(object control)
		{
			return ((Control)control).Enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetChecked(object checkBox, bool value)
		{
			((CheckBox)checkBox).Checked = value;
		}

		/// <summary>
		/// Delegates accumulate. Adding the same handler twice makes it run twice for each change
		/// of Checked.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCheckedChanged(object checkBox, object handler)
		{
			((CheckBox)checkBox).CheckedChanged += (EventHandler)handler;
		}

		/// <summary>
		/// The exact negation of StringEquals, with the same null and ordinal rules.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringNotEquals(object left, object right)
		{
			return (string)left != (string)right;
		}

		/// <summary>
		/// Runs modally and returns when the form closes. A form shown this way is hidden on close,
		/// not disposed, so the caller still owns it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowDialogForm(object form)
		{
			return ((Form)form).ShowDialog();
		}

		/// <summary>
		/// Calls the parameterless Dispose, which releases the frame together with its child
		/// controls.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeFrame(object frame, bool disposing)
		{
			((Frame.FrmBaseFrame)frame).Dispose();
		}

		/// <summary>
		/// Layout is deferred until a matching ResumeLayout. Calls nest, so each suspend needs its
		/// own resume before layout runs again.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendControlLayout(object control)
		{
			((Control)control).SuspendLayout();
		}

		/// <summary>
		/// Same body as SuspendControlLayout. The cast is to Control, so any control is accepted,
		/// not only a form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendFormLayout(object control)
		{
			((Control)control).SuspendLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSize(object control, Size size)
		{
			((Control)control).Size = size;
		}

		/// <summary>
		/// Returns the PanelEx ItemStyle object itself, so the setters below that change it alter
		/// the panel's look directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPanelExStyle(object panel)
		{
			return ((PanelEx)panel).Style;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStyleAlignment(object style, StringAlignment alignment)
		{
			((ItemStyle)style).Alignment = alignment;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBackColor1(object style)
		{
			return ((ItemStyle)style).BackColor1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWhite()
		{
			return Color.White;
		}

		/// <summary>
		/// ColorEx must be a reference type here, since assigning through an unboxed value would
		/// not compile. The change therefore lands on the style object that GetBackColor1,
		/// GetBackColor2 or GetBorderColor returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColorExColor(object colorEx, Color color)
		{
			((ColorEx)colorEx).Color = color;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBackColor2(object style)
		{
			return ((ItemStyle)style).BackColor2;
		}

		/// <summary>
		/// Alpha is fixed at 255. Each component must lie in 0 to 255, and (256, 0, 0) throws
		/// ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color ColorFromRgb(int red, int green, int blue)
		{
			return Color.FromArgb(red, green, blue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBorderColor(object style)
		{
			return ((ItemStyle)style).BorderColor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColorSchemePart(object colorEx, eColorSchemePart part)
		{
			((ColorEx)colorEx).ColorSchemePart = part;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetItemForeColor(object style)
		{
			return ((ItemStyle)style).ForeColor;
		}

		/// <summary>
		/// The angle is stored as given, with no range check in this wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGradientAngle(object style, int angle)
		{
			((ItemStyle)style).GradientAngle = angle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLocation(object control, Point location)
		{
			((Control)control).Location = location;
		}

		/// <summary>
		/// When a ButtonX with a non-None DialogResult is clicked on a modally shown form, the form
		/// closes and ShowDialog returns that value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDialogResult(object button, DialogResult result)
		{
			((ButtonX)button).DialogResult = result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetText(object control, object text)
		{
			((Control)control).Text = (string)text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControl(object collection, object control)
		{
			((Control.ControlCollection)collection).Add((Control)control);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoSize(object control, bool value)
		{
			((Control)control).AutoSize = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetName(object control, object name)
		{
			((Control)control).Name = (string)name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabIndex(object control, int index)
		{
			((Control)control).TabIndex = index;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTag(object control, object tag)
		{
			((Control)control).Tag = tag;
		}

		/// <summary>
		/// SystemColors.Control follows the user's current system colour scheme, not a fixed RGB
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetControlColor()
		{
			return SystemColors.Control;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCanvasColor(object panel, Color color)
		{
			((PanelControl)panel).CanvasColor = color;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColorSchemeStyle(object panel, eDotNetBarStyle style)
		{
			((PanelControl)panel).ColorSchemeStyle = style;
		}

		/// <summary>
		/// Returns the panel's ElementStyle. It, and the StyleMouseDown and StyleMouseOver objects,
		/// are what the ElementStyle setters below expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPanelStyle(object panel)
		{
			return ((PanelControl)panel).Style;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackColor2SchemePart(object style, eColorSchemePart part)
		{
			((ElementStyle)style).BackColor2SchemePart = part;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackColorGradientAngle(object style, int angle)
		{
			((ElementStyle)style).BackColorGradientAngle = angle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackColorSchemePart(object style, eColorSchemePart part)
		{
			((ElementStyle)style).BackColorSchemePart = part;
		}

		/// <summary>
		/// Each side has a border type and a width setter, and a width matters only when that
		/// side's type draws a border.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderBottom(object style, eStyleBorderType border)
		{
			((ElementStyle)style).BorderBottom = border;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderBottomWidth(object style, int width)
		{
			((ElementStyle)style).BorderBottomWidth = width;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderColorSchemePart(object style, eColorSchemePart part)
		{
			((ElementStyle)style).BorderColorSchemePart = part;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderLeft(object style, eStyleBorderType border)
		{
			((ElementStyle)style).BorderLeft = border;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderLeftWidth(object style, int width)
		{
			((ElementStyle)style).BorderLeftWidth = width;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderRight(object style, eStyleBorderType border)
		{
			((ElementStyle)style).BorderRight = border;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderRightWidth(object style, int width)
		{
			((ElementStyle)style).BorderRightWidth = width;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderTop(object style, eStyleBorderType border)
		{
			((ElementStyle)style).BorderTop = border;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderTopWidth(object style, int width)
		{
			((ElementStyle)style).BorderTopWidth = width;
		}

		/// <summary>
		/// The class name is stored as given. Its effect depends on DotNetBar style lookup.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStyleClass(object style, object styleClass)
		{
			((ElementStyle)style).Class = (string)styleClass;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCornerDiameter(object style, int diameter)
		{
			((ElementStyle)style).CornerDiameter = diameter;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCornerType(object style, eCornerType cornerType)
		{
			((ElementStyle)style).CornerType = cornerType;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextAlignment(object style, eStyleTextAlignment alignment)
		{
			((ElementStyle)style).TextAlignment = alignment;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextColorSchemePart(object style, eColorSchemePart part)
		{
			((ElementStyle)style).TextColorSchemePart = part;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextLineAlignment(object style, eStyleTextAlignment alignment)
		{
			((ElementStyle)style).TextLineAlignment = alignment;
		}

		/// <summary>
		/// Style used while the panel is pressed. It is a separate object from Style, so settings
		/// on one do not carry over to the other.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStyleMouseDown(object panel)
		{
			return ((PanelControl)panel).StyleMouseDown;
		}

		/// <summary>
		/// Hover counterpart of GetStyleMouseDown, also separate from the normal Style.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStyleMouseOver(object panel)
		{
			return ((PanelControl)panel).StyleMouseOver;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUseVisualStyleBackColor(object button, bool value)
		{
			((ButtonBase)button).UseVisualStyleBackColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAccessibleRole(object control, AccessibleRole role)
		{
			((Control)control).AccessibleRole = role;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonColorTable(object button, eButtonColor colorTable)
		{
			((ButtonX)button).ColorTable = colorTable;
		}

		/// <summary>
		/// Adds to existing Click handlers rather than replacing them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddClick(object control, object handler)
		{
			((Control)control).Click += (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAnchor(object control, AnchorStyles anchor)
		{
			((Control)control).Anchor = anchor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFont(object control, object font)
		{
			((Control)control).Font = (Font)font;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetGray()
		{
			return Color.Gray;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetForeColor(object control, Color color)
		{
			((Control)control).ForeColor = color;
		}

		/// <summary>
		/// Pressing Esc on the form then clicks this button. The cast requires IButtonControl,
		/// which ButtonX and Button both satisfy.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCancelButton(object form, object button)
		{
			((Form)form).CancelButton = (IButtonControl)button;
		}

		/// <summary>
		/// Sets the inner area only, and the outer Size grows by the border and title bar.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetClientSize(object form, Size size)
		{
			((Form)form).ClientSize = size;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormBorderStyle(object form, FormBorderStyle style)
		{
			((Form)form).FormBorderStyle = style;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaximizeBox(object form, bool value)
		{
			((Form)form).MaximizeBox = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMinimizeBox(object form, bool value)
		{
			((Form)form).MinimizeBox = value;
		}

		/// <summary>
		/// Same body as SetName. Both write Control.Name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormName(object control, object name)
		{
			((Control)control).Name = (string)name;
		}

		/// <summary>
		/// Load fires once, before the form is first shown, so the handler must be added before
		/// Show or ShowDialog.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddLoad(object form, object handler)
		{
			((Form)form).Load += (EventHandler)handler;
		}

		/// <summary>
		/// Passing false resumes without applying the pending layout, and PerformControlLayout can
		/// then force it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object control, bool performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}

		/// <summary>
		/// Forces an immediate layout pass, which is typically needed after ResumeLayout(false).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout(object control)
		{
			((Control)control).PerformLayout();
		}

		/// <summary>
		/// Same body as ResumeControlLayout and pairs with SuspendFormLayout.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeFormLayout(object control, bool performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}
	}
}
