/*
 * Static helpers that each cast an untyped target to one WinForms, DevComponents or project
 * control type, then set one property, read one value or attach one handler. Reference-type values
 * arrive as object and are cast the same way, while bools, ints, enums, colors and sizes are
 * passed already typed. A target or value of the wrong type throws InvalidCastException at the
 * cast, before anything is changed. Some results feed other helpers: GetRowTemplate returns a row
 * that SetRowHeight accepts, and GetTabs returns a collection that AddTab accepts. The
 * ResumeLayout, PerformLayout and EndInit wrappers near the end are meant to run after the
 * property setters, following the usual WinForms setup order.
 */
using System.Runtime.CompilerServices;

namespace Finance
{
    public partial class FrmQ_YingShouFu : Frame.FrmBaseFrame
    {
        #region 代码设置组件属性或颜色
        /// <summary>
        /// NoInlining, used on every helper here, keeps each one as its own call frame instead of
        /// letting the JIT fold it into the caller. The target must derive from BaseItemControl, or
        /// the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusCuesEnabled(object target, bool value)
        {
            ((DevComponents.DotNetBar.BaseItemControl)target).FocusCuesEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLableLineColor(object target, System.Drawing.Color value)
        {
            ((Frame.MyControls.LableLine)target).LineColor = value;
        }

        /// <summary>
        /// Assigns the grid that the MagicQuery instance works against. The value is cast to
        /// DataGridView, so a null value passes through the cast and is stored as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetQueryGrid(object target, object value)
        {
            ((Common.MagicQuery)target).dgv_Using = (System.Windows.Forms.DataGridView)value;
        }

        /// <summary>
        /// Setting a control's Font also changes the inherited font of any child controls that have
        /// no font of their own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Font = (System.Drawing.Font)value;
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

        /// <summary>
        /// Adds the delegate with +=, so calling this twice with the same handler subscribes it
        /// twice and it runs twice per event. A null value passes the cast, and adding it leaves
        /// the subscriber list unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddQueryHandler(object target, object value)
        {
            ((Common.MagicQuery)target).MagicQuery查询事件 += (Common.MagicQuery.NewCondQueryHanlder)value;
        }

        /// <summary>
        /// When true, the grid shows a placeholder new row at the bottom, and that row is included
        /// in Rows.Count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).AllowUserToAddRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).AllowUserToDeleteRows = value;
        }

        /// <summary>
        /// The remaining cell-style setters work on a DataGridViewCellStyle object, not on a grid.
        /// The style only takes effect once it is assigned to a grid, column or header through the
        /// Set...CellStyle helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object target, System.Windows.Forms.DataGridViewContentAlignment value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Alignment = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).BackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Font = (System.Drawing.Font)value;
        }

        /// <summary>
        /// The SystemColors getters return colors that follow the current Windows theme, not fixed
        /// RGB values, so the result can differ from one machine to another.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).SelectionBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }

