/*
 * Holds static helpers for configuring DotNetBar, WinForms and project controls. Each helper takes
 * its target as object, casts it to one concrete control or component type, and then sets one
 * property, adds one event handler, reads one property back, or finishes a layout or
 * initialisation step. Because the casts are explicit, a target of the wrong type throws
 * InvalidCastException, and a null target throws NullReferenceException at the member access.
 * Every helper carries NoInlining, so the JIT keeps each one as its own call rather than folding
 * it into the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using System.Data.SqlClient;
using Common;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Drawing;
using System.Runtime.CompilerServices;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace Query
{
    public partial class Frm_近效期商品查询 : FrmBaseFrame 
    {
        #region 控件属性设置

        /// <summary>
        /// The value must be a DateTime[] or null. Any other object fails the cast before the
        /// calendar is touched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMonthlyMarkedDates(object target, object value)
        {
            ((MonthCalendarItem)target).MonthlyMarkedDates = (DateTime[])value;
        }

        /// <summary>
        /// The style is returned typed as object, so a caller has to cast it back before it can
        /// change any of its settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNavigationBackgroundStyle(object target)
        {
            return ((MonthCalendarItem)target).NavigationBackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTodayButtonVisible(object target, bool value)
        {
            ((MonthCalendarItem)target).TodayButtonVisible = value;
        }

        /// <summary>
        /// The value is cast to DayOfWeek[]. An int[] or a list of days is rejected by the cast
        /// even if it holds the same days.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWeeklyMarkedDays(object target, object value)
        {
            ((MonthCalendarItem)target).WeeklyMarkedDays = (DayOfWeek[])value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupItemStyle(object target, eDotNetBarStyle value)
        {
            ((PopupItemControl)target).Style = value;
        }

        /// <summary>
        /// The target is cast to the base DataGridView, so any derived grid type is accepted here
        /// and by the other grid helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToDeleteRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object target, bool value)
        {
            ((DataGridView)target).MultiSelect = value;
        }

        /// <summary>
        /// SystemColors reads the current Windows colour scheme, so the Color returned reflects the
        /// theme at the moment of the call and is not a fixed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGradientActiveCaption()
        {
            return SystemColors.GradientActiveCaption;
        }

        /// <summary>
        /// The value must be a WinForms Control or null. It becomes the control linked to this
        /// DotNetBar tab item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemAttachedControl(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).AttachedControl = (System.Windows.Forms.Control)value;
        }

        /// <summary>
        /// Name and Text are set by separate helpers, so the identifier and the visible caption of
        /// a tab can be given different strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Text = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelCanvasColor(object target, Color value)
        {
            ((PanelEx)target).CanvasColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelColorSchemeStyle(object target, eDotNetBarStyle value)
        {
            ((PanelEx)target).ColorSchemeStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitContainerDock(object target, System.Windows.Forms.DockStyle value)
        {
            ((SplitContainer)target).Dock = value;
        }

        /// <summary>
        /// The SplitContainer setter only accepts a distance between Panel1MinSize and the
        /// container width (or height) minus Panel2MinSize. For example, with a 600-pixel width and
        /// both minimums at 25, only 25 to 575 is allowed, so a value that is in range only after
        /// docking resizes the container can fail if it is set first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterDistance(object target, int value)
        {
            ((SplitContainer)target).SplitterDistance = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeHideSelection(object target, bool value)
        {
            ((TreeView)target).HideSelection = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeItemHeight(object target, int value)
        {
            ((TreeView)target).ItemHeight = value;
        }

        /// <summary>
        /// The handler arrives as object and must be a TreeViewEventHandler. A plain EventHandler
        /// with the same target method still fails the cast, because delegate types do not convert
        /// into each other.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTreeAfterSelect(object target, object handler)
        {
            ((TreeView)target).AfterSelect += (TreeViewEventHandler)handler;
        }

        /// <summary>
        /// The cast is to BaseItemControl rather than to a concrete DotNetBar control, so this one
        /// getter serves every control derived from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemControlBackgroundStyle(object target)
        {
            return ((BaseItemControl)target).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object target, Color value)
        {
            ((Frame.MyControls.LableLine)target).LineColor = value;
        }

        /// <summary>
        /// The next four helpers assign flags and settings on the project's TextNumBox type, with
        /// no checks beyond the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowDown(object target, bool value)
        {
            ((TextNumBox)target).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowEnter(object target, bool value)
        {
            ((TextNumBox)target).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowNegative(object target, bool value)
        {
            ((TextNumBox)target).AllowNegative = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowUp(object target, bool value)
        {
            ((TextNumBox)target).allowUp = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxDecimalPlaces(object target, int value)
        {
            ((TextNumBox)target).DecimalPlaces = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object target, bool value)
        {
            ((TextBoxX)target).FocusHighlightEnabled = value;
        }

        /// <summary>
        /// Control.ImeMode decides whether the input method editor is on, off or inherited when
        /// this control gets focus, which affects entering non-Latin text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object target, ImeMode value)
        {
            ((System.Windows.Forms.Control)target).ImeMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputCharControl(object target, TextNumBox.enum_字符输入控制 value)
        {
            ((TextNumBox)target).Input_字符输入控制 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputType(object target, TextNumBox.enumInputType value)
        {
            ((TextNumBox)target).InputType = value;
        }

        /// <summary>
        /// Handlers are added and never removed here, so calling this twice on one control with the
        /// same handler makes it run twice per click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClick(object target, object handler)
        {
            ((System.Windows.Forms.Control)target).Click += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToResizeRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToResizeRows = value;
        }

        /// <summary>
        /// NullValue is what the grid shows for a cell whose value is null or DBNull. For example,
        /// with NullValue set to "0", an empty quantity cell displays 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNullValue(object target, object value)
        {
            ((DataGridViewCellStyle)target).NullValue = value;
        }

        /// <summary>
        /// DataGridViewBand is the common base of rows and columns, so this one helper sets
        /// Resizable on either kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object target, DataGridViewTriState value)
        {
            ((DataGridViewBand)target).Resizable = value;
        }

        /// <summary>
        /// The next several helpers set fields and properties on the project's MyComboBox type. Its
        /// casts fail for a plain ComboBox or ComboBoxEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAddSpace(object target, bool value)
        {
            ((MyComboBox)target).Add_Space = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(object target, bool value)
        {
            ((MyComboBox)target).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(object target, bool value)
        {
            ((MyComboBox)target).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(object target, bool value)
        {
            ((MyComboBox)target).allowUp = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(object target, EnumContentType value)
        {
            ((MyComboBox)target).ContentType = value;
        }

        /// <summary>
        /// DisplayMember takes the name of a property on the bound items as a string. Only the cast
        /// is checked here, and the name is not validated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object target, object value)
        {
            ((ListControl)target).DisplayMember = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object target, DrawMode value)
        {
            ((System.Windows.Forms.ComboBox)target).DrawMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object target, ComboBoxStyle value)
        {
            ((System.Windows.Forms.ComboBox)target).DropDownStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object target, bool value)
        {
            ((ListControl)target).FormattingEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemHeight(object target, int value)
        {
            ((System.Windows.Forms.ComboBox)target).ItemHeight = value;
        }

        /// <summary>
        /// The collection is returned as object. ComboBoxEx derives from ComboBox, so the returned
        /// object is a ComboBox.ObjectCollection, which is the type AddComboItems casts its target
        /// to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object target)
        {
            return ((ComboBoxEx)target).Items;
        }

        /// <summary>
        /// AddRange appends the items in array order after any entries already present. The items
        /// must come as an object[], so a typed array such as ComboItem[] also passes through array
        /// covariance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboItems(object target, object items)
        {
            ((System.Windows.Forms.ComboBox.ObjectCollection)target).AddRange((object[])items);
        }

        /// <summary>
        /// The value is cast to string and stored in the combo box's option field. A null value
        /// stores null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object target, object value)
        {
            ((MyComboBox)target).option = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboStyle(object target, eDotNetBarStyle value)
        {
            ((ComboBoxEx)target).Style = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChanged(object target, object handler)
        {
            ((System.Windows.Forms.ComboBox)target).SelectedIndexChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Used for DevComponents ComboItem entries, which get their caption from Text rather than
        /// from ToString.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemText(object target, object value)
        {
            ((ComboItem)target).Text = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDown(object target, object handler)
        {
            ((System.Windows.Forms.Control)target).KeyDown += (KeyEventHandler)handler;
        }

        /// <summary>
        /// The cast is to System.Windows.Forms.TextBox, so any control derived from it, including
        /// TextBoxX, is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextAlign(object target, HorizontalAlignment value)
        {
            ((System.Windows.Forms.TextBox)target).TextAlign = value;
        }

        /// <summary>
        /// The grid raises Sorted after a sort finishes, so a handler added here sees the rows
        /// already in their new order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSorted(object target, object handler)
        {
            ((DataGridView)target).Sorted += (EventHandler)handler;
        }

        /// <summary>
        /// ClientSize sets the inner drawing area of the form. The outer Size grows by the border
        /// and title bar, so a 800 by 600 client size produces a larger window.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object target, Size value)
        {
            ((System.Windows.Forms.Form)target).ClientSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosing(object target, object handler)
        {
            ((System.Windows.Forms.Form)target).FormClosing += (FormClosingEventHandler)handler;
        }

        /// <summary>
        /// Load, Shown and FormClosing are each added through their own helper. Load fires before
        /// the form is first displayed, Shown fires after it is first displayed, and FormClosing
        /// fires when it begins to close.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoad(object target, object handler)
        {
            ((System.Windows.Forms.Form)target).Load += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddShown(object target, object handler)
        {
            ((System.Windows.Forms.Form)target).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// ResumeLayout(false) lifts a prior SuspendLayout without laying out the children
        /// immediately. ResumeLayout(true) also runs a pending layout at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((System.Windows.Forms.Control)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// EndInit closes the ISupportInitialize batch begun by BeginInit, so the component applies
        /// the properties set in between together.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// PerformLayout forces a layout pass right away. It is typically paired with an earlier
        /// ResumeLayout(false) on the same control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((System.Windows.Forms.Control)target).PerformLayout();
        }

        /// <summary>
        /// This does the same as ResumeChildLayout, but the stricter cast accepts only a
        /// DevComponents TabControl, so passing any other control throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object target, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)target).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeChildLayout(object target, bool performLayout)
        {
            ((System.Windows.Forms.Control)target).ResumeLayout(performLayout);
        }

        #endregion
    }
}
