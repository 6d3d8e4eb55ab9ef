/*
 * Static helpers that each cast an object-typed target to one concrete WinForms or DotNetBar type,
 * then set one property, subscribe one handler, read one inner object, or finish a layout or init
 * phase. Getters such as GetTabs, GetBackgroundStyle, GetButtonFreeText and the StyleMouse pair
 * return inner objects as object, and the matching setters take them back, for example
 * AddTab(GetTabs(tabControl), item). None of the helpers keep state. A target of the wrong runtime
 * type throws InvalidCastException at the cast, and a null target throws NullReferenceException
 * when the member is touched.
 */
namespace MainSpace {
    using Common;
    using Frame;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Windows.Forms;

    public partial class FrmSystemSet : FrmBaseFrame
    {
        /// <summary>
        /// The cast targets ListControl, so this works for ComboBox and ListBox alike. Value
        /// arguments such as this bool arrive already typed; only the target is object.
        /// </summary>
        internal static void SetFormattingEnabled(object e, bool o)
        {
            ((ListControl)e).FormattingEnabled = o;
        }

        /// <summary>
        /// ComboBox rejects a height below one with ArgumentOutOfRangeException, so callers must
        /// pass one or more.
        /// </summary>
        internal static void SetItemHeight(object e, int o)
        {
            ((ComboBox)e).ItemHeight = o;
        }

