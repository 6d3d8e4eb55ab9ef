/*
 * Static helpers on the form class that each take their targets as object, cast them to a concrete
 * WinForms or DotNetBar type, and then set one property, read one value, attach one event handler
 * or finish one layout or initialization step. They keep no state of their own, so their order
 * matters only as it does for the underlying controls. Layout and init resumes should follow the
 * property setters they close off. A target of the wrong type makes the cast throw
 * InvalidCastException, and a null target reaches the member access and throws
 * NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using DevComponents.DotNetBar.Controls;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        /// <summary>
        /// NoInlining on every helper keeps each one a separate call in the JIT output. Sizing
        /// applies to the header row only, not to data rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
        }

        /// <summary>
        /// The cast relies on array covariance. A DataGridViewTextBoxColumn[] passes as
        /// DataGridViewColumn[], but a List of columns throws InvalidCastException. The columns
        /// keep the array's order in the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumns(object columns, object newColumns)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])newColumns);
        }

        /// <summary>
        /// Read at call time, so the colour reflects the system scheme when the caller runs, not a
        /// cached value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// NotSet lets the style inherit wrapping from its parent style; True and False override
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWrapMode(object style, DataGridViewTriState mode)
        {
            ((DataGridViewCellStyle)style).WrapMode = mode;
        }

        /// <summary>
        /// The grid takes the style object as given, so later changes to the same style object
        /// still reach this grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object grid, Color color)
        {
            ((DataGridView)grid).GridColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object grid, bool readOnly)
        {
            ((DataGridView)grid).ReadOnly = readOnly;
        }

        /// <summary>
        /// Works together with SetRowHeight through GetRowTemplate, which covers the row side of
        /// the grid's geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object grid, int width)
        {
            ((DataGridView)grid).RowHeadersWidth = width;
        }

        /// <summary>
        /// Returns the template row as object. Giving it to SetRowHeight changes the height that
        /// rows created after that point start with.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        /// <summary>
        /// With true, Tab moves focus off the grid instead of between cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStandardTab(object grid, bool standardTab)
        {
            ((DataGridView)grid).StandardTab = standardTab;
        }

        /// <summary>
        /// The tab shows this control as its page content; the control must derive from Control or
        /// the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttachedControl(object tabItem, object control)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).AttachedControl = (Control)control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object tabItem, object name)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object tabItem, object text)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Text = (string)text;
        }

        /// <summary>
        /// Returns the style untyped. A caller that hands it to SetBackgroundImage must hold an
        /// ItemStyle, or the cast there throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object control)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)control).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWordWrap(object label, bool wordWrap)
        {
            ((DevComponents.DotNetBar.LabelX)label).WordWrap = wordWrap;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanvasColor(object panel, Color color)
        {
            ((DevComponents.DotNetBar.PanelEx)panel).CanvasColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemeStyle(object panel, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.PanelEx)panel).ColorSchemeStyle = style;
        }

        /// <summary>
        /// Reads the image from the project's resources. Together with GetBackgroundStyle and
        /// SetBackgroundImage, this can show the expected spreadsheet layout as a background
        /// picture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormatImage()
        {
            return ItemsSetting.Properties.Resources.Excel商品资料格式;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImage(object style, object image)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).BackgroundImage = (Image)image;
        }

        /// <summary>
        /// Needs a System.Windows.Forms.Label or a subclass. A control of any other type fails the
        /// cast even if it has a TextAlign property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextAlign(object label, ContentAlignment alignment)
        {
            ((System.Windows.Forms.Label)label).TextAlign = alignment;
        }

        /// <summary>
        /// The argument must already be a Font. A null font passes the cast and goes straight to
        /// the control's Font property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object control, Color color)
        {
            ((Control)control).ForeColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorTable(object button, DevComponents.DotNetBar.eButtonColor color)
        {
            ((DevComponents.DotNetBar.ButtonX)button).ColorTable = color;
        }

        /// <summary>
        /// The string cast lets null through, but any non-string object throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTooltip(object button, object tooltip)
        {
            ((DevComponents.DotNetBar.ButtonX)button).Tooltip = (string)tooltip;
        }

        /// <summary>
        /// Binding matches this name against the data source's property or column name. A name that
        /// matches nothing leaves the column empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object column, object name)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// DataGridViewBand is the shared base of rows and columns. This setter and the next two
        /// therefore work on either.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object band, bool readOnly)
        {
            ((DataGridViewBand)band).ReadOnly = readOnly;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object band, bool visible)
        {
            ((DataGridViewBand)band).Visible = visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// The width is in pixels, and the grid enforces the column's MinimumWidth on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        /// <summary>
        /// Sets the .NET format string for displayed values. For example, "N2" shows 1234.5 as
        /// 1,234.50 under an English culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormat(object style, object format)
        {
            ((DataGridViewCellStyle)style).Format = (string)format;
        }

        /// <summary>
        /// Sizes the area inside the borders and title bar, so the outer form comes out larger than
        /// the given Size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Handlers are added, not replaced. Calling this twice with the same delegate makes it run
        /// twice on close.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosedHandler(object form, object handler)
        {
            ((Form)form).FormClosed += (FormClosedEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Shown is raised only the first time the form is displayed, after Load has been raised.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddShownHandler(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// Must balance an earlier SuspendLayout on the same control. With true, pending layout
        /// runs at once; with false, it waits for the next layout pass or PerformControlLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forces a layout pass now. It is useful after resuming with false once every child has
        /// been configured.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Pairs with a BeginInit on the same component. The cast throws for components that do not
        /// implement ISupportInitialize.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Requires the DotNetBar tab control. A plain WinForms TabControl fails this cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        /// <summary>
        /// The body is the same as ResumeControlLayout's, so either one resumes a container.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeContainerLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
