/*
 * Gives this form's designer code a flat set of static one-step wrappers. Each wrapper takes its
 * target as object, casts it to a concrete WinForms, DotNetBar or project type, and then reads one
 * property, sets one property, adds items or attaches one event handler. Getters return
 * sub-objects as object so they can go straight into the matching setters: GetPanelStyle yields an
 * ItemStyle, and GetStyleBackColor1 on that yields a colour for SetColorExColor. GetControls,
 * GetComboItems, GetTabs and GetGridColumns likewise feed AddControl, AddComboItems, AddTab and
 * AddGridColumns. Every method is marked NoInlining, so the JIT keeps each one as a separate call,
 * and a target of the wrong type throws InvalidCastException at the cast.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;
using TabControl = DevComponents.DotNetBar.TabControl;

namespace Query
{
	public partial class FrmQ_费用曲线图 : FrmBaseFrame
	{
		/// <summary>
		/// Returns the constant false on every call; because of NoInlining, the JIT cannot fold the
		/// call into that constant where it is used.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse()
		{
			return false;
		}

		/// <summary>
		/// Passes the metadata token to MetadataSupport.MetadataTokenResolver and returns the
		/// handle it produces; how a token maps to a type is decided there.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle ResolveTypeHandle(int token)
		{
			return MetadataSupport.MetadataTokenResolver.ResolveTypeHandle(token);
		}

		/// <summary>
		/// Turns a handle, such as one from ResolveTypeHandle, into its Type through
		/// Type.GetTypeFromHandle; a default (empty) handle yields null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetTypeFromHandle(RuntimeTypeHandle e)
		{
			return Type.GetTypeFromHandle(e);
		}

		/// <summary>
		/// WinForms expects every SuspendLayout to be balanced by a ResumeLayout on the same
		/// control; until then, layout work for its children stays deferred.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendControlLayout(object e)
		{
			((Control)e).SuspendLayout();
		}

		/// <summary>
		/// The target must implement ISupportInitialize, or the cast throws. A matching EndInit has
		/// to follow once its properties are set.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BeginInitComponent(object e)
		{
			((ISupportInitialize)e).BeginInit();
		}

		/// <summary>
		/// Does the same as SuspendControlLayout; the cast is only to Control, so any control is
		/// accepted, not just panels.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendPanelLayout(object e)
		{
			((Control)e).SuspendLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlSize(object e, Size i)
		{
			((Control)e).Size = i;
		}

		/// <summary>
		/// Returns the ItemStyle of a DotNetBar PanelEx as object. The ItemStyle helpers below
		/// (alignment, colours, gradient, border) act on whatever object they are given, such as
		/// this one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPanelStyle(object e)
		{
			return ((PanelEx)e).Style;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStyleAlignment(object e, StringAlignment i)
		{
			((ItemStyle)e).Alignment = i;
		}

		/// <summary>
		/// Returns the first background colour of the style as a ColorEx, ready for SetColorExColor
		/// or SetColorSchemePart. GetStyleBackColor2 gives the second colour, and
		/// SetStyleGradientAngle sets the angle of the gradient between the two.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStyleBackColor1(object e)
		{
			return ((ItemStyle)e).BackColor1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWhiteColor()
		{
			return Color.White;
		}

		/// <summary>
		/// Gives a ColorEx, taken from one of the style getters, a fixed Color value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColorExColor(object e, Color i)
		{
			((ColorEx)e).Color = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStyleBackColor2(object e)
		{
			return ((ItemStyle)e).BackColor2;
		}

		/// <summary>
		/// The three-argument Color.FromArgb fixes alpha at 255, so the result is opaque. Each of
		/// red, green and blue must lie in 0..255; for example (0, 0, 300) throws
		/// ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color ColorFromRgb(int e, int i, int o)
		{
			return Color.FromArgb(e, i, o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStyleBorderColor(object e)
		{
			return ((ItemStyle)e).BorderColor;
		}

		/// <summary>
		/// Ties a ColorEx to a part of the DotNetBar colour scheme rather than to a fixed Color.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColorSchemePart(object e, eColorSchemePart i)
		{
			((ColorEx)e).ColorSchemePart = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStyleForeColor(object e)
		{
			return ((ItemStyle)e).ForeColor;
		}

		/// <summary>
		/// The angle is in degrees and sets the direction of the gradient between BackColor1 and
		/// BackColor2.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStyleGradientAngle(object e, int i)
		{
			((ItemStyle)e).GradientAngle = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlLocation(object e, Point i)
		{
			((Control)e).Location = i;
		}

		/// <summary>
		/// Passes the integer to btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA and returns its
		/// result unchanged as object. The string setters here cast their argument back to string,
		/// so any result given to them must be a string or null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object DecodeString(int e)
		{
			return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e);
		}

		/// <summary>
		/// The object argument is cast to string: a non-string throws InvalidCastException, while
		/// null gets through the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlText(object e, object i)
		{
			((Control)e).Text = (string)i;
		}

		/// <summary>
		/// Returns the child collection of a control so AddControl can insert into it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControls(object e)
		{
			return ((Control)e).Controls;
		}

		/// <summary>
		/// Adding makes the collection's owner the child's parent. In WinForms, a control that
		/// already has a parent is removed from that parent's collection first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControl(object e, object i)
		{
			((Control.ControlCollection)e).Add((Control)i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlAnchor(object e, AnchorStyles i)
		{
			((Control)e).Anchor = i;
		}

		/// <summary>
		/// The cast is to AxHost, so only ActiveX host controls are accepted here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAxHostEnabled(object e, bool i)
		{
			((AxHost)e).Enabled = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object e, object i)
		{
			((Control)e).Name = (string)i;
		}

		/// <summary>
		/// Looks up a named resource. ResourceManager.GetObject returns null when the name is
		/// missing. Its result can be passed to SetOcxState, which casts it to AxHost.State.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceObject(object e, object i)
		{
			return ((ResourceManager)e).GetObject((string)i);
		}

		/// <summary>
		/// Restores the ActiveX control's saved state from the given AxHost.State; any other type
		/// fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetOcxState(object e, object i)
		{
			((AxHost)e).OcxState = (AxHost.State)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabIndex(object e, int i)
		{
			((Control)e).TabIndex = i;
		}

		/// <summary>
		/// Only stores the begin date on the DateInterval; the other three DateInterval setters
		/// likewise only assign their value, with no checks between begin, current and end here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBeginDate(object e, DateTime i)
		{
			((DateInterval)e)._BeginDate = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCurrentDate(object e, DateTime i)
		{
			((DateInterval)e)._CurrentDate = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEndDate(object e, DateTime i)
		{
			((DateInterval)e)._EndDate = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIsHorizontal(object e, bool i)
		{
			((DateInterval)e)._IsHorizontal = i;
		}

		/// <summary>
		/// Transparent has alpha 0. A WinForms control accepts it as BackColor only if its control
		/// style supports transparent back colours; otherwise the setter throws ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetTransparentColor()
		{
			return Color.Transparent;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlBackColor(object e, Color i)
		{
			((Control)e).BackColor = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlFont(object e, object i)
		{
			((Control)e).Font = (Font)i;
		}

		/// <summary>
		/// A MaximumSize of Size.Empty (0, 0) means the control has no upper size limit.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaximumSize(object e, Size i)
		{
			((Control)e).MaximumSize = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMinimumSize(object e, Size i)
		{
			((Control)e).MinimumSize = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAccessibleRole(object e, AccessibleRole i)
		{
			((Control)e).AccessibleRole = i;
		}

		/// <summary>
		/// A null handler adds nothing. Passing the same delegate twice makes it run twice per
		/// click, because events keep every subscription.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddClickHandler(object e, object i)
		{
			((Control)e).Click += (EventHandler)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoSize(object e, bool i)
		{
			((Control)e).AutoSize = i;
		}

		/// <summary>
		/// Casts to ButtonBase, so it accepts buttons, check boxes and radio buttons alike.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUseVisualStyleBackColor(object e, bool i)
		{
			((ButtonBase)e).UseVisualStyleBackColor = i;
		}

		/// <summary>
		/// The cast is to CheckBox, so a RadioButton, which is not a CheckBox, throws here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCheckedChangedHandler(object e, object i)
		{
			((CheckBox)e).CheckedChanged += (EventHandler)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDisplayMember(object e, object i)
		{
			((ListControl)e).DisplayMember = (string)i;
		}

		/// <summary>
		/// With an owner-draw mode, the combo box paints nothing itself; a DrawItem handler must do
		/// the drawing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDrawMode(object e, DrawMode i)
		{
			((ComboBox)e).DrawMode = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDropDownStyle(object e, ComboBoxStyle i)
		{
			((ComboBox)e).DropDownStyle = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormattingEnabled(object e, bool i)
		{
			((ListControl)e).FormattingEnabled = i;
		}

		/// <summary>
		/// ComboBox.ItemHeight rejects values below 1 with ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemHeight(object e, int i)
		{
			((ComboBox)e).ItemHeight = i;
		}

		/// <summary>
		/// Returns the items of a DotNetBar ComboBoxEx for AddComboItems, which treats them as a
		/// ComboBox.ObjectCollection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetComboItems(object e)
		{
			return ((ComboBoxEx)e).Items;
		}

		/// <summary>
		/// Needs an object array. Through array covariance, a string[] also passes the cast; a null
		/// array fails inside AddRange.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddComboItems(object e, object i)
		{
			((ComboBox.ObjectCollection)e).AddRange((object[])i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboStyle(object e, eDotNetBarStyle i)
		{
			((ComboBoxEx)e).Style = i;
		}

		/// <summary>
		/// SelectedIndexChanged also fires when code changes the selection, not only when the user
		/// does.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddSelectedIndexChangedHandler(object e, object i)
		{
			((ComboBox)e).SelectedIndexChanged += (EventHandler)i;
		}

		/// <summary>
		/// TabControl here is the DotNetBar type chosen by the using alias, so all the tab helpers
		/// reject a WinForms TabControl.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCanReorderTabs(object e, bool i)
		{
			((TabControl)e).CanReorderTabs = i;
		}

		/// <summary>
		/// When Dock is anything other than None, it takes over from Anchor for positioning.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDock(object e, DockStyle i)
		{
			((Control)e).Dock = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedTabFont(object e, object i)
		{
			((TabControl)e).SelectedTabFont = (Font)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedTabIndex(object e, int i)
		{
			((TabControl)e).SelectedTabIndex = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabStripStyle(object e, eTabStripStyle i)
		{
			((TabControl)e).Style = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabLayoutType(object e, eTabLayoutType i)
		{
			((TabControl)e).TabLayoutType = i;
		}

		/// <summary>
		/// Returns the TabsCollection of a DotNetBar TabControl for use with AddTab.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTabs(object e)
		{
			return ((TabControl)e).Tabs;
		}

		/// <summary>
		/// Appends the TabItem and returns the int result of TabsCollection.Add.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int AddTab(object e, object i)
		{
			return ((TabsCollection)e).Add((TabItem)i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPadding(object e, Padding i)
		{
			((Control)e).Padding = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStyleBorder(object e, eBorderType i)
		{
			((ItemStyle)e).Border = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStyleBorderSide(object e, eBorderSide i)
		{
			((ItemStyle)e).BorderSide = i;
		}

		/// <summary>
		/// Links a DotNetBar TabControlPanel to the TabItem it belongs to.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPanelTabItem(object e, object i)
		{
			((TabControlPanel)e).TabItem = (TabItem)i;
		}

		/// <summary>
		/// The dgvToolButton helpers only store values on the button: the grid it works on,
		/// captions, header and end text, the hidden-columns string and the menu direction. How
		/// those values are used is up to dgvToolButton itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolButtonGrid(object e, object i)
		{
			((dgvToolButton)e).dgv_Using = (DataGridView)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetExcelCaption(object e, object i)
		{
			((dgvToolButton)e).ExcelCaption = (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIsToExcelAndPrint(object e, bool i)
		{
			((dgvToolButton)e).isToExcelAndPrint = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMenuLocation(object e, ToolStripDropDownDirection i)
		{
			((dgvToolButton)e).menuLocation = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNoShowColumns(object e, object i)
		{
			((dgvToolButton)e).NoShowColumns = (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTheEndText(object e, object i)
		{
			((dgvToolButton)e).TheEndText = (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTheHeaderText(object e, object i)
		{
			((dgvToolButton)e).TheHeaderText = (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToAddRows(object e, bool i)
		{
			((DataGridView)e).AllowUserToAddRows = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToDeleteRows(object e, bool i)
		{
			((DataGridView)e).AllowUserToDeleteRows = i;
		}

		/// <summary>
		/// The cell style objects passed to the grid setters are assigned as given, so a style
		/// shared between several calls is the same object in each place.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleBackColor(object e, Color i)
		{
			((DataGridViewCellStyle)e).BackColor = i;
		}

		/// <summary>
		/// Cells in every second row use this style, falling back to the default cell style for
		/// values it leaves unset.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAlternatingRowsStyle(object e, object i)
		{
			((DataGridView)e).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleAlignment(object e, DataGridViewContentAlignment i)
		{
			((DataGridViewCellStyle)e).Alignment = i;
		}

		/// <summary>
		/// SystemColors values follow the user's Windows colour scheme rather than fixed RGB
		/// numbers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetControlColor()
		{
			return SystemColors.Control;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleFont(object e, object i)
		{
			((DataGridViewCellStyle)e).Font = (Font)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWindowTextColor()
		{
			return SystemColors.WindowText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleForeColor(object e, Color i)
		{
			((DataGridViewCellStyle)e).ForeColor = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetHighlightColor()
		{
			return SystemColors.Highlight;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleSelectionBackColor(object e, Color i)
		{
			((DataGridViewCellStyle)e).SelectionBackColor = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetHighlightTextColor()
		{
			return SystemColors.HighlightText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleSelectionForeColor(object e, Color i)
		{
			((DataGridViewCellStyle)e).SelectionForeColor = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleWrapMode(object e, DataGridViewTriState i)
		{
			((DataGridViewCellStyle)e).WrapMode = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersStyle(object e, object i)
		{
			((DataGridView)e).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)i;
		}

		/// <summary>
		/// In AutoSize mode, the header height follows the header content, so a manual height set
		/// elsewhere is not kept.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersHeightSizeMode(object e, DataGridViewColumnHeadersHeightSizeMode i)
		{
			((DataGridView)e).ColumnHeadersHeightSizeMode = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGridColumns(object e)
		{
			return ((DataGridView)e).Columns;
		}

		/// <summary>
		/// Needs a DataGridViewColumn[]. Adding a column that already belongs to another grid
		/// throws InvalidOperationException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddGridColumns(object e, object i)
		{
			((DataGridViewColumnCollection)e).AddRange((DataGridViewColumn[])i);
		}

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

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridDefaultCellStyle(object e, object i)
		{
			((DataGridView)e).DefaultCellStyle = (DataGridViewCellStyle)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridColor(object e, Color i)
		{
			((DataGridView)e).GridColor = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMultiSelect(object e, bool i)
		{
			((DataGridView)e).MultiSelect = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridReadOnly(object e, bool i)
		{
			((DataGridView)e).ReadOnly = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowHeadersWidth(object e, int i)
		{
			((DataGridView)e).RowHeadersWidth = i;
		}

		/// <summary>
		/// Returns the row template; its settings, such as the height from SetRowHeight, are copied
		/// into rows the grid creates later.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowTemplate(object e)
		{
			return ((DataGridView)e).RowTemplate;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowHeight(object e, int i)
		{
			((DataGridViewRow)e).Height = i;
		}

		/// <summary>
		/// A column-selection mode throws InvalidOperationException if any column still uses
		/// automatic sorting.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectionMode(object e, DataGridViewSelectionMode i)
		{
			((DataGridView)e).SelectionMode = i;
		}

		/// <summary>
		/// Names the field or property of the bound data source that this column displays.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataPropertyName(object e, object i)
		{
			((DataGridViewColumn)e).DataPropertyName = (string)i;
		}

		/// <summary>
		/// Casts to DataGridViewBand, so the helper works for rows as well as columns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnDefaultCellStyle(object e, object i)
		{
			((DataGridViewBand)e).DefaultCellStyle = (DataGridViewCellStyle)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetHeaderText(object e, object i)
		{
			((DataGridViewColumn)e).HeaderText = (string)i;
		}

		/// <summary>
		/// Name is the key used for Columns[name] lookups and is separate from the HeaderText the
		/// user sees.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnName(object e, object i)
		{
			((DataGridViewColumn)e).Name = (string)i;
		}

		/// <summary>
		/// Also casts to DataGridViewBand, so it can make a single column or row read-only,
		/// independent of the grid-wide flag set by SetGridReadOnly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnReadOnly(object e, bool i)
		{
			((DataGridViewBand)e).ReadOnly = i;
		}
	}
}
