using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_采购订单查询 : Frame.FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object target, object value)
        {
            ((DataGridViewCellStyle)target).Font = (Font)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).ForeColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionForeColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object target, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)target).WrapMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersStyle(object target, object value)
        {
            ((DataGridView)target).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object target, object value)
        {
            ((DataGridViewColumnCollection)target).AddRange((DataGridViewColumn[])value);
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
        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridLineColor(object target, Color value)
        {
            ((DataGridView)target).GridColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect(object target, bool value)
        {
            ((DataGridView)target).MultiSelect = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object target, bool value)
        {
            ((DataGridView)target).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersWidth(object target, int value)
        {
            ((DataGridView)target).RowHeadersWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRowTemplate(object target)
        {
            return ((DataGridView)target).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object target, int value)
        {
            ((DataGridViewRow)target).Height = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object target, DataGridViewSelectionMode value)
        {
            ((DataGridView)target).SelectionMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridShowCellToolTips(object target, bool value)
        {
            ((DataGridView)target).ShowCellToolTips = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridSelectionChanged(object target, object value)
        {
            ((DataGridView)target).SelectionChanged += (System.EventHandler)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object target, ContentAlignment value)
        {
            ((Label)target).TextAlign = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottom(object target, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottom = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottomColor(object target, Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottomWidth(object target, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxLineColor(object target, Color value)
        {
            ((Frame.TextBoxLine)target).LineColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object target, bool value)
        {
            ((TextBoxBase)target).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((DataGridViewColumn)target).DataPropertyName = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object target, object value)
        {
            ((DataGridViewColumn)target).HeaderText = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value)
        {
            ((DataGridViewColumn)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((DataGridViewBand)target).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((DataGridViewColumn)target).Width = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object target, object value)
        {
            ((DataGridViewCellStyle)target).Format = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleNullValue(object target, object value)
        {
            ((DataGridViewCellStyle)target).NullValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object target, object value)
        {
            ((DataGridViewColumn)target).ToolTipText = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceString(object target, object value)
        {
            return ((System.Resources.ResourceManager)target).GetString((string)value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemControlBackgroundStyle(object target)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)target).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLableLineColor(object target, Color value)
        {
            ((Frame.MyControls.LableLine)target).LineColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlClick(object target, object value)
        {
            ((Control)target).Click += (System.EventHandler)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxChecked(object target, bool value)
        {
            ((CheckBox)target).Checked = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxCheckState(object target, CheckState value)
        {
            ((CheckBox)target).CheckState = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonUseVisualStyleBackColor(object target, bool value)
        {
            ((ButtonBase)target).UseVisualStyleBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlCanReorderTabs(object target, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)target).CanReorderTabs = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabControlColorScheme(object target)
        {
            return ((DevComponents.DotNetBar.TabControl)target).ColorScheme;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabBackground(object target, Color value)
        {
            ((DevComponents.DotNetBar.TabColorScheme)target).TabBackground = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabBackground2(object target, Color value)
        {
            ((DevComponents.DotNetBar.TabColorScheme)target).TabBackground2 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabItemBackgroundColorBlend(object target)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)target).TabItemBackgroundColorBlend;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColorBlends(object target, object value)
        {
            ((DevComponents.DotNetBar.BackgroundColorBlendCollection)target).AddRange((DevComponents.DotNetBar.BackgroundColorBlend[])value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabItemHotBackgroundColorBlend(object target)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)target).TabItemHotBackgroundColorBlend;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabItemSelectedBackgroundColorBlend(object target)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)target).TabItemSelectedBackgroundColorBlend;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabFont = (Font)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object target, int value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlStyle(object target, DevComponents.DotNetBar.eTabStripStyle value)
        {
            ((DevComponents.DotNetBar.TabControl)target).Style = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object target, DevComponents.DotNetBar.eTabLayoutType value)
        {
            ((DevComponents.DotNetBar.TabControl)target).TabLayoutType = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabs(object target)
        {
            return ((DevComponents.DotNetBar.TabControl)target).Tabs;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTab(object target, object value)
        {
            return ((DevComponents.DotNetBar.TabsCollection)target).Add((DevComponents.DotNetBar.TabItem)value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelColorSchemeStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PanelEx)target).ColorSchemeStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object target, DockStyle value)
        {
            ((Control)target).Dock = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object target, Padding value)
        {
            ((Control)target).Padding = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object target, DevComponents.DotNetBar.eBorderType value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).Border = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(object target, DevComponents.DotNetBar.eBorderSide value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).BorderSide = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControlPanel)target).TabItem = (DevComponents.DotNetBar.TabItem)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAddSpace(object target, bool value)
        {
            ((Common.MyComboBox)target).Add_Space = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(object target, bool value)
        {
            ((Common.MyComboBox)target).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(object target, bool value)
        {
            ((Common.MyComboBox)target).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(object target, bool value)
        {
            ((Common.MyComboBox)target).allowUp = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(object target, Common.EnumContentType value)
        {
            ((Common.MyComboBox)target).ContentType = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDrawMode(object target, DrawMode value)
        {
            ((ComboBox)target).DrawMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDropDownStyle(object target, ComboBoxStyle value)
        {
            ((ComboBox)target).DropDownStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListFormattingEnabled(object target, bool value)
        {
            ((ListControl)target).FormattingEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemHeight(object target, int value)
        {
            ((ComboBox)target).ItemHeight = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object target, object value)
        {
            ((Common.MyComboBox)target).option = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListDisplayMember(object target, object value)
        {
            ((ListControl)target).DisplayMember = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboExItems(object target)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboItems(object target, object value)
        {
            ((ComboBox.ObjectCollection)target).AddRange((object[])value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboExStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Style = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemText(object target, object value)
        {
            ((DevComponents.Editors.ComboItem)target).Text = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetQueryGrid(object target, object value)
        {
            ((Common.MagicQuery)target).dgv_Using = (DataGridView)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object target, object value)
        {
            ((Control)target).Font = (Font)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetQueryHorizontal(object target, bool value)
        {
            ((Common.MagicQuery)target).is横向 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetQueryNoShowColumns(object target, object value)
        {
            ((Common.MagicQuery)target).NoShowColumns = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddQueryHandler(object target, object value)
        {
            ((Common.MagicQuery)target).MagicQuery查询事件 += (Common.MagicQuery.NewCondQueryHanlder)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateIntervalCurrentDate(object target, System.DateTime value)
        {
            ((Common.DateInterval)target)._CurrentDate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateIntervalHorizontal(object target, bool value)
        {
            ((Common.DateInterval)target)._IsHorizontal = value;
        }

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
        internal static void SetTabItemAttachedControl(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).AttachedControl = (Control)value;
        }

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
        internal static void SetButtonColorTable(object target, DevComponents.DotNetBar.eButtonColor value)
        {
            ((DevComponents.DotNetBar.ButtonX)target).ColorTable = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object target, object value)
        {
            ((Form)target).Load += (System.EventHandler)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object target, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)target).ResumeLayout(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeLayoutOf(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }
    }
}
