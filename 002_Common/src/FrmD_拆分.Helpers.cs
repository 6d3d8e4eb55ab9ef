/*
 * Static helpers for the 拆分 dialog that each take a loosely typed object, cast it to a concrete
 * WinForms, DotNetBar or project control type, and then set one property, read one style object or
 * attach one event handler. The getters return style objects typed as object, and the caller
 * passes them back into the ElementStyle setters; that pairing is the only data that moves between
 * these methods. No helper checks its argument. A wrong type throws InvalidCastException, and a
 * null control or style throws NullReferenceException when the member is accessed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Frame;
using Frame.MyControls;
namespace Common
{
    /// <summary>
    /// 拆分
    /// </summary>
    public partial class FrmD_拆分 : FrmBaseDialog
    {
        /// <summary>
        /// The cast to Control means this accepts any control, including a Form.
        /// </summary>
        internal static void SetBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        /// <summary>
        /// Returns the item's BackgroundStyle typed as object. Only the ElementStyle setters below
        /// can use it, because they cast it back.
        /// </summary>
        internal static object GetBackgroundStyle(object item)
        {
            return ((BaseItemControl)item).BackgroundStyle;
        }

        internal static void SetBorderBottom(object style, eStyleBorderType border)
        {
            ((ElementStyle)style).BorderBottom = border;
        }

        internal static void SetBorderBottomColor(object style, Color color)
        {
            ((ElementStyle)style).BorderBottomColor = color;
        }

        internal static void SetBorderBottomWidth(object style, int width)
        {
            ((ElementStyle)style).BorderBottomWidth = width;
        }

        internal static void SetLineColor(object line, Color color)
        {
            ((LableLine)line).LineColor = color;
        }

        /// <summary>
        /// SystemColors.Control follows the operating system colour scheme at run time, unlike the
        /// fixed Color.Gray returned by GetGrayColor.
        /// </summary>
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetPanelCanvasColor(object panel, Color color)
        {
            ((PanelControl)panel).CanvasColor = color;
        }

        internal static void SetPanelColorSchemeStyle(object panel, eDotNetBarStyle style)
        {
            ((PanelControl)panel).ColorSchemeStyle = style;
        }

        /// <summary>
        /// The normal-state style of the panel. It is the object that the BackColor…SchemePart,
        /// Border… and Text… setters further down expect to receive.
        /// </summary>
        internal static object GetPanelStyle(object panel)
        {
            return ((PanelControl)panel).Style;
        }

        /// <summary>
        /// Sets the second colour of the background gradient. SetBackColorSchemePart sets the first
        /// colour and SetBackColorGradientAngle sets the direction.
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

        internal static void SetBorderColorSchemePart(object style, eColorSchemePart part)
        {
            ((ElementStyle)style).BorderColorSchemePart = part;
        }

        internal static void SetBorderLeft(object style, eStyleBorderType border)
        {
            ((ElementStyle)style).BorderLeft = border;
        }

        internal static void SetBorderLeftWidth(object style, int width)
        {
            ((ElementStyle)style).BorderLeftWidth = width;
        }

        internal static void SetBorderRight(object style, eStyleBorderType border)
        {
            ((ElementStyle)style).BorderRight = border;
        }

        internal static void SetBorderRightWidth(object style, int width)
        {
            ((ElementStyle)style).BorderRightWidth = width;
        }

        internal static void SetBorderTop(object style, eStyleBorderType border)
        {
            ((ElementStyle)style).BorderTop = border;
        }

        internal static void SetBorderTopWidth(object style, int width)
        {
            ((ElementStyle)style).BorderTopWidth = width;
        }

        /// <summary>
        /// The diameter only has a visible effect for corner types that draw curves, and
        /// SetCornerType chooses that type.
        /// </summary>
        internal static void SetCornerDiameter(object style, int diameter)
        {
            ((ElementStyle)style).CornerDiameter = diameter;
        }

        internal static void SetCornerType(object style, eCornerType cornerType)
        {
            ((ElementStyle)style).CornerType = cornerType;
        }

        internal static void SetTextAlignment(object style, eStyleTextAlignment alignment)
        {
            ((ElementStyle)style).TextAlignment = alignment;
        }

        internal static void SetTextColorSchemePart(object style, eColorSchemePart part)
        {
            ((ElementStyle)style).TextColorSchemePart = part;
        }

        internal static void SetTextLineAlignment(object style, eStyleTextAlignment alignment)
        {
            ((ElementStyle)style).TextLineAlignment = alignment;
        }

        /// <summary>
        /// The pressed-state style is kept apart from the one returned by GetPanelStyle, so each
        /// state has to be configured with its own setter calls.
        /// </summary>
        internal static object GetPanelStyleMouseDown(object panel)
        {
            return ((PanelControl)panel).StyleMouseDown;
        }

        internal static object GetPanelStyleMouseOver(object panel)
        {
            return ((PanelControl)panel).StyleMouseOver;
        }

        internal static void SetAutoSize(object control, bool autoSize)
        {
            ((Control)control).AutoSize = autoSize;
        }

        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// These MyComboBox setters assign members of the project's own control. Their effect is
        /// defined by that class, not here.
        /// </summary>
        internal static void SetAddSpace(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).Add_Space = value;
        }

        internal static void SetAllowDown(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowDown = value;
        }

        internal static void SetAllowEnter(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowEnter = value;
        }

        internal static void SetAllowUp(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowUp = value;
        }

        internal static void SetContentType(object comboBox, EnumContentType value)
        {
            ((MyComboBox)comboBox).ContentType = value;
        }

        /// <summary>
        /// With an owner-draw mode, the item height set by SetItemHeight matters and items are
        /// painted by DrawItem handlers.
        /// </summary>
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
        /// The option is cast with (string). A null passes through and is stored as null, while a
        /// non-string object throws InvalidCastException.
        /// </summary>
        internal static void SetOption(object comboBox, object option)
        {
            ((MyComboBox)comboBox).option = (string)option;
        }

        internal static void SetComboBoxExStyle(object comboBox, eDotNetBarStyle style)
        {
            ((ComboBoxEx)comboBox).Style = style;
        }

        /// <summary>
        /// Each call adds one more subscription. Calling it twice with the same handler makes that
        /// handler run twice on every selection change.
        /// </summary>
        internal static void AddSelectedIndexChanged(object comboBox, object handler)
        {
            ((ComboBox)comboBox).SelectedIndexChanged += (EventHandler)handler;
        }

        internal static void SetLabelTextAlign(object label, ContentAlignment alignment)
        {
            ((Label)label).TextAlign = alignment;
        }

        /// <summary>
        /// The font arrives as object and is cast to Font before it is assigned.
        /// </summary>
        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        internal static void SetPanelExCanvasColor(object panel, Color color)
        {
            ((PanelEx)panel).CanvasColor = color;
        }

        internal static void SetPanelExColorSchemeStyle(object panel, eDotNetBarStyle style)
        {
            ((PanelEx)panel).ColorSchemeStyle = style;
        }

        internal static void SetDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        /// <summary>
        /// Links the button to the given MyComboBox by casting both arguments. Either one being of
        /// the wrong type throws before anything is assigned.
        /// </summary>
        internal static void SetBoundComboBox(object button, object comboBox)
        {
            ((btn_SmallDoc)button).Set_绑定MyComboBox = (MyComboBox)comboBox;
        }

        internal static Color GetGrayColor()
        {
            return Color.Gray;
        }

        internal static void SetForeColor(object control, Color color)
        {
            ((Control)control).ForeColor = color;
        }

        internal static void SetAccessibleRole(object control, AccessibleRole role)
        {
            ((Control)control).AccessibleRole = role;
        }

        internal static void SetButtonColorTable(object button, eButtonColor colorTable)
        {
            ((ButtonX)button).ColorTable = colorTable;
        }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the outer size of the form ends up
        /// larger than the value passed.
        /// </summary>
        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static void SetName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Like AddSelectedIndexChanged, repeated calls stack up subscriptions. Load fires before
        /// the form is first displayed, and Shown fires after that first display.
        /// </summary>
        internal static void AddLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static void AddShown(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// Passing true runs any layout requests that are pending right away, while false leaves
        /// them for a later PerformControlLayout call.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forces the control to lay out its children right now, whatever layout requests are
        /// pending.
        /// </summary>
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// The body is the same as ResumeControlLayout's and takes any Control, not only a Form.
        /// </summary>
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }  
}