        internal static void SetComboBoxExStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)e).Style = o;
        }

        internal static void SetCanReorderTabs(object e, bool o)
        {
            ((DevComponents.DotNetBar.TabControl)e).CanReorderTabs = o;
        }

        /// <summary>
        /// o must be a Font or null; any other type fails the cast with InvalidCastException.
        /// </summary>
        internal static void SetSelectedTabFont(object e, object o)
        {
            ((DevComponents.DotNetBar.TabControl)e).SelectedTabFont = (Font)o;
        }

        internal static void SetSelectedTabIndex(object e, int o)
        {
            ((DevComponents.DotNetBar.TabControl)e).SelectedTabIndex = o;
        }

        internal static void SetTabControlStyle(object e, DevComponents.DotNetBar.eTabStripStyle o)
        {
            ((DevComponents.DotNetBar.TabControl)e).Style = o;
        }

        internal static void SetTabLayoutType(object e, DevComponents.DotNetBar.eTabLayoutType o)
        {
            ((DevComponents.DotNetBar.TabControl)e).TabLayoutType = o;
        }

        /// <summary>
        /// The result is meant for AddTab, whose cast expects the TabsCollection returned here
        /// rather than the TabControl itself.
        /// </summary>
        internal static object GetTabs(object e)
        {
            return ((DevComponents.DotNetBar.TabControl)e).Tabs;
        }

        /// <summary>
        /// Returns the index that the collection's Add reports for the new tab. e must be the
        /// collection from GetTabs, not the control, so passing the TabControl directly fails the
        /// cast; o must be a TabItem.
        /// </summary>
        internal static int AddTab(object e, object o)
        {
            return ((DevComponents.DotNetBar.TabsCollection)e).Add((DevComponents.DotNetBar.TabItem)o);
        }

        internal static void SetDock(object e, DockStyle o)
        {
            ((Control)e).Dock = o;
        }

        internal static void SetPadding(object e, Padding o)
        {
            ((Control)e).Padding = o;
        }

        /// <summary>
        /// The target is a DotNetBar ItemStyle, a different type from the ElementStyle that the
        /// Border setters further down expect, so passing one to the other's setter fails the cast.
        /// </summary>
        internal static void SetItemStyleBorder(object e, DevComponents.DotNetBar.eBorderType o)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).Border = o;
        }

        internal static void SetItemStyleBorderSide(object e, DevComponents.DotNetBar.eBorderSide o)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).BorderSide = o;
        }

        /// <summary>
        /// Sets the panel-to-tab link. SetAttachedControl sets the tab-to-panel link, and the two
        /// directions are set separately.
        /// </summary>
        internal static void SetPanelTabItem(object e, object o)
        {
            ((DevComponents.DotNetBar.TabControlPanel)e).TabItem = (DevComponents.DotNetBar.TabItem)o;
        }

        /// <summary>
        /// These MyComboBox setters write its members as they stand. e must be a MyComboBox, not a
        /// plain ComboBox, or the cast throws.
        /// </summary>
        internal static void SetAddSpace(object e, bool o)
        {
            ((MyComboBox)e).Add_Space = o;
        }

        internal static void SetAllowDown(object e, bool o)
        {
            ((MyComboBox)e).allowDown = o;
        }

        internal static void SetAllowEnter(object e, bool o)
        {
            ((MyComboBox)e).allowEnter = o;
        }

        internal static void SetAllowUp(object e, bool o)
        {
            ((MyComboBox)e).allowUp = o;
        }

        internal static void SetContentType(object e, EnumContentType o)
        {
            ((MyComboBox)e).ContentType = o;
        }

        /// <summary>
        /// A non-string o throws InvalidCastException; null passes through as a null option.
        /// </summary>
        internal static void SetOption(object e, object o)
        {
            ((MyComboBox)e).option = (string)o;
        }

        /// <summary>
        /// The colour getters return named colours, so callers can fetch them without a Color
        /// reference. Each one returns the same value on every call.
        /// </summary>
        internal static Color GetBlack()
        {
            return Color.Black;
        }

        internal static void SetForeColor(object e, Color o)
        {
            ((Control)e).ForeColor = o;
        }

        internal static void SetUseVisualStyleBackColor(object e, bool o)
        {
            ((ButtonBase)e).UseVisualStyleBackColor = o;
        }

        /// <summary>
        /// This subscribes rather than replaces, so calling it twice with the same handler makes
        /// the handler run twice per change. A null o casts to null and adds nothing.
        /// </summary>
        internal static void AddCheckedChanged(object e, object o)
        {
            ((CheckBox)e).CheckedChanged += (EventHandler)o;
        }

        internal static void SetDisplayMember(object e, object o)
        {
            ((ListControl)e).DisplayMember = (string)o;
        }

        internal static void SetMaxDropDownItems(object e, int o)
        {
            ((ComboBox)e).MaxDropDownItems = o;
        }

        internal static void SetValueMember(object e, object o)
        {
            ((ListControl)e).ValueMember = (string)o;
        }

        /// <summary>
        /// TextBoxBase throws ArgumentOutOfRangeException for a negative value, and zero removes
        /// the fixed limit.
        /// </summary>
        internal static void SetMaxLength(object e, int o)
        {
            ((TextBoxBase)e).MaxLength = o;
        }

        /// <summary>
        /// Like the other Add helpers, this appends to the event's handler list; repeated calls
        /// stack handlers, and a null o adds nothing.
        /// </summary>
        internal static void AddKeyPress(object e, object o)
        {
            ((Control)e).KeyPress += (KeyPressEventHandler)o;
        }

        internal static void SetAllowEmptyState(object e, bool o)
        {
            ((DevComponents.Editors.NumericInputBase)e).AllowEmptyState = o;
        }

        internal static void SetAutoOverwrite(object e, bool o)
        {
            ((DevComponents.Editors.NumericInputBase)e).AutoOverwrite = o;
        }

        /// <summary>
        /// Returns the style as object, so callers can pass it into the ElementStyle setters such
        /// as SetBorderBottom, whose casts must match its runtime type.
        /// </summary>
        internal static object GetBackgroundStyle(object e)
        {
            return ((DevComponents.Editors.VisualControlBase)e).BackgroundStyle;
        }

        internal static object GetButtonFreeText(object e)
        {
            // The returned settings object is what SetShortcut and SetButtonChecked cast to
            // InputButtonSettings.
            return ((DevComponents.Editors.NumericInputBase)e).ButtonFreeText;
        }

        internal static void SetShortcut(object e, DevComponents.DotNetBar.eShortcut o)
        {
            ((DevComponents.Editors.InputButtonSettings)e).Shortcut = o;
        }

        /// <summary>
        /// Increment, MaxValue and MinValue all cast to IntegerInput. Another NumericInputBase
        /// passed here fails the cast, even though SetShowUpDown and SetAllowEmptyState accept it.
        /// </summary>
        internal static void SetIncrement(object e, int o)
        {
            ((DevComponents.Editors.IntegerInput)e).Increment = o;
        }

        internal static void SetMaxValue(object e, int o)
        {
            ((DevComponents.Editors.IntegerInput)e).MaxValue = o;
        }

        internal static void SetMinValue(object e, int o)
        {
            ((DevComponents.Editors.IntegerInput)e).MinValue = o;
        }

        internal static void SetShowUpDown(object e, bool o)
        {
            ((DevComponents.Editors.NumericInputBase)e).ShowUpDown = o;
        }

        /// <summary>
        /// (Font)null is null, so a null o reaches the control's Font property instead of failing
        /// the cast.
        /// </summary>
        internal static void SetFont(object e, object o)
        {
            ((Control)e).Font = (Font)o;
        }

        internal static void SetPopupItemStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o)
        {
            ((DevComponents.DotNetBar.PopupItemControl)e).Style = o;
        }

        internal static void SetReadOnly(object e, bool o)
        {
            ((TextBoxBase)e).ReadOnly = o;
        }

        /// <summary>
        /// Links the tab to its content control. This is the reverse of SetPanelTabItem, and both
        /// sides are assigned separately.
        /// </summary>
        internal static void SetAttachedControl(object e, object o)
        {
            ((DevComponents.DotNetBar.TabItem)e).AttachedControl = (Control)o;
        }

        internal static void SetTabItemName(object e, object o)
        {
            ((DevComponents.DotNetBar.TabItem)e).Name = (string)o;
        }

        internal static void SetTabItemText(object e, object o)
        {
            ((DevComponents.DotNetBar.TabItem)e).Text = (string)o;
        }

        /// <summary>
        /// Setting CheckState also updates Checked and can raise CheckedChanged, so any handler
        /// added through AddCheckedChanged beforehand runs during setup.
        /// </summary>
        internal static void SetCheckState(object e, CheckState o)
        {
            ((CheckBox)e).CheckState = o;
        }

        internal static Color GetGray()
        {
            return Color.Gray;
        }

        internal static void SetButtonChecked(object e, bool o)
        {
            ((DevComponents.Editors.InputButtonSettings)e).Checked = o;
        }

        internal static void SetFreeTextEntryMode(object e, bool o)
        {
            ((DevComponents.Editors.NumericInputBase)e).FreeTextEntryMode = o;
        }

        internal static Color GetRed()
        {
            return Color.Red;
        }

        /// <summary>
        /// The event also fires when the selection is changed from code, so a handler added here
        /// before items or indexes are set will run during setup.
        /// </summary>
        internal static void AddSelectedIndexChanged(object e, object o)
        {
            ((ComboBox)e).SelectedIndexChanged += (EventHandler)o;
        }

        internal static Color GetBlue()
        {
            return Color.Blue;
        }

        internal static void SetActiveLinkColor(object e, Color o)
        {
            ((LinkLabel)e).ActiveLinkColor = o;
        }

        internal static void SetLinkBehavior(object e, LinkBehavior o)
        {
            ((LinkLabel)e).LinkBehavior = o;
        }

        internal static void SetLinkTabStop(object e, bool o)
        {
            ((LinkLabel)e).TabStop = o;
        }

        /// <summary>
        /// o must be a LinkLabelLinkClickedEventHandler; a plain EventHandler fails the cast
        /// because the delegate types differ.
        /// </summary>
        internal static void AddLinkClicked(object e, object o)
        {
            ((LinkLabel)e).LinkClicked += (LinkLabelLinkClickedEventHandler)o;
        }

        internal static void SetColorTable(object e, DevComponents.DotNetBar.eButtonColor o)
        {
            ((DevComponents.DotNetBar.ButtonX)e).ColorTable = o;
        }

        internal static void SetComboItemText(object e, object o)
        {
            ((DevComponents.Editors.ComboItem)e).Text = (string)o;
        }

        internal static void SetCanvasColor(object e, Color o)
        {
            ((DevComponents.DotNetBar.PanelControl)e).CanvasColor = o;
        }

        internal static void SetColorSchemeStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o)
        {
            ((DevComponents.DotNetBar.PanelControl)e).ColorSchemeStyle = o;
        }


        /// <summary>
        /// The ElementStyle setters from here down expect the object returned by
        /// GetBackgroundStyle, or another ElementStyle. Widths and diameters are passed through
        /// unchanged.
        /// </summary>
        internal static void SetBackColor2SchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BackColor2SchemePart = o;
        }

        internal static void SetBackColorGradientAngle(object e, int o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BackColorGradientAngle = o;
        }

        internal static void SetBackColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BackColorSchemePart = o;
        }

        internal static void SetBorderBottom(object e, DevComponents.DotNetBar.eStyleBorderType o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottom = o;
        }

        internal static void SetBorderBottomWidth(object e, int o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomWidth = o;
        }

        internal static void SetBorderColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderColorSchemePart = o;
        }

        internal static void SetBorderLeft(object e, DevComponents.DotNetBar.eStyleBorderType o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderLeft = o;
        }

        internal static void SetBorderLeftWidth(object e, int o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderLeftWidth = o;
        }

        internal static void SetBorderRight(object e, DevComponents.DotNetBar.eStyleBorderType o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderRight = o;
        }

        internal static void SetBorderRightWidth(object e, int o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderRightWidth = o;
        }

        internal static void SetBorderTop(object e, DevComponents.DotNetBar.eStyleBorderType o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderTop = o;
        }

        internal static void SetBorderTopWidth(object e, int o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderTopWidth = o;
        }

        internal static void SetCornerDiameter(object e, int o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).CornerDiameter = o;
        }

        internal static void SetTextAlignment(object e, DevComponents.DotNetBar.eStyleTextAlignment o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).TextAlignment = o;
        }

        internal static void SetTextColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).TextColorSchemePart = o;
        }

        internal static void SetTextLineAlignment(object e, DevComponents.DotNetBar.eStyleTextAlignment o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).TextLineAlignment = o;
        }

        /// <summary>
        /// StyleMouseDown and StyleMouseOver return the panel's per-state style objects as object.
        /// The cast in whichever style setter receives them decides whether they fit.
        /// </summary>
        internal static object GetStyleMouseDown(object e)
        {
            return ((DevComponents.DotNetBar.PanelControl)e).StyleMouseDown;
        }

        internal static object GetStyleMouseOver(object e)
        {
            return ((DevComponents.DotNetBar.PanelControl)e).StyleMouseOver;
        }

        /// <summary>
        /// With CancelButton set, pressing Escape on the form clicks this button. o must implement
        /// IButtonControl, and null clears the setting.
        /// </summary>
        internal static void SetCancelButton(object e, object o)
        {
            ((Form)e).CancelButton = (IButtonControl)o;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the outer form ends up larger than the
        /// size given here.
        /// </summary>
        internal static void SetClientSize(object e, Size o)
        {
            ((Form)e).ClientSize = o;
        }

        internal static void SetFormBorderStyle(object e, FormBorderStyle o)
        {
            ((Form)e).FormBorderStyle = o;
        }

        internal static void SetMaximizeBox(object e, bool o)
        {
            ((Form)e).MaximizeBox = o;
        }

        internal static void SetMinimizeBox(object e, bool o)
        {
            ((Form)e).MinimizeBox = o;
        }


        /// <summary>
        /// The form raises Load once, before it is first shown; handlers added later than that
        /// never run for that instance.
        /// </summary>
        internal static void AddLoad(object e, object o)
        {
            ((Form)e).Load += (EventHandler)o;
        }

        /// <summary>
        /// Passing false re-enables layout without running it. In the designer pattern,
        /// PerformControlLayout follows, so one layout pass covers all the property changes.
        /// </summary>
        internal static void ResumeControlLayout(object e, bool o)
        {
            ((Control)e).ResumeLayout(o);
        }

        internal static void PerformControlLayout(object e)
        {
            ((Control)e).PerformLayout();
        }

        /// <summary>
        /// The target must implement ISupportInitialize. Following the WinForms designer order,
        /// EndInit runs before layout is resumed, so the component applies its deferred settings
        /// first.
        /// </summary>
        internal static void EndInit(object e)
        {
            ((ISupportInitialize)e).EndInit();
        }

        /// <summary>
        /// Makes the same ResumeLayout call as ResumeControlLayout, but the cast requires the
        /// DotNetBar TabControl, so other controls fail here.
        /// </summary>
        internal static void ResumeTabControlLayout(object e, bool o)
        {
            ((DevComponents.DotNetBar.TabControl)e).ResumeLayout(o);
        }

        /// <summary>
        /// Casts to Control, not Form, so any control is accepted despite the name.
        /// </summary>
        internal static void ResumeFormLayout(object e, bool o)
        {
            ((Control)e).ResumeLayout(o);
        }
    }
}
