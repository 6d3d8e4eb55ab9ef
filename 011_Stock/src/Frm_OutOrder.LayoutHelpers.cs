/*
 * Gives the Frm_OutOrder form a set of static one-step helpers. Each takes its target, and most
 * values, as object, casts it to a concrete WinForms or DotNetBar type, and then sets one
 * property, subscribes one handler, adds to a collection or returns a member. The getters that
 * return collections or styles hand back the live objects, and a caller passes those into the
 * matching Add or style setter. So filling a table, tab strip, list view or tool strip is one
 * getter call followed by add calls. No helper keeps state, and every method carries NoInlining,
 * so the JIT keeps each one as its own call frame.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Stock.Properties;

namespace Stock
{
    public partial class Frm_OutOrder : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Rule for every helper below: each cast is a direct cast, so an argument of another type
        /// throws InvalidCastException, and a null target passes the cast but throws
        /// NullReferenceException at the member access. Here the value goes to the ItemStyle's
        /// BorderSide.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(object target, eBorderSide value)
        {
            ((ItemStyle)target).BorderSide = value;
        }

        /// <summary>
        /// Only a Panel is accepted; another control type fails the cast even if it has its own
        /// TabStop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelTabStop(object target, bool value)
        {
            ((Panel)target).TabStop = value;
        }

        /// <summary>
        /// Anchor flags combine with |; for example Top | Left | Right keeps the control's distance
        /// to those three edges as the parent resizes, so the control stretches horizontally.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAnchor(object target, AnchorStyles value)
        {
            ((Control)target).Anchor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlStyle(object target, eTabStripStyle value)
        {
            ((DevComponents.DotNetBar.TabControl)target).Style = value;
        }

        /// <summary>
        /// Returns the tab collection itself as object; pass it to AddTab, which casts it to
        /// TabsCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabControlTabs(object target)
        {
            return ((DevComponents.DotNetBar.TabControl)target).Tabs;
        }

        /// <summary>
        /// The tab must be a TabItem; the returned int is the index that Add reports for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTab(object target, object tab)
        {
            return ((TabsCollection)target).Add((TabItem)tab);
        }

        /// <summary>
        /// The handler must already be a TabStrip.SelectedTabChangedEventHandler; a delegate of
        /// another type, even EventHandler with a matching signature, fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedTabChanged(object target, object handler)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabChanged += (TabStrip.SelectedTabChangedEventHandler)handler;
        }

        /// <summary>
        /// Links the panel to the TabItem that shows it; SetTabItemAttachedControl sets the other
        /// direction of the same pairing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPanelTabItem(object target, object value)
        {
            ((TabControlPanel)target).TabItem = (TabItem)value;
        }

        /// <summary>
        /// Setting ColumnCount adds no ColumnStyle entries; those come from GetTableColumnStyles
        /// followed by AddColumnStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTableColumnCount(object target, int value)
        {
            ((TableLayoutPanel)target).ColumnCount = value;
        }

        /// <summary>
        /// Live collection for AddColumnStyle; passing the TableLayoutPanel itself to
        /// AddColumnStyle throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableColumnStyles(object target)
        {
            return ((TableLayoutPanel)target).ColumnStyles;
        }

        /// <summary>
        /// Returns the new style's index, so the first style added to an empty collection returns 0
        /// and the next returns 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddColumnStyle(object target, object style)
        {
            return ((TableLayoutColumnStyleCollection)target).Add((ColumnStyle)style);
        }

        /// <summary>
        /// Returns the panel's control collection, typed as object, for AddTableControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableControls(object target)
        {
            return ((TableLayoutPanel)target).Controls;
        }

        /// <summary>
        /// Arguments go column first, then row: AddTableControl(controls, box, 1, 0) puts box in
        /// the second column of the first row. Swapping the numbers puts it in the first column of
        /// the second row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTableControl(object target, object control, int column, int row)
        {
            ((TableLayoutControlCollection)target).Add((Control)control, column, row);
        }

        /// <summary>
        /// Like ColumnCount, the row count is set apart from the RowStyle entries added through
        /// GetTableRowStyles and AddRowStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTableRowCount(object target, int value)
        {
            ((TableLayoutPanel)target).RowCount = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableRowStyles(object target)
        {
            return ((TableLayoutPanel)target).RowStyles;
        }

        /// <summary>
        /// Same index rule as AddColumnStyle: the return value is the new row style's position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddRowStyle(object target, object style)
        {
            return ((TableLayoutRowStyleCollection)target).Add((RowStyle)style);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewBorderStyle(object target, BorderStyle value)
        {
            ((ListView)target).BorderStyle = value;
        }

        /// <summary>
        /// Returns the ColumnHeaderCollection for AddColumnHeaders.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListViewColumns(object target)
        {
            return ((ListView)target).Columns;
        }

        /// <summary>
        /// The headers must be an array typed ColumnHeader[]; an object[] holding headers fails the
        /// cast. AddRange keeps the array order, so element 0 becomes the leftmost column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnHeaders(object target, object headers)
        {
            ((ListView.ColumnHeaderCollection)target).AddRange((ColumnHeader[])headers);
        }

        /// <summary>
        /// With true, selected items lose their highlight while the list does not have focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewHideSelection(object target, bool value)
        {
            ((ListView)target).HideSelection = value;
        }

        /// <summary>
        /// The large image list supplies item icons in the LargeIcon and Tile views.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewLargeImageList(object target, object value)
        {
            ((ListView)target).LargeImageList = (ImageList)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewMultiSelect(object target, bool value)
        {
            ((ListView)target).MultiSelect = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewShowItemToolTips(object target, bool value)
        {
            ((ListView)target).ShowItemToolTips = value;
        }

        /// <summary>
        /// TileSize only affects layout when View is Tile; a value of 200 by 40 sets each tile's
        /// box to that many pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewTileSize(object target, Size value)
        {
            ((ListView)target).TileSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewCompatibleStateImageBehavior(object target, bool value)
        {
            ((ListView)target).UseCompatibleStateImageBehavior = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewView(object target, View value)
        {
            ((ListView)target).View = value;
        }

        /// <summary>
        /// SelectedIndexChanged can fire once for each item whose selection changes, so a handler
        /// may run twice when one selection replaces another.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddListViewSelectedIndexChanged(object target, object handler)
        {
            ((ListView)target).SelectedIndexChanged += (EventHandler)handler;
        }

        /// <summary>
        /// The handler must be a KeyEventHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlKeyDown(object target, object handler)
        {
            ((Control)target).KeyDown += (KeyEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlMouseDoubleClick(object target, object handler)
        {
            ((Control)target).MouseDoubleClick += (MouseEventHandler)handler;
        }

        /// <summary>
        /// Like AddControlMouseDoubleClick, this needs a MouseEventHandler; an EventHandler fails
        /// the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlMouseUp(object target, object handler)
        {
            ((Control)target).MouseUp += (MouseEventHandler)handler;
        }

        /// <summary>
        /// Width is in pixels; a ListView also treats -1 as sizing to the longest item and -2 as
        /// sizing to the header.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderWidth(object target, int value)
        {
            ((ColumnHeader)target).Width = value;
        }

        /// <summary>
        /// Changing ColorDepth or ImageSize on an ImageList that already holds images discards
        /// them, so the order of these setters against adding images matters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListColorDepth(object target, ColorDepth value)
        {
            ((ImageList)target).ColorDepth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListImageSize(object target, Size value)
        {
            ((ImageList)target).ImageSize = value;
        }

        /// <summary>
        /// Pixels of TransparentColor are drawn transparent when images are drawn from the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListTransparentColor(object target, Color value)
        {
            ((ImageList)target).TransparentColor = value;
        }

        /// <summary>
        /// SystemColors.Window follows the current Windows color scheme, read at each call, so the
        /// result can differ between machines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelBorderStyle(object target, BorderStyle value)
        {
            ((Panel)target).BorderStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAccessibleRole(object target, AccessibleRole value)
        {
            ((Control)target).AccessibleRole = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlClick(object target, object handler)
        {
            ((Control)target).Click += (EventHandler)handler;
        }

        /// <summary>
        /// BalloonTip stores the caption per control, so calling it for two controls gives each its
        /// own caption; the caption must be a string or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonCaption(object target, object control, object caption)
        {
            ((BalloonTip)target).SetBalloonCaption((Control)control, (string)caption);
        }

        /// <summary>
        /// Same per-control storage as SetBalloonCaption, for the balloon's body text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonText(object target, object control, object text)
        {
            ((BalloonTip)target).SetBalloonText((Control)control, (string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object target, eButtonColor value)
        {
            ((ButtonX)target).ColorTable = value;
        }

        /// <summary>
        /// The value must be a Font; child controls with no font of their own take the parent's
        /// font.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object target, object value)
        {
            ((Control)target).Font = (Font)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonPopupSide(object target, ePopupSide value)
        {
            ((ButtonX)target).PopupSide = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupItemControlStyle(object target, eDotNetBarStyle value)
        {
            ((PopupItemControl)target).Style = value;
        }

        /// <summary>
        /// Like GetWindowColor, this follows the system color scheme at call time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object target, bool value)
        {
            ((Control)target).Visible = value;
        }

        /// <summary>
        /// Returns the TextBoxX border style object; SetElementStyleClass and the
        /// SetElementStyleBorderBottom helpers cast such an object to ElementStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object target)
        {
            return ((TextBoxX)target).Border;
        }

        /// <summary>
        /// The class is given by string; null passes the cast, another type throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleClass(object target, object value)
        {
            ((ElementStyle)target).Class = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxFocusHighlightEnabled(object target, bool value)
        {
            ((TextBoxX)target).FocusHighlightEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlImeMode(object target, ImeMode value)
        {
            ((Control)target).ImeMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAutoSize(object target, bool value)
        {
            ((Control)target).AutoSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImageFixedSize(object target, Size value)
        {
            ((ButtonX)target).ImageFixedSize = value;
        }

        /// <summary>
        /// Writes _BeginDate on the Common.DateInterval. The three date setters are independent, so
        /// no order between begin, current and end is checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateIntervalBeginDate(object target, DateTime value)
        {
            ((Common.DateInterval)target)._BeginDate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateIntervalCurrentDate(object target, DateTime value)
        {
            ((Common.DateInterval)target)._CurrentDate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateIntervalEndDate(object target, DateTime value)
        {
            ((Common.DateInterval)target)._EndDate = value;
        }

        /// <summary>
        /// Writes _IsHorizontal on the same Common.DateInterval instance as the date setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateIntervalIsHorizontal(object target, bool value)
        {
            ((Common.DateInterval)target)._IsHorizontal = value;
        }

        /// <summary>
        /// A dimension of 0 means no limit on that dimension, so Size.Empty removes the maximum and
        /// 0 by 300 caps only the height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlMaximumSize(object target, Size value)
        {
            ((Control)target).MaximumSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlMinimumSize(object target, Size value)
        {
            ((Control)target).MinimumSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlContextMenuStrip(object target, object value)
        {
            ((Control)target).ContextMenuStrip = (ContextMenuStrip)value;
        }

        /// <summary>
        /// Returns the live ToolStripItemCollection for AddToolStripItems.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object target)
        {
            return ((ToolStrip)target).Items;
        }

        /// <summary>
        /// Requires a ToolStripItem[] array; the items appear in array order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object target, object items)
        {
            ((ToolStripItemCollection)target).AddRange((ToolStripItem[])items);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object target, object value)
        {
            ((ToolStripItem)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object target, Size value)
        {
            ((ToolStripItem)target).Size = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object target, object value)
        {
            ((ToolStripItem)target).Text = (string)value;
        }

        /// <summary>
        /// Returns the control's BackgroundStyle for use with the ElementStyle setters below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object target)
        {
            return ((BaseItemControl)target).BackgroundStyle;
        }

        /// <summary>
        /// Bottom border type, color and width are three separate setters; setting one leaves the
        /// other two as they were.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderBottom(object target, eStyleBorderType value)
        {
            ((ElementStyle)target).BorderBottom = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGrayColor()
        {
            return Color.Gray;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderBottomColor(object target, Color value)
        {
            ((ElementStyle)target).BorderBottomColor = value;
        }

        /// <summary>
        /// The width is a pixel count applied to ElementStyle.BorderBottomWidth.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderBottomWidth(object target, int value)
        {
            ((ElementStyle)target).BorderBottomWidth = value;
        }

        /// <summary>
        /// Casts to Frame.MyControls.LableLine and sets its LineColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLableLineColor(object target, Color value)
        {
            ((Frame.MyControls.LableLine)target).LineColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetSkyBlueColor()
        {
            return Color.SkyBlue;
        }

        /// <summary>
        /// Header is the text shown above the group; Name, set by SetListViewGroupName, is the key
        /// by which the group can be looked up in the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewGroupHeader(object target, object value)
        {
            ((ListViewGroup)target).Header = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewGroupName(object target, object value)
        {
            ((ListViewGroup)target).Name = (string)value;
        }

        /// <summary>
        /// Returns the live group collection for AddListViewGroups.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListViewGroups(object target)
        {
            return ((ListView)target).Groups;
        }

        /// <summary>
        /// Requires a ListViewGroup[] array; the groups keep array order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddListViewGroups(object target, object groups)
        {
            ((ListViewGroupCollection)target).AddRange((ListViewGroup[])groups);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object target, bool value)
        {
            ((Control)target).Enabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetAliceBlueColor()
        {
            return Color.AliceBlue;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has the given name, so an
        /// unknown name reaches SetButtonImage as null and leaves the button without an image
        /// rather than throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object target, object name)
        {
            return ((System.Resources.ResourceManager)target).GetObject((string)name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object target, object value)
        {
            ((ButtonX)target).Image = (Image)value;
        }

        /// <summary>
        /// Pairs the tab with the control it shows; SetTabPanelTabItem sets the reverse link.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemAttachedControl(object target, object value)
        {
            ((TabItem)target).AttachedControl = (Control)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object target, object value)
        {
            ((TabItem)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object target, object value)
        {
            ((TabItem)target).Text = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetDarkBlueColor()
        {
            return Color.DarkBlue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlForeColor(object target, Color value)
        {
            ((Control)target).ForeColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlVisibleChanged(object target, object handler)
        {
            ((Control)target).VisibleChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelExCanvasColor(object target, Color value)
        {
            ((PanelEx)target).CanvasColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelExColorSchemeStyle(object target, eDotNetBarStyle value)
        {
            ((PanelEx)target).ColorSchemeStyle = value;
        }

        /// <summary>
        /// Alpha is a byte, so values range from 0, fully transparent, to 255, fully opaque.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExAlpha(object target, byte value)
        {
            ((ColorEx)target).Alpha = value;
        }

        /// <summary>
        /// Reads the property 订单分页1 from the project's Resources class; GetOrderPage2Image and
        /// GetOrderPage3Image differ only in which property they read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOrderPage1Image()
        {
            return Properties.Resources.订单分页1;
        }

        /// <summary>
        /// Assigns the image to an ItemStyle; the objects returned by GetPanelExStyleMouseDown and
        /// GetPanelExStyleMouseOver are cast to ItemStyle here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBackgroundImage(object target, object value)
        {
            ((ItemStyle)target).BackgroundImage = (Image)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelExStyleMouseDown(object target)
        {
            return ((PanelEx)target).StyleMouseDown;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOrderPage3Image()
        {
            return Properties.Resources.订单分页3;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelExStyleMouseOver(object target)
        {
            return ((PanelEx)target).StyleMouseOver;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOrderPage2Image()
        {
            return Properties.Resources.订单分页2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxImage(object target, object value)
        {
            ((PictureBox)target).Image = (Image)value;
        }

        /// <summary>
        /// TabIndex only matters for focus order while TabStop is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxTabIndex(object target, int value)
        {
            ((PictureBox)target).TabIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxTabStop(object target, bool value)
        {
            ((PictureBox)target).TabStop = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemToolTipText(object target, object value)
        {
            ((ToolStripItem)target).ToolTipText = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(object target, object handler)
        {
            ((ToolStripItem)target).Click += (EventHandler)handler;
        }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the outer window is larger by their
        /// size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        /// <summary>
        /// Returns the child control collection of any control or form, typed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlControls(object target)
        {
            return ((Control)target).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        /// <summary>
        /// FormClosing handlers can set e.Cancel to keep the form open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosing(object target, object handler)
        {
            ((Form)target).FormClosing += (FormClosingEventHandler)handler;
        }

        /// <summary>
        /// Load fires once, before the form is first shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object target, object handler)
        {
            ((Form)target).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Shown fires after the form is first displayed, so its handlers run after every Load
        /// handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormShown(object target, object handler)
        {
            ((Form)target).Shown += (EventHandler)handler;
        }
    }
}