        /// <summary>
        /// A WrapMode of NotSet inherits the wrapping setting from the parent style instead of
        /// turning wrapping off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object target, System.Windows.Forms.DataGridViewTriState value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).WrapMode = value;
        }

        /// <summary>
        /// With the grid's EnableHeadersVisualStyles left true, the system theme draws the headers
        /// and ignores this style's BackColor. Alignment and font from the style still apply.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }

        /// <summary>
        /// In the AutoSize mode the grid sizes the header row from its content and ignores any
        /// ColumnHeadersHeight that was set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object target, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// The value must be a DataGridViewColumn[] and nothing else, or the cast throws. A column
        /// that already belongs to a grid cannot be added again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection)target).AddRange((System.Windows.Forms.DataGridViewColumn[])value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowColor()
        {
            return System.Drawing.SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }

        /// <summary>
        /// This style is the base that column and row styles inherit from, so anything a band's own
        /// DefaultCellStyle leaves unset falls back to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridView)target).GridColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).MultiSelect = value;
        }

        /// <summary>
        /// A grid-level ReadOnly of true makes every cell read-only, whatever the ReadOnly values
        /// set on individual bands.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).ReadOnly = value;
        }

        /// <summary>
        /// DataGridView rejects row-header widths below 4 or above 32768 with
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object target, int value)
        {
            ((System.Windows.Forms.DataGridView)target).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the grid's RowTemplate typed as object, ready to pass to SetRowHeight. A height
        /// set on the template applies to rows created afterwards, not to rows the grid already
        /// holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object target)
        {
            return ((System.Windows.Forms.DataGridView)target).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object target, int value)
        {
            ((System.Windows.Forms.DataGridViewRow)target).Height = value;
        }

        /// <summary>
        /// A FullColumnSelect or ColumnHeaderSelect mode throws InvalidOperationException while any
        /// column still has SortMode Automatic. SetColumnSortMode therefore has to run on those
        /// columns first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object target, System.Windows.Forms.DataGridViewSelectionMode value)
        {
            ((System.Windows.Forms.DataGridView)target).SelectionMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowCellToolTips(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).ShowCellToolTips = value;
        }

        /// <summary>
        /// The SelectionChanged handler also runs when selection changes from code, such as during
        /// data binding, and not only after user clicks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridSelectionChanged(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).SelectionChanged += (System.EventHandler)value;
        }

        /// <summary>
        /// DisplayMember names the property of each bound item to show. An empty string makes the
        /// list show each item's ToString().
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object target, object value)
        {
            ((System.Windows.Forms.ListControl)target).DisplayMember = (string)value;
        }

        /// <summary>
        /// The ItemHeight set by SetComboItemHeight is used for every item only when DrawMode is
        /// OwnerDrawFixed. In Normal mode, item height follows the font.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDrawMode(object target, System.Windows.Forms.DrawMode value)
        {
            ((System.Windows.Forms.ComboBox)target).DrawMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDropDownStyle(object target, System.Windows.Forms.ComboBoxStyle value)
        {
            ((System.Windows.Forms.ComboBox)target).DropDownStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object target, bool value)
        {
            ((System.Windows.Forms.ListControl)target).FormattingEnabled = value;
        }

        /// <summary>
        /// ComboBox throws ArgumentOutOfRangeException for an item height below 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemHeight(object target, int value)
        {
            ((System.Windows.Forms.ComboBox)target).ItemHeight = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxExStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Style = value;
        }

        /// <summary>
        /// Writes the DateInterval members _CurrentDate and _IsHorizontal as given, without any
        /// check on the values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIntervalCurrentDate(object target, System.DateTime value)
        {
            ((Common.DateInterval)target)._CurrentDate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIntervalHorizontal(object target, bool value)
        {
            ((Common.DateInterval)target)._IsHorizontal = value;
        }

        /// <summary>
        /// A size of 0 by 0 means there is no limit in that direction. The same holds for
        /// SetMinimumSize.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object target, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Control)target).MaximumSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object target, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Control)target).MinimumSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanReorderTabs(object target, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)target).CanReorderTabs = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabFont = (System.Drawing.Font)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object target, int value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStyle(object target, DevComponents.DotNetBar.eTabStripStyle value)
        {
            ((DevComponents.DotNetBar.TabControl)target).Style = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object target, DevComponents.DotNetBar.eTabLayoutType value)
        {
            ((DevComponents.DotNetBar.TabControl)target).TabLayoutType = value;
        }

        /// <summary>
        /// Returns the TabControl's Tabs collection typed as object. AddTab then casts it back to
        /// TabsCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabs(object target)
        {
            return ((DevComponents.DotNetBar.TabControl)target).Tabs;
        }

        /// <summary>
        /// Returns the index that TabsCollection.Add assigns to the new tab. For example, adding to
        /// a collection that already holds two tabs returns 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTab(object target, object value)
        {
            return ((DevComponents.DotNetBar.TabsCollection)target).Add((DevComponents.DotNetBar.TabItem)value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(object target, System.Windows.Forms.Padding value)
        {
            ((System.Windows.Forms.Control)target).Padding = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderSide(object target, DevComponents.DotNetBar.eBorderSide value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).BorderSide = value;
        }

        /// <summary>
        /// Links a panel to its tab from the panel's side. SetTabAttachedControl makes the link
        /// from the tab's side, and a tab and its panel are normally wired in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControlPanel)target).TabItem = (DevComponents.DotNetBar.TabItem)value;
        }

        /// <summary>
        /// Returns the Border property of a TextBoxX typed as object, so the caller can change the
        /// border style it holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object target)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)target).Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxLineColor(object target, System.Drawing.Color value)
        {
            ((Frame.TextBoxLine)target).LineColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object target, bool value)
        {
            ((System.Windows.Forms.TextBoxBase)target).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object target, System.Drawing.ContentAlignment value)
        {
            ((System.Windows.Forms.Label)target).TextAlign = value;
        }

        /// <summary>
        /// The dgvToolButton setters from here on assign dgv_Using, ExcelCaption,
        /// isToExcelAndPrint, menuLocation, NoShowColumns, TheEndText and TheHeaderText as given.
        /// String values are cast directly from object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).dgv_Using = (System.Windows.Forms.DataGridView)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).ExcelCaption = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelAndPrint(object target, bool value)
        {
            ((Frame.MyControls.dgvToolButton)target).isToExcelAndPrint = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object target, System.Windows.Forms.ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)target).menuLocation = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonNoShowColumns(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).NoShowColumns = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheEndText = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheHeaderText = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterTabStop(object target, bool value)
        {
            ((System.Windows.Forms.Splitter)target).TabStop = value;
        }

        /// <summary>
        /// An empty DataPropertyName leaves the column unbound, so it gets no data from the grid's
        /// DataSource.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).DataPropertyName = (string)value;
        }

        /// <summary>
        /// The target can be any DataGridViewBand, column or row. Values this style leaves unset
        /// are inherited from the grid's DefaultCellStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).HeaderText = (string)value;
        }

        /// <summary>
        /// The column Name is the key for lookups such as Columns["name"]. HeaderText is only the
        /// caption shown to the user.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).Width = value;
        }

        /// <summary>
        /// The format string is applied to the cell value when it is displayed. For example, "N2"
        /// shows 1234.5 as 1,234.50 under an English culture, while the stored value stays 1234.5.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Format = (string)value;
        }

        /// <summary>
        /// CellMouseUp passes the row and column indexes of the clicked cell. On header cells,
        /// either index can be -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellMouseUp(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).CellMouseUp += (System.Windows.Forms.DataGridViewCellMouseEventHandler)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDoubleClick(object target, object value)
        {
            ((System.Windows.Forms.Control)target).DoubleClick += (System.EventHandler)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetBlueColor()
        {
            return System.Drawing.Color.Blue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object target, System.Windows.Forms.DataGridViewTriState value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).Resizable = value;
        }

        /// <summary>
        /// With the Automatic mode, clicking a header sorts the bound rows. Programmatic mode shows
        /// a sort glyph but leaves sorting to the code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnSortMode(object target, System.Windows.Forms.DataGridViewColumnSortMode value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).SortMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnText(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewButtonColumn)target).Text = (string)value;
        }

        /// <summary>
        /// A column's ToolTipText is shown over its header cell, and only while the grid's
        /// ShowCellToolTips is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).ToolTipText = (string)value;
        }

        /// <summary>
        /// When true, every button cell shows the column's Text instead of its own cell value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseColumnTextForButtonValue(object target, bool value)
        {
            ((System.Windows.Forms.DataGridViewButtonColumn)target).UseColumnTextForButtonValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabAttachedControl(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).AttachedControl = (System.Windows.Forms.Control)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Name = (string)value;
        }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the outer size of the form ends up
        /// larger than the value passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object target, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Form)target).ClientSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Name = (string)value;
        }

        /// <summary>
        /// Load runs before the form is first displayed. Shown, attached by AddFormShown, runs once
        /// after the first display, so a handler there sees the final layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object target, object value)
        {
            ((System.Windows.Forms.Form)target).Load += (System.EventHandler)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormShown(object target, object value)
        {
            ((System.Windows.Forms.Form)target).Shown += (System.EventHandler)value;
        }

        /// <summary>
        /// Passing true to ResumeLayout runs any pending layout at once. Passing false only lifts
        /// the suspension, so a later PerformControlLayout call is needed to apply the layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool value)
        {
            ((System.Windows.Forms.Control)target).ResumeLayout(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((System.Windows.Forms.Control)target).PerformLayout();
        }

        /// <summary>
        /// EndInit closes a BeginInit batch on controls such as DataGridView, which delay some
        /// checks until then. It is meant to run after all of that control's properties have been
        /// set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInit(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// Calls the same ResumeLayout as ResumeControlLayout and ResumeLayoutOf. The difference is
        /// that the cast also requires the target to be a DevComponents TabControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object target, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)target).ResumeLayout(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeLayoutOf(object target, bool value)
        {
            ((System.Windows.Forms.Control)target).ResumeLayout(value);
        }
        #endregion
    }
}
