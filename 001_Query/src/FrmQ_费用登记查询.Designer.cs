using System;
using System.Collections.Generic;
using Frame;
using Common;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using grproLib;


namespace Query
{
    /// <summary>
    /// 费用登记查询
    /// </summary>
    public partial class FrmQ_费用登记查询 : FrmBaseFrame
    {
        #region 变量定义

      

        #endregion
        #region 内部函数定义


        #endregion
        #region SQL定义
        /// <summary>
        /// Returns the expense-category list as one flat result set. Each row carries its own ID,
        /// its parent's code (PID) and a display Name. Only rows with 费用类型 = 1 are returned,
        /// ordered by 编码 so that siblings come out in code order. The aliases ID and PID match
        /// names that MagicQuery and dgvToolButton1 both list in NoShowColumns, so renaming an
        /// alias here would make that column visible again.
        /// </summary>
        private const string SQLDownItem = @"
select f.费用类型ID as ID,f.上级项目编码 as PID,f.name as Name
 from 财务科目类别 f where f.费用类型 = 1 order by f.编码";

        #endregion

        /// <summary>
        /// Wired to VisibleChanged inside InitializeComponent. If this method is deleted, the
        /// subscription there must go too or the form will not compile.
        /// </summary>
        private void dgvToolButton1_VisibleChanged(object sender, EventArgs e)
        {
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static bool AlwaysFalse (
)
{
// Always returns false. NoInlining, used on every helper below, stops the JIT from inlining the
// method, so each one stays a real call at run time.
return false;}
/// <summary>
/// Every helper below takes its target as object and casts it to the concrete control type. An
/// argument of the wrong type throws InvalidCastException at the cast, not where the argument was
/// built.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SuspendControlLayout (
#pragma warning disable
object e
#pragma warning restore
)
{
((Control)e).SuspendLayout();}
/// <summary>
/// Must be paired with an EndInit call on the same object, otherwise the component stays in
/// initialization mode.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void BeginInitComponent (
#pragma warning disable
object e
#pragma warning restore
)
{
((System.ComponentModel.ISupportInitialize)e).BeginInit();}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetPanel1 (
#pragma warning disable
object e
#pragma warning restore
)
{
// Returns the left or top panel, depending on the container's orientation.
return ((SplitContainer)e).Panel1;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetPanel2 (
#pragma warning disable
object e
#pragma warning restore
)
{
// Returns the right or bottom panel. Controls added to it are laid out independently of Panel1.
return ((SplitContainer)e).Panel2;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SuspendPanelLayout (
#pragma warning disable
object e
#pragma warning restore
)
{
((Control)e).SuspendLayout();}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetSize (
#pragma warning disable
object e,
#pragma warning restore
System.Drawing.Size i)
{
((Control)e).Size = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetPanelStyle (
#pragma warning disable
object e
#pragma warning restore
)
{
// Returns the panel's live style object rather than a copy, so the setters below that take it
// change the panel directly.
return ((PanelEx)e).Style;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetStyleAlignment (
#pragma warning disable
object e,
#pragma warning restore
System.Drawing.StringAlignment i)
{
((ItemStyle)e).Alignment = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetStyleBackColor1 (
#pragma warning disable
object e
#pragma warning restore
)
{
return ((ItemStyle)e).BackColor1;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.Drawing.Color GetWhite (
)
{
return System.Drawing.Color.White;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetColorExColor (
#pragma warning disable
object e,
#pragma warning restore
System.Drawing.Color i)
{
((ColorEx)e).Color = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetStyleBackColor2 (
#pragma warning disable
object e
#pragma warning restore
)
{
return ((ItemStyle)e).BackColor2;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.Drawing.Color ColorFromRgb (
#pragma warning disable
int e,
#pragma warning restore
int i,
#pragma warning disable
int o)
{
// The alpha channel is always 255, so the colour is opaque. Each argument must lie in 0–255 or
// FromArgb throws ArgumentException. For example, (255, 192, 128) gives the orange used for
// BackColor2 on both tab panels.
return System.Drawing.Color.FromArgb(e, i, o);}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetStyleBorderColor (
#pragma warning disable
object e
#pragma warning restore
)
{
return ((ItemStyle)e).BorderColor;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetColorSchemePart (
#pragma warning disable
object e,
#pragma warning restore
DevComponents.DotNetBar.eColorSchemePart i)
{
((ColorEx)e).ColorSchemePart = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetStyleForeColor (
#pragma warning disable
object e
#pragma warning restore
)
{
return ((ItemStyle)e).ForeColor;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetGradientAngle (
#pragma warning disable
object e,
#pragma warning restore
int i)
{
((ItemStyle)e).GradientAngle = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetLocation (
#pragma warning disable
object e,
#pragma warning restore
System.Drawing.Point i)
{
((Control)e).Location = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetString (
#pragma warning disable
int e
#pragma warning restore
)
{
// Returns object. SetText and the other string setters cast the value back with (string), so a
// non-string entry throws there, while null passes through as a null text.
return StringTable.Get(e);}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetText (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((Control)e).Text = (string)i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetControls (
#pragma warning disable
object e
#pragma warning restore
)
{
return ((Control)e).Controls;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddControl (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((Control.ControlCollection)e).Add((Control)i);}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetTabItemName (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((TabItem)e).Name = (string)i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetTabItemText (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((TabItem)e).Text = (string)i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetBackColor (
#pragma warning disable
object e,
#pragma warning restore
System.Drawing.Color i)
{
((Control)e).BackColor = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetCanReorderTabs (
#pragma warning disable
object e,
#pragma warning restore
bool i)
{
((DevComponents.DotNetBar.TabControl)e).CanReorderTabs = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetDock (
#pragma warning disable
object e,
#pragma warning restore
System.Windows.Forms.DockStyle i)
{
((Control)e).Dock = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetName (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((Control)e).Name = (string)i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetSelectedTabFont (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((DevComponents.DotNetBar.TabControl)e).SelectedTabFont = (System.Drawing.Font)i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetSelectedTabIndex (
#pragma warning disable
object e,
#pragma warning restore
int i)
{
((DevComponents.DotNetBar.TabControl)e).SelectedTabIndex = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetTabStripStyle (
#pragma warning disable
object e,
#pragma warning restore
DevComponents.DotNetBar.eTabStripStyle i)
{
((DevComponents.DotNetBar.TabControl)e).Style = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetTabIndex (
#pragma warning disable
object e,
#pragma warning restore
int i)
{
((Control)e).TabIndex = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetTabLayoutType (
#pragma warning disable
object e,
#pragma warning restore
DevComponents.DotNetBar.eTabLayoutType i)
{
((DevComponents.DotNetBar.TabControl)e).TabLayoutType = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetTabs (
#pragma warning disable
object e
#pragma warning restore
)
{
return ((DevComponents.DotNetBar.TabControl)e).Tabs;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static int AddTab (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
// Returns the index the tab received in the collection, which is the value SelectedTabIndex would
// need in order to select it.
return ((TabsCollection)e).Add((TabItem)i);}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetThemeAware (
#pragma warning disable
object e,
#pragma warning restore
bool i)
{
((DevComponents.DotNetBar.TabControl)e).ThemeAware = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetPadding (
#pragma warning disable
object e,
#pragma warning restore
System.Windows.Forms.Padding i)
{
((Control)e).Padding = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetStyleBorder (
#pragma warning disable
object e,
#pragma warning restore
DevComponents.DotNetBar.eBorderType i)
{
((ItemStyle)e).Border = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetStyleBorderSide (
#pragma warning disable
object e,
#pragma warning restore
DevComponents.DotNetBar.eBorderSide i)
{
((ItemStyle)e).BorderSide = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetPanelTabItem (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((TabControlPanel)e).TabItem = (TabItem)i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.Drawing.Color GetTransparent (
)
{
return System.Drawing.Color.Transparent;}
/// <summary>
/// Replaces whichever grid the query panel was attached to before; only one grid is held at a time.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetQueryGrid (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((MagicQuery)e).dgv_Using = (DataGridView)i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetFont (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((Control)e).Font = (System.Drawing.Font)i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetQueryHorizontal (
#pragma warning disable
object e,
#pragma warning restore
bool i)
{
((MagicQuery)e).is横向 = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetQueryNoShowColumns (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((MagicQuery)e).NoShowColumns = (string)i;}
/// <summary>
/// Uses +=, so calling this twice for the same handler makes the query event run that handler
/// twice. The same holds for AddVisibleChangedHandler, AddCheckedChangedHandler and
/// AddAfterSelectHandler.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddQueryHandler (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((MagicQuery)e).MagicQuery查询事件 += (MagicQuery.NewCondQueryHanlder)i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAllowUserToAddRows (
#pragma warning disable
object e,
#pragma warning restore
bool i)
{
((DataGridView)e).AllowUserToAddRows = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAllowUserToDeleteRows (
#pragma warning disable
object e,
#pragma warning restore
bool i)
{
((DataGridView)e).AllowUserToDeleteRows = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetCellWrapMode (
#pragma warning disable
object e,
#pragma warning restore
System.Windows.Forms.DataGridViewTriState i)
{
((DataGridViewCellStyle)e).WrapMode = i;}
/// <summary>
/// Assigns the style by reference. Changing the same DataGridViewCellStyle object later also
/// changes the grid's alternating rows, and the same applies to the other style setters.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAlternatingRowsStyle (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((DataGridView)e).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetCellAlignment (
#pragma warning disable
object e,
#pragma warning restore
System.Windows.Forms.DataGridViewContentAlignment i)
{
((DataGridViewCellStyle)e).Alignment = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.Drawing.Color GetControlColor (
)
{
return System.Drawing.SystemColors.Control;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetCellBackColor (
#pragma warning disable
object e,
#pragma warning restore
System.Drawing.Color i)
{
((DataGridViewCellStyle)e).BackColor = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetCellFont (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((DataGridViewCellStyle)e).Font = (System.Drawing.Font)i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.Drawing.Color GetWindowTextColor (
)
{
return System.Drawing.SystemColors.WindowText;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetCellForeColor (
#pragma warning disable
object e,
#pragma warning restore
System.Drawing.Color i)
{
((DataGridViewCellStyle)e).ForeColor = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.Drawing.Color GetHighlightColor (
)
{
return System.Drawing.SystemColors.Highlight;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetCellSelectionBackColor (
#pragma warning disable
object e,
#pragma warning restore
System.Drawing.Color i)
{
((DataGridViewCellStyle)e).SelectionBackColor = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.Drawing.Color GetHighlightTextColor (
)
{
return System.Drawing.SystemColors.HighlightText;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetCellSelectionForeColor (
#pragma warning disable
object e,
#pragma warning restore
System.Drawing.Color i)
{
((DataGridViewCellStyle)e).SelectionForeColor = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetColumnHeadersStyle (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((DataGridView)e).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetColumnHeadersHeightSizeMode (
#pragma warning disable
object e,
#pragma warning restore
System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode i)
{
((DataGridView)e).ColumnHeadersHeightSizeMode = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetColumns (
#pragma warning disable
object e
#pragma warning restore
)
{
return ((DataGridView)e).Columns;}
/// <summary>
/// AddRange adds the columns in array order, which becomes their display order. A null array or a
/// column already owned by another grid throws.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddColumns (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((DataGridViewColumnCollection)e).AddRange((DataGridViewColumn[])i);}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.Drawing.Color GetWindowColor (
)
{
return System.Drawing.SystemColors.Window;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.Drawing.Color GetControlTextColor (
)
{
return System.Drawing.SystemColors.ControlText;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetDefaultCellStyle (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((DataGridView)e).DefaultCellStyle = (DataGridViewCellStyle)i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetGridColor (
#pragma warning disable
object e,
#pragma warning restore
System.Drawing.Color i)
{
((DataGridView)e).GridColor = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetMultiSelect (
#pragma warning disable
object e,
#pragma warning restore
bool i)
{
((DataGridView)e).MultiSelect = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetReadOnly (
#pragma warning disable
object e,
#pragma warning restore
bool i)
{
((DataGridView)e).ReadOnly = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetRowHeadersStyle (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((DataGridView)e).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)i;}
/// <summary>
/// DataGridView accepts only widths from 4 to 32768; values outside that range throw
/// ArgumentOutOfRangeException.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetRowHeadersWidth (
#pragma warning disable
object e,
#pragma warning restore
int i)
{
((DataGridView)e).RowHeadersWidth = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetRowsStyle (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((DataGridView)e).RowsDefaultCellStyle = (DataGridViewCellStyle)i;}
/// <summary>
/// Returns the template used for rows created afterwards. A height set through SetRowHeight on it
/// does not change rows already in the grid.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetRowTemplate (
#pragma warning disable
object e
#pragma warning restore
)
{
return ((DataGridView)e).RowTemplate;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetRowHeight (
#pragma warning disable
object e,
#pragma warning restore
int i)
{
((DataGridViewRow)e).Height = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetSelectionMode (
#pragma warning disable
object e,
#pragma warning restore
System.Windows.Forms.DataGridViewSelectionMode i)
{
((DataGridView)e).SelectionMode = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetShowCellToolTips (
#pragma warning disable
object e,
#pragma warning restore
bool i)
{
((DataGridView)e).ShowCellToolTips = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddVisibleChangedHandler (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((Control)e).VisibleChanged += (EventHandler)i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAutoSize (
#pragma warning disable
object e,
#pragma warning restore
bool i)
{
((Control)e).AutoSize = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetForeColor (
#pragma warning disable
object e,
#pragma warning restore
System.Drawing.Color i)
{
((Control)e).ForeColor = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetUseVisualStyleBackColor (
#pragma warning disable
object e,
#pragma warning restore
bool i)
{
((System.Windows.Forms.ButtonBase)e).UseVisualStyleBackColor = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddCheckedChangedHandler (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((System.Windows.Forms.CheckBox)e).CheckedChanged += (EventHandler)i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetBackgroundStyle (
#pragma warning disable
object e
#pragma warning restore
)
{
return ((BaseItemControl)e).BackgroundStyle;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetStyleClass (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((ElementStyle)e).Class = (string)i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAnchor (
#pragma warning disable
object e,
#pragma warning restore
System.Windows.Forms.AnchorStyles i)
{
((Control)e).Anchor = i;}
/// <summary>
/// The distance must fit between Panel1MinSize and the container width minus Panel2MinSize,
/// otherwise the setter throws. Set it only after the container has its final size.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetSplitterDistance (
#pragma warning disable
object e,
#pragma warning restore
int i)
{
((SplitContainer)e).SplitterDistance = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetHideSelection (
#pragma warning disable
object e,
#pragma warning restore
bool i)
{
((TreeView)e).HideSelection = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetHotTracking (
#pragma warning disable
object e,
#pragma warning restore
bool i)
{
((TreeView)e).HotTracking = i;}
/// <summary>
/// TreeView requires a positive height; zero or a negative value throws.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetItemHeight (
#pragma warning disable
object e,
#pragma warning restore
int i)
{
((TreeView)e).ItemHeight = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetShowNodeToolTips (
#pragma warning disable
object e,
#pragma warning restore
bool i)
{
((TreeView)e).ShowNodeToolTips = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddAfterSelectHandler (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((TreeView)e).AfterSelect += (TreeViewEventHandler)i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetCanvasColor (
#pragma warning disable
object e,
#pragma warning restore
System.Drawing.Color i)
{
((PanelEx)e).CanvasColor = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetColorSchemeStyle (
#pragma warning disable
object e,
#pragma warning restore
DevComponents.DotNetBar.eDotNetBarStyle i)
{
((PanelEx)e).ColorSchemeStyle = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAccessibleRole (
#pragma warning disable
object e,
#pragma warning restore
System.Windows.Forms.AccessibleRole i)
{
((Control)e).AccessibleRole = i;}
/// <summary>
/// Links the export and print button to the grid it reads from. If it is left null, there is no
/// grid for the button to act on.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetToolButtonGrid (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((Frame.MyControls.dgvToolButton)e).dgv_Using = (DataGridView)i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetExcelCaption (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((Frame.MyControls.dgvToolButton)e).ExcelCaption = (string)i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetToExcelAndPrint (
#pragma warning disable
object e,
#pragma warning restore
bool i)
{
((Frame.MyControls.dgvToolButton)e).isToExcelAndPrint = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetMenuLocation (
#pragma warning disable
object e,
#pragma warning restore
System.Windows.Forms.ToolStripDropDownDirection i)
{
((Frame.MyControls.dgvToolButton)e).menuLocation = i;}
/// <summary>
/// Takes a comma-separated list of column names, matching the format of the designer value
/// "下级条数,ID,PID,lngID".
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetToolButtonNoShowColumns (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((Frame.MyControls.dgvToolButton)e).NoShowColumns = (string)i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetPopupStyle (
#pragma warning disable
object e,
#pragma warning restore
DevComponents.DotNetBar.eDotNetBarStyle i)
{
((PopupItemControl)e).Style = i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetTheEndText (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((Frame.MyControls.dgvToolButton)e).TheEndText = (string)i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetTheHeaderText (
#pragma warning disable
object e,
#pragma warning restore
object i)
{
((Frame.MyControls.dgvToolButton)e).TheHeaderText = (string)i;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetTextBoxBorder (
#pragma warning disable
object e
#pragma warning restore
)
{
return ((TextBoxX)e).Border;}
/// <summary>
/// Builds every control on the form. Each BeginInit and SuspendLayout has a matching EndInit and
/// ResumeLayout(false) at the end, in reverse order, so layout runs once after all sizes are set
/// rather than after each change. ApplyResources loads size, location and text from the form's
/// resources; any property set explicitly after that call overrides the resource value. Both tab
/// panels keep a two-way link (AttachedControl on the tab, TabItem on the panel), so changing one
/// side without the other separates a tab from its page.
/// </summary>
private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQ_费用登记查询));
            DevComponents.DotNetBar.TabItem tabItem2;
            this.advTree查询大项 = new DevComponents.AdvTree.AdvTree();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl数据 = new DevComponents.DotNetBar.TabControl();
            this.tab_统计 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel统计 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_明细 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel单据 = new DevComponents.DotNetBar.TabControlPanel();
            this.MagicQuery = new Common.MagicQuery();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.components = new System.ComponentModel.Container();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl数据)).BeginInit();
            this.tabControl数据.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabItem2
            // 
            tabItem2.AttachedControl = this.tabControlPanel统计;
            resources.ApplyResources(tabItem2, "tabItem2");
            // 
            // 统计tabItem
            // 
            this.tab_统计.AttachedControl = this.tabControlPanel统计;
            this.tab_统计.Name = "统计tabItem";
            resources.ApplyResources(this.tab_统计, "tab_统计");
            // 
            // advTree查询大项
            // 
            resources.ApplyResources(this.advTree查询大项, "advTree查询大项");
            // 
            // 
            // 
            this.advTree查询大项.BackgroundStyle.Class = "TreeBorderKey";
            this.advTree查询大项.BackgroundStyle.Compose = null;
            this.advTree查询大项.BackgroundStyle.TextColor = System.Drawing.SystemColors.WindowText;
            this.advTree查询大项.CellLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.advTree查询大项.DragDropEnabled = false;
            this.advTree查询大项.ExpandWidth = 16;
            this.advTree查询大项.HideSelection = false;
            this.advTree查询大项.HotTracking = true;
            this.advTree查询大项.ItemHeight = 18;
            this.advTree查询大项.Name = "advTree查询大项";
            this.advTree查询大项.NodesConnector = null;
            this.advTree查询大项.NodeStyle = null;
            this.advTree查询大项.ShowNodeToolTips = true;
            this.advTree查询大项.SingleSelect = true;
            this.advTree查询大项.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.advTree查询大项_PreviewKeyDown);
            this.advTree查询大项.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.advTree查询大项_AfterSelect);
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.advTree查询大项);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer1);
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl数据);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.MagicQuery);
            this.splitContainer1.Panel2.Controls.Add(this.dgvToolButton1);
            // 
            // tabControl数据
            // 
            resources.ApplyResources(this.tabControl数据, "tabControl数据");
            this.tabControl数据.Controls.Add(this.tabControlPanel统计);
            this.tabControl数据.Controls.Add(this.tabControlPanel单据);
            // 
            // 
            // 
            // 
            // 
            // 
            this.tabControl数据.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.tabControl数据.ControlBox.MenuBox.Name = "";
            this.tabControl数据.ControlBox.Name = "";
            this.tabControl数据.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabControl数据.ControlBox.MenuBox,
            this.tabControl数据.ControlBox.CloseBox});
            this.tabControl数据.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl数据.Name = "tabControl数据";
            this.tabControl数据.SelectedTabFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl数据.SelectedTabIndex = 0;
            this.tabControl数据.Style = DevComponents.DotNetBar.eTabStripStyle.Dock2003;
            this.tabControl数据.TabIndex = 0;
            this.tabControl数据.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl数据.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tab_统计,
            this.tab_明细});
            this.tabControl数据.ThemeAware = false;
            // 
            // tabControlPanel统计
            // 
            resources.ApplyResources(this.tabControlPanel统计, "tabControlPanel统计");
            this.tabControlPanel统计.BackColor = System.Drawing.Color.Transparent;
            this.tabControlPanel统计.Name = "tabControlPanel统计";
            this.tabControlPanel统计.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel统计.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.tabControlPanel统计.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tabControlPanel统计.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.tabControlPanel统计.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel统计.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.tabControlPanel统计.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.tabControlPanel统计.Style.GradientAngle = 90;
            this.tabControlPanel统计.TabIndex = 1;
            this.tabControlPanel统计.TabItem = this.tab_统计;
            // 
            // tab_明细
            // 
            resources.ApplyResources(this.tab_明细, "tab_明细");
            this.tab_明细.AttachedControl = this.tabControlPanel单据;
            this.tab_明细.Name = "tab_明细";
            // 
            // tabControlPanel单据
            // 
            resources.ApplyResources(this.tabControlPanel单据, "tabControlPanel单据");
            this.tabControlPanel单据.BackColor = System.Drawing.Color.Transparent;
            this.tabControlPanel单据.Name = "tabControlPanel单据";
            this.tabControlPanel单据.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel单据.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.tabControlPanel单据.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tabControlPanel单据.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.tabControlPanel单据.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel单据.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.tabControlPanel单据.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.tabControlPanel单据.Style.GradientAngle = 90;
            this.tabControlPanel单据.TabIndex = 2;
            this.tabControlPanel单据.TabItem = this.tab_明细;
            // 
            // MagicQuery
            // 
            resources.ApplyResources(this.MagicQuery, "MagicQuery");
            // 
            // 
            // 
            this.MagicQuery.BackgroundStyle.Class = "TextBoxBorder";
            this.MagicQuery.BackgroundStyle.Compose = null;
            this.MagicQuery.BackgroundStyle.TextColor = System.Drawing.SystemColors.WindowText;
            this.MagicQuery.dgv_Using = null;
            this.MagicQuery.Name = "MagicQuery";
            this.MagicQuery.NoShowColumns = "ID,PID,deleted,lngid";
            this.MagicQuery.ScreenToolBarBounds = new System.Drawing.Rectangle(810, 406, 634, 202);
            this.MagicQuery.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.MagicQuery_查询事件);
            // 
            // dgvToolButton1
            // 
            resources.ApplyResources(this.dgvToolButton1, "dgvToolButton1");
            this.dgvToolButton1.dgv_Using = null;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.BelowRight;
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = "下级条数,ID,PID,lngID";
            this.dgvToolButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.dgvToolButton1.TheEndText = null;
            this.dgvToolButton1.TheHeaderText = null;
            this.dgvToolButton1.VisibleChanged += new System.EventHandler(this.dgvToolButton1_VisibleChanged);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel单据;
            this.tabItem1.Name = "tabItem1";
            resources.ApplyResources(this.tabItem1, "tabItem1");
            // 
            // FrmQ_费用登记查询
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.splitContainer2);
            this.Name = "FrmQ_费用登记查询";
            this.Type = Frame.EDesignModel.非业务模态;
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl数据)).EndInit();
            this.tabControl数据.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Category tree. Selection and key handling go through AfterSelect and PreviewKeyDown,
        /// which are wired in InitializeComponent.
        /// </summary>
        private DevComponents.AdvTree.AdvTree advTree查询大项;
        private System.Windows.Forms.SplitContainer splitContainer2;
        /// <summary>
        /// Nested inside splitContainer2.Panel2. Panel1 holds the data tabs, and Panel2 holds the
        /// query panel together with the export button.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevComponents.DotNetBar.TabItem tab_统计;
        private DevComponents.DotNetBar.TabControl tabControl数据;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel统计;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        /// <summary>
        /// The field has the same name as its type. Inside this class a bare MagicQuery therefore
        /// has to be resolved by context, which matters when the type's members, such as its
        /// handler delegate, are referenced here.
        /// </summary>
        private MagicQuery MagicQuery;
        private DevComponents.DotNetBar.TabItem tab_明细;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel单据;
        private DevComponents.DotNetBar.TabItem tabItem1;
        #endregion
    }
}
