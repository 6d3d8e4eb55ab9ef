namespace Stock
{
    public partial class Frm_LoadExcel_销售订单商品导入 : Frame.FrmBaseFrame
    {
        internal static void SetDisplayMember(object e, object o)
        {
            ((System.Windows.Forms.ListControl)(e)).DisplayMember = ((string)(o));
        }
        internal static void SetDrawMode(object e, System.Windows.Forms.DrawMode o)
        {
            ((System.Windows.Forms.ComboBox)(e)).DrawMode = o;
        }
        internal static void SetDropDownStyle(object e, System.Windows.Forms.ComboBoxStyle
          o)
        {
            ((System.Windows.Forms.ComboBox)(e)).DropDownStyle = o;
        }
        internal static void SetFormattingEnabled(object e, bool o)
        {
            ((System.Windows.Forms.ListControl)(e)).FormattingEnabled = o;
        }
        internal static void SetItemHeight(object e, int o)
        {
            ((System.Windows.Forms.ComboBox)(e)).ItemHeight = o;
        }
        internal static void SetComboBoxExStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle
          o)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)(e)).Style = o;
        }
        internal static void SetAutoSize(object e, bool o)
        {
            ((System.Windows.Forms.Control)(e)).AutoSize = o;
        }
        internal static System.Drawing.Color GetTransparentColor()
        {
            return System.Drawing.Color.Transparent;
        }
        internal static void SetBackColor(object e, System.Drawing.Color o)
        {
            ((System.Windows.Forms.Control)(e)).BackColor = o;
        }
        internal static object GetTextBoxBorder(object e)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)(e)).Border;
        }
        internal static void SetBorderBottom(object e, DevComponents.DotNetBar.eStyleBorderType
          o)
        {
            ((DevComponents.DotNetBar.ElementStyle)(e)).BorderBottom = o;
        }
        internal static void SetBorderBottomColor(object e, System.Drawing.Color o)
        {
            ((DevComponents.DotNetBar.ElementStyle)(e)).BorderBottomColor = o;
        }
        internal static void SetBorderBottomWidth(object e, int o)
        {
            ((DevComponents.DotNetBar.ElementStyle)(e)).BorderBottomWidth = o;
        }
        internal static void SetStyleClass(object e, object o)
        {
            ((DevComponents.DotNetBar.ElementStyle)(e)).Class = ((string)(o));
        }
        internal static void SetLineColor(object e, System.Drawing.Color o)
        {
            ((Frame.TextBoxLine)(e)).LineColor = o;
        }
        internal static void SetTextBoxReadOnly(object e, bool o)
        {
            ((System.Windows.Forms.TextBoxBase)(e)).ReadOnly = o;
        }
        internal static void SetCanReorderTabs(object e, bool o)
        {
            ((DevComponents.DotNetBar.TabControl)(e)).CanReorderTabs = o;
        }
        internal static void SetFixedTabSize(object e, System.Drawing.Size o)
        {
            ((DevComponents.DotNetBar.TabControl)(e)).FixedTabSize = o;
        }
        internal static void SetSelectedTabFont(object e, object o)
        {
            ((DevComponents.DotNetBar.TabControl)(e)).SelectedTabFont = ((System.Drawing.Font)(o));
        }
        internal static void SetTabStripStyle(object e, DevComponents.DotNetBar.eTabStripStyle
          o)
        {
            ((DevComponents.DotNetBar.TabControl)(e)).Style = o;
        }
        internal static void SetTabLayoutType(object e, DevComponents.DotNetBar.eTabLayoutType
          o)
        {
            ((DevComponents.DotNetBar.TabControl)(e)).TabLayoutType = o;
        }
        internal static int AddTab(object e, object o)
        {
            return ((DevComponents.DotNetBar.TabsCollection)(e)).Add(((DevComponents.DotNetBar.TabItem)(o)));
        }
        internal static void SetDock(object e, System.Windows.Forms.DockStyle
          o)
        {
            ((System.Windows.Forms.Control)(e)).Dock = o;
        }
        internal static void SetPadding(object e, System.Windows.Forms.Padding o)
        {
            ((System.Windows.Forms.Control)(e)).Padding = o;
        }
        internal static void SetItemStyleBorder(object e, DevComponents.DotNetBar.eBorderType
          o)
        {
            ((DevComponents.DotNetBar.ItemStyle)(e)).Border = o;
        }
        internal static void SetItemStyleBorderSide(object e, DevComponents.DotNetBar.eBorderSide
          o)
        {
            ((DevComponents.DotNetBar.ItemStyle)(e)).BorderSide = o;
        }
        internal static void SetPanelTabItem(object e, object o)
        {
            ((DevComponents.DotNetBar.TabControlPanel)(e)).TabItem = ((DevComponents.DotNetBar.TabItem)(o));
        }
        internal static void SetAllowUserToAddRows(object e, bool o)
        {
            ((System.Windows.Forms.DataGridView)(e)).AllowUserToAddRows = o;
        }
        internal static void SetAllowUserToDeleteRows(object e, bool o)
        {
            ((System.Windows.Forms.DataGridView)(e)).AllowUserToDeleteRows = o;
        }
        internal static void SetCellAlignment(object e, System.Windows.Forms.DataGridViewContentAlignment
          o)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)(e)).Alignment = o;
        }
        internal static System.Drawing.Color GetControlColor()
        {
            return System.Drawing.SystemColors.Control;
        }
        internal static void SetCellBackColor(object e, System.Drawing.Color o)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)(e)).BackColor = o;
        }
        internal static void SetCellFont(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)(e)).Font = ((System.Drawing.Font)(o));
        }
        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }
        internal static void SetCellForeColor(object e, System.Drawing.Color o)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)(e)).ForeColor = o;
        }
        internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }
        internal static void SetCellSelectionBackColor(object e, System.Drawing.Color o)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)(e)).SelectionBackColor = o;
        }
        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }
        internal static void SetCellSelectionForeColor(object e, System.Drawing.Color o)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)(e)).SelectionForeColor = o;
        }
        internal static void SetColumnHeadersDefaultCellStyle(object e, object o)
        {
            ((System.Windows.Forms.DataGridView)(e)).ColumnHeadersDefaultCellStyle = ((System.Windows.Forms.DataGridViewCellStyle)(o));
        }
        internal static void SetColumnHeadersHeightSizeMode(object e, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode
          o)
        {
            ((System.Windows.Forms.DataGridView)(e)).ColumnHeadersHeightSizeMode = o;
        }
        internal static object GetGridColumns(object e)
        {
            return ((System.Windows.Forms.DataGridView)(e)).Columns;
        }
        internal static void AddGridColumns(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection)(e)).AddRange(((System.Windows.Forms.DataGridViewColumn[])(o)));
        }
        internal static System.Drawing.Color GetWindowColor()
        {
            return System.Drawing.SystemColors.Window;
        }
        internal static System.Drawing.Color GetControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }
        internal static void SetCellWrapMode(object e, System.Windows.Forms.DataGridViewTriState
          o)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)(e)).WrapMode = o;
        }
        internal static void SetGridDefaultCellStyle(object e, object o)
        {
            ((System.Windows.Forms.DataGridView)(e)).DefaultCellStyle = ((System.Windows.Forms.DataGridViewCellStyle)(o));
        }
        internal static void SetGridColor(object e, System.Drawing.Color o)
        {
            ((System.Windows.Forms.DataGridView)(e)).GridColor = o;
        }
        internal static void SetGridReadOnly(object e, bool o)
        {
            ((System.Windows.Forms.DataGridView)(e)).ReadOnly = o;
        }
        internal static void SetRowHeadersWidth(object e, int o)
        {
            ((System.Windows.Forms.DataGridView)(e)).RowHeadersWidth = o;
        }
        internal static object GetRowTemplate(object e)
        {
            return ((System.Windows.Forms.DataGridView)(e)).RowTemplate;
        }
        internal static void SetRowHeight(object e, int o)
        {
            ((System.Windows.Forms.DataGridViewRow)(e)).Height = o;
        }
        internal static void SetSelectionMode(object e, System.Windows.Forms.DataGridViewSelectionMode
          o)
        {
            ((System.Windows.Forms.DataGridView)(e)).SelectionMode = o;
        }
        internal static void SetStandardTab(object e, bool o)
        {
            ((System.Windows.Forms.DataGridView)(e)).StandardTab = o;
        }
        internal static void SetDataPropertyName(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewColumn)(e)).DataPropertyName = ((string)(o));
        }
        internal static void SetHeaderText(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewColumn)(e)).HeaderText = ((string)(o));
        }
        internal static void SetColumnName(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewColumn)(e)).Name = ((string)(o));
        }
        internal static void SetBandReadOnly(object e, bool o)
        {
            ((System.Windows.Forms.DataGridViewBand)(e)).ReadOnly = o;
        }
        internal static void SetBandVisible(object e, bool o)
        {
            ((System.Windows.Forms.DataGridViewBand)(e)).Visible = o;
        }
        internal static void SetColumnWidth(object e, int o)
        {
            ((System.Windows.Forms.DataGridViewColumn)(e)).Width = o;
        }
        internal static void SetCellFormat(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)(e)).Format = ((string)(o));
        }
        internal static void SetBandDefaultCellStyle(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewBand)(e)).DefaultCellStyle = ((System.Windows.Forms.DataGridViewCellStyle)(o));
        }
        internal static void SetCellNullValue(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)(e)).NullValue = o;
        }
        internal static void SetFont(object e, object o)
        {
            ((System.Windows.Forms.Control)(e)).Font = ((System.Drawing.Font)(o));
        }
        internal static System.Drawing.Color GetGrayColor()
        {
            return System.Drawing.Color.Gray;
        }
        internal static void SetForeColor(object e, System.Drawing.Color o)
        {
            ((System.Windows.Forms.Control)(e)).ForeColor = o;
        }
        internal static void SetAllowDown(object e, bool o)
        {
            ((Frame.TextNumBox)(e)).allowDown = o;
        }
        internal static void SetAllowEnter(object e, bool o)
        {
            ((Frame.TextNumBox)(e)).allowEnter = o;
        }
        internal static void SetAllowNegative(object e, bool o)
        {
            ((Frame.TextNumBox)(e)).AllowNegative = o;
        }
        internal static void SetAllowUp(object e, bool o)
        {
            ((Frame.TextNumBox)(e)).allowUp = o;
        }
        internal static void SetDecimalPlaces(object e, int o)
        {
            ((Frame.TextNumBox)(e)).DecimalPlaces = o;
        }
        internal static void SetCharInputControl(object e, Frame.TextNumBox.enum_字符输入控制
          o)
        {
            ((Frame.TextNumBox)(e)).Input_字符输入控制 = o;
        }
        internal static void SetInputType(object e, Frame.TextNumBox.enumInputType
          o)
        {
            ((Frame.TextNumBox)(e)).InputType = o;
        }
        internal static void SetAttachedControl(object e, object o)
        {
            ((DevComponents.DotNetBar.TabItem)(e)).AttachedControl = ((System.Windows.Forms.Control)(o));
        }
        internal static void SetTabItemName(object e, object o)
        {
            ((DevComponents.DotNetBar.TabItem)(e)).Name = ((string)(o));
        }
        internal static void SetTabItemText(object e, object o)
        {
            ((DevComponents.DotNetBar.TabItem)(e)).Text = ((string)(o));
        }
        internal static void SetCanvasColor(object e, System.Drawing.Color o)
        {
            ((DevComponents.DotNetBar.PanelEx)(e)).CanvasColor = o;
        }
        internal static void SetColorSchemeStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle
          o)
        {
            ((DevComponents.DotNetBar.PanelEx)(e)).ColorSchemeStyle = o;
        }
        internal static object GetImportTemplateImage()
        {
            return Stock.Properties.Resources.销售出库商品导入模板;
        }
        internal static void SetBackgroundImage(object e, object o)
        {
            ((DevComponents.DotNetBar.ItemStyle)(e)).BackgroundImage = ((System.Drawing.Image)(o));
        }
        internal static object GetBackgroundStyle(object e)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)(e)).BackgroundStyle;
        }
        internal static void SetButtonColorTable(object e, DevComponents.DotNetBar.eButtonColor
          o)
        {
            ((DevComponents.DotNetBar.ButtonX)(e)).ColorTable = o;
        }
        internal static void SetClientSize(object e, System.Drawing.Size o)
        {
            ((System.Windows.Forms.Form)(e)).ClientSize = o;
        }
        internal static void SetControlName(object e, object o)
        {
            ((System.Windows.Forms.Control)(e)).Name = ((string)(o));
        }
        internal static void AddLoadHandler(object e, object o)
        {
            ((System.Windows.Forms.Form)(e)).Load += ((System.EventHandler)(o));
        }
        internal static void ResumeControlLayout(object e, bool o)
        {
            ((System.Windows.Forms.Control)(e)).ResumeLayout(o);
        }
        internal static void EndInitialize(object e)
        {
            ((System.ComponentModel.ISupportInitialize)(e)).EndInit();
        }
        internal static void ResumeTabControlLayout(object e, bool o)
        {
            ((DevComponents.DotNetBar.TabControl)(e)).ResumeLayout(o);
        }
        internal static void PerformControlLayout(object e)
        {
            ((System.Windows.Forms.Control)(e)).PerformLayout();
        }
        internal static void ResumeFormLayout(object e, bool o)
        {
            ((System.Windows.Forms.Control)(e)).ResumeLayout(o);
        }
    }
}
