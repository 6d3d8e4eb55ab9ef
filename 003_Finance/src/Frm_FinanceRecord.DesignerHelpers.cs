/*
 * Static helpers that each take a control, style, collection or delegate typed as object, cast it
 * to a concrete WinForms or DotNetBar type, and then set one property, read one property, add
 * items or attach one event handler. Together they cover the steps a form's setup goes through:
 * styling DataGridView grids and their columns, configuring TreeView, ImageList, tab and text-box
 * controls, wiring form and control events, and finally ordering child controls and resuming
 * layout. They hold no state, and each call touches only its arguments. An argument of the wrong
 * type fails at the cast with InvalidCastException, and a null target fails with
 * NullReferenceException when the member is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Parameters;
using RightManage;
using ItemsSetting;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Common;
using Frame;

namespace Finance
{
    public partial class Frm_FinanceRecord : FrmBaseFrame
    {
        /// <summary>
        /// Every helper is marked NoInlining, so the JIT keeps it as its own call and it shows as a
        /// separate frame in stack traces. Here grid must be a DataGridView and style a
        /// DataGridViewCellStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// The mode decides whether the header height follows the header content or stays at a
        /// fixed height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumns(object grid)
        {
            // Returns the grid's live column collection rather than a copy, so columns added to it
            // through AddColumnRange appear in the grid at once.
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// range must be a DataGridViewColumn array, not a list. Columns get display positions in
        /// array order, and a column that already belongs to a grid makes AddRange throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object columns, object range)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            // SystemColors values follow the current Windows theme instead of fixed RGB values.
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// DefaultCellStyle is the base layer, and column, row and alternating-row styles set by
        /// the helpers below override it property by property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object grid, Color color)
        {
            ((DataGridView)grid).GridColor = color;
        }

        /// <summary>
        /// With false, only one cell, row or column can be selected at a time, depending on the
        /// mode set by SetSelectionMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        /// <summary>
        /// When true, every cell is uneditable, whatever SetBandReadOnly sets on single columns or
        /// rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        /// <summary>
        /// Width is in pixels, and WinForms rejects values below 4 with
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object grid, int width)
        {
            ((DataGridView)grid).RowHeadersWidth = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object grid)
        {
            // The row template is used for rows created later, so a height set on it through
            // SetRowHeight does not change rows that already exist.
            return ((DataGridView)grid).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        /// <summary>
        /// FullColumnSelect or ColumnHeaderSelect throws if any column still has SortMode
        /// Automatic, so SetColumnSortMode must run first for those modes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        /// <summary>
        /// When enabled, the grid shows header tooltips from SetColumnToolTipText and also shows
        /// the full text of truncated cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowCellToolTips(object grid, bool value)
        {
            ((DataGridView)grid).ShowCellToolTips = value;
        }

        /// <summary>
        /// handler must be an EventHandler delegate. Adding the same delegate twice makes it run
        /// twice per event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddVisibleChangedHandler(object control, object handler)
        {
            ((Control)control).VisibleChanged += (EventHandler)handler;
        }

        /// <summary>
        /// When true and visual styles are active, the theme paints the button background and
        /// BackColor is ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// CheckedChanged fires on every change of Checked, including changes made from code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckBoxCheckedChangedHandler(object checkBox, object handler)
        {
            ((CheckBox)checkBox).CheckedChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object control)
        {
            // DotNetBar's BackgroundStyle is an ElementStyle, so the object returned here can go
            // straight into the SetBorderBottom helpers.
            return ((BaseItemControl)control).BackgroundStyle;
        }

        /// <summary>
        /// The distance is in pixels from the left or top edge. WinForms throws if it falls outside
        /// the range left by the two panels' minimum sizes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterDistance(object container, int distance)
        {
            ((SplitContainer)container).SplitterDistance = distance;
        }

        /// <summary>
        /// With false, the selected node stays highlighted after the tree loses focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeHideSelection(object tree, bool value)
        {
            ((TreeView)tree).HideSelection = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeHotTracking(object tree, bool value)
        {
            ((TreeView)tree).HotTracking = value;
        }

        /// <summary>
        /// Indexes into the ImageList set by SetTreeImageList and applies to nodes without their
        /// own index. SetTreeSelectedImageIndex covers the selected node.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeImageIndex(object tree, int index)
        {
            ((TreeView)tree).ImageIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeImageList(object tree, object imageList)
        {
            ((TreeView)tree).ImageList = (ImageList)imageList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeItemHeight(object tree, int height)
        {
            ((TreeView)tree).ItemHeight = height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeSelectedImageIndex(object tree, int index)
        {
            ((TreeView)tree).SelectedImageIndex = index;
        }

        /// <summary>
        /// When true, hovering a node shows that node's own ToolTipText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeShowNodeToolTips(object tree, bool value)
        {
            ((TreeView)tree).ShowNodeToolTips = value;
        }

        /// <summary>
        /// handler must be a TreeViewEventHandler, not a plain EventHandler, or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddAfterSelectHandler(object tree, object handler)
        {
            ((TreeView)tree).AfterSelect += (TreeViewEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListColorDepth(object imageList, ColorDepth depth)
        {
            ((ImageList)imageList).ColorDepth = depth;
        }

        /// <summary>
        /// Images are scaled to this size, and each dimension must be from 1 to 256 or
        /// ArgumentException is thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListImageSize(object imageList, Size size)
        {
            ((ImageList)imageList).ImageSize = size;
        }

        /// <summary>
        /// Pixels of this exact color are drawn as transparent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListTransparentColor(object imageList, Color color)
        {
            ((ImageList)imageList).TransparentColor = color;
        }

        /// <summary>
        /// toolButton must be a Frame.MyControls.dgvToolButton and grid a DataGridView. The grid
        /// object is stored on the button's dgv_Using member.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object toolButton, object grid)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).dgv_Using = (DataGridView)grid;
        }

        /// <summary>
        /// The string helpers use a reference cast, so a null argument is stored as null, while a
        /// non-string argument throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object toolButton, object caption)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).ExcelCaption = (string)caption;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonToExcelAndPrint(object toolButton, bool value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).isToExcelAndPrint = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object toolButton, ToolStripDropDownDirection direction)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).menuLocation = direction;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonNoShowColumns(object toolButton, object columns)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).NoShowColumns = (string)columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object toolButton, object text)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).TheEndText = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object toolButton, object text)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).TheHeaderText = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object textBox)
        {
            // TextBoxX.Border is an ElementStyle, so like GetBackgroundStyle it feeds the three
            // SetBorderBottom helpers that follow.
            return ((TextBoxX)textBox).Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object style, eStyleBorderType borderType)
        {
            ((ElementStyle)style).BorderBottom = borderType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object style, Color color)
        {
            ((ElementStyle)style).BorderBottomColor = color;
        }

        /// <summary>
        /// Width is in pixels. With the border type set to None, the color and width set here have
        /// no visible effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object style, int width)
        {
            ((ElementStyle)style).BorderBottomWidth = width;
        }

        /// <summary>
        /// Unlike SetTextBoxReadOnly, which accepts any TextBoxBase, this helper requires a
        /// TextBoxLine.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object textBox, Color color)
        {
            ((TextBoxLine)textBox).LineColor = color;
        }

        /// <summary>
        /// A read-only box still lets the user select and copy text, and code can still set it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object textBox, bool value)
        {
            ((TextBoxBase)textBox).ReadOnly = value;
        }

        /// <summary>
        /// interval must be a Common.DateInterval. The date is written directly to its _CurrentDate
        /// member.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateIntervalCurrentDate(object interval, DateTime date)
        {
            ((Common.DateInterval)interval)._CurrentDate = date;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateIntervalHorizontal(object interval, bool value)
        {
            ((Common.DateInterval)interval)._IsHorizontal = value;
        }

        /// <summary>
        /// A zero dimension means no limit. A maximum smaller than the current MinimumSize makes
        /// WinForms lower the minimum to match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object control, Size size)
        {
            ((Control)control).MaximumSize = size;
        }

        /// <summary>
        /// Raising the minimum above MaximumSize raises the maximum too, and the control grows if
        /// it is currently smaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object control, Size size)
        {
            ((Control)control).MinimumSize = size;
        }

        /// <summary>
        /// The attached control is what the DotNetBar tab shows while that tab is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabAttachedControl(object tabItem, object control)
        {
            ((TabItem)tabItem).AttachedControl = (Control)control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object tabItem, object name)
        {
            ((TabItem)tabItem).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object tabItem, object text)
        {
            ((TabItem)tabItem).Text = (string)text;
        }

        /// <summary>
        /// Alternating styles apply to rows at odd indexes over RowsDefaultCellStyle. For example,
        /// with a white base and a gray alternating back color, row 0 is white and row 1 is gray.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAlternatingRowsDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// Cell styles stack in this order: the grid's DefaultCellStyle, then the column style,
        /// RowsDefaultCellStyle, the alternating style and the row's own style. Later layers win
        /// for each property they set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowsDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).RowsDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabBackground(object scheme, Color color)
        {
            ((TabColorScheme)scheme).TabBackground = color;
        }

        /// <summary>
        /// Paired with TabBackground as the second color of the tab strip's background.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabBackground2(object scheme, Color color)
        {
            ((TabColorScheme)scheme).TabBackground2 = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabItemSelectedBackgroundColorBlend(object scheme)
        {
            // Returns the scheme's live blend collection, so color stops added to it change the
            // selected tab's background directly.
            return ((TabColorScheme)scheme).TabItemSelectedBackgroundColorBlend;
        }

        /// <summary>
        /// handler must be DotNetBar's SelectedTabChangedEventHandler type, or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedTabChangedHandler(object tabControl, object handler)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabChanged += (DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceString(object resources, object name)
        {
            // Looks up the string for the current UI culture and returns null when no resource has
            // that name.
            return ((System.Resources.ResourceManager)resources).GetString((string)name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelWordWrap(object label, bool value)
        {
            ((LabelX)label).WordWrap = value;
        }

        /// <summary>
        /// CheckedChanged fires both on the radio button that becomes checked and on the one that
        /// clears. If the handler is attached to both, one click runs it twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRadioCheckedChangedHandler(object radioButton, object handler)
        {
            ((RadioButton)radioButton).CheckedChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRadioTabStop(object radioButton, bool value)
        {
            ((RadioButton)radioButton).TabStop = value;
        }

        /// <summary>
        /// range must be a ToolStripItem array, and items are added in array order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemRange(object items, object range)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])range);
        }

        /// <summary>
        /// Names the data-source field the column binds to when the grid has a DataSource.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object column, object name)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)name;
        }

        /// <summary>
        /// The format is a .NET format string applied for display. For example, under en-US, "N2"
        /// shows 1234.5 as 1,234.50.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object style, object format)
        {
            ((DataGridViewCellStyle)style).Format = (string)format;
        }

        /// <summary>
        /// A band is either a column or a row, so one helper covers both.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }

        /// <summary>
        /// Name is the key for lookups such as Columns[name], while HeaderText is only what the
        /// header shows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// Ignored in effect when the whole grid is read-only through SetGridReadOnly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object column, object text)
        {
            ((DataGridViewColumn)column).ToolTipText = (string)text;
        }

        /// <summary>
        /// NullValue is what the cell displays when its value is null or DBNull.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleNullValue(object style, object value)
        {
            ((DataGridViewCellStyle)style).NullValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        /// <summary>
        /// NotSet makes the band follow the grid's own user-resize setting, while True or False
        /// overrides it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object band, DataGridViewTriState value)
        {
            ((DataGridViewBand)band).Resizable = value;
        }

        /// <summary>
        /// NotSortable stops header clicks from sorting. Automatic must be avoided for full-column
        /// selection modes, as noted at SetSelectionMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnSortMode(object column, DataGridViewColumnSortMode mode)
        {
            ((DataGridViewColumn)column).SortMode = mode;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the outer form ends up larger.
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
        /// Load handlers run before the form is first shown, and Shown handlers, added below, run
        /// after it is first displayed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddShownHandler(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSizeChangedHandler(object control, object handler)
        {
            ((Control)control).SizeChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            // Returns the live child collection, which SetChildIndex acts on.
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Index 0 is the top of the z-order. Docking is laid out from the highest index down, so
        /// changing an index changes which docked control claims space first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChildIndex(object controls, object child, int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)child, index);
        }

        /// <summary>
        /// ResumeLayout takes effect only after a matching SuspendLayout on the same control.
        /// Passing true runs pending layout immediately.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forces a layout pass now, even while no layout is pending.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// component must implement ISupportInitialize. EndInit closes a BeginInit on the same
        /// component, after which the component applies its deferred setup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Same ResumeLayout call as ResumeControlLayout, but the cast requires a DotNetBar
        /// TabControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
