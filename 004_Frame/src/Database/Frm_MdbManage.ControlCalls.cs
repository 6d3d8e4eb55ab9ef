using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Frame.Database
{
	public partial class Frm_MdbManage : FrmBaseFrame
    {
        internal static void WriteLine(object writer, object text)
        {
            ((TextWriter)writer).WriteLine((string)text);
        }

        internal static object GetStandardOutput(object process)
        {
            return ((Process)process).StandardOutput;
        }

        internal static object ReadToEnd(object reader)
        {
            return ((TextReader)reader).ReadToEnd();
        }

        internal static void WriteAppLog(object message, bool isSystem)
        {
            SaveLog.Write_App((string)message, isSystem);
        }

        internal static int StrToInt(object text)
        {
            return DataType.strToInt((string)text);
        }

        internal static bool IsEmail(object text)
        {
            return MyString.IsEmail((string)text);
        }

        internal static decimal ToDecimal(int value)
        {
            return (decimal)value;
        }

        internal static void DisposeObject(object target)
        {
            ((IDisposable)target).Dispose();
        }

        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static void BeginInit(object target)
        {
            ((ISupportInitialize)target).BeginInit();
        }

        internal static void SuspendLayoutOf(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static void SetSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static object GetPanelStyle(object panel)
        {
            return ((PanelEx)panel).Style;
        }

        internal static void SetStyleAlignment(object style, StringAlignment alignment)
        {
            ((ItemStyle)style).Alignment = alignment;
        }

        internal static object GetBackColor1(object style)
        {
            return ((ItemStyle)style).BackColor1;
        }

        internal static Color GetWhite()
        {
            return Color.White;
        }

        internal static void SetColorExColor(object colorEx, Color color)
        {
            ((ColorEx)colorEx).Color = color;
        }

        internal static object GetBackColor2(object style)
        {
            return ((ItemStyle)style).BackColor2;
        }

        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        internal static object GetBorderColor(object style)
        {
            return ((ItemStyle)style).BorderColor;
        }

        internal static void SetColorSchemePart(object colorEx, eColorSchemePart part)
        {
            ((ColorEx)colorEx).ColorSchemePart = part;
        }

        internal static object GetStyleForeColor(object style)
        {
            return ((ItemStyle)style).ForeColor;
        }

        internal static void SetGradientAngle(object style, int angle)
        {
            ((ItemStyle)style).GradientAngle = angle;
        }

        internal static void SetLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static void SetAccessibleRole(object control, AccessibleRole role)
        {
            ((Control)control).AccessibleRole = role;
        }

        internal static void SetName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        internal static void AddClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static void SetAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        internal static void SetAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        internal static void SetAllowUserToDeleteRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = value;
        }

        internal static void SetAllowUserToResizeRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToResizeRows = value;
        }

        internal static void SetCellAlignment(object cellStyle, DataGridViewContentAlignment alignment)
        {
            ((DataGridViewCellStyle)cellStyle).Alignment = alignment;
        }

        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetCellBackColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).BackColor = color;
        }

        internal static void SetCellFont(object cellStyle, object font)
        {
            ((DataGridViewCellStyle)cellStyle).Font = (Font)font;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellForeColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).ForeColor = color;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellSelectionBackColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionBackColor = color;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellSelectionForeColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionForeColor = color;
        }

        internal static void SetCellWrapMode(object cellStyle, DataGridViewTriState wrapMode)
        {
            ((DataGridViewCellStyle)cellStyle).WrapMode = wrapMode;
        }

        internal static void SetColumnHeadersDefaultCellStyle(object grid, object cellStyle)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
        }

        internal static object GetGridColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        internal static void AddColumnRange(object columns, object range)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(object grid, object cellStyle)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        internal static void SetGridColor(object grid, Color color)
        {
            ((DataGridView)grid).GridColor = color;
        }

        internal static void SetMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        internal static void SetRowHeadersWidth(object grid, int width)
        {
            ((DataGridView)grid).RowHeadersWidth = width;
        }

        internal static object GetRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        internal static void SetRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        internal static void SetDataPropertyName(object column, object name)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)name;
        }

        internal static void SetHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }

        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        internal static void SetColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        internal static Color GetTransparent()
        {
            return Color.Transparent;
        }

        internal static void SetBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        internal static void SetCanReorderTabs(object tabControl, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).CanReorderTabs = value;
        }

        internal static void SetDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        internal static void SetSelectedTabFont(object tabControl, object font)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)font;
        }

        internal static void SetSelectedTabIndex(object tabControl, int index)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = index;
        }

        internal static void SetTabStripStyle(object tabControl, eTabStripStyle style)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = style;
        }

        internal static void SetTabLayoutType(object tabControl, eTabLayoutType layoutType)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = layoutType;
        }

        internal static object GetTabs(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }

        internal static int AddTab(object tabs, object tabItem)
        {
            return ((TabsCollection)tabs).Add((TabItem)tabItem);
        }

        internal static void SetPadding(object control, Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        internal static void SetBorder(object style, eBorderType border)
        {
            ((ItemStyle)style).Border = border;
        }

        internal static void SetBorderSide(object style, eBorderSide side)
        {
            ((ItemStyle)style).BorderSide = side;
        }

        internal static void SetPanelTabItem(object panel, object tabItem)
        {
            ((TabControlPanel)panel).TabItem = (TabItem)tabItem;
        }

        internal static void SetButtonColorTable(object button, eButtonColor colorTable)
        {
            ((ButtonX)button).ColorTable = colorTable;
        }

        internal static void SetPopupStyle(object control, eDotNetBarStyle style)
        {
            ((PopupItemControl)control).Style = style;
        }

        internal static object GetUsbImage()
        {
            return Frame.Properties.Resources.usb;
        }

        internal static void SetBackgroundImageLayout(object control, ImageLayout layout)
        {
            ((Control)control).BackgroundImageLayout = layout;
        }

        internal static void SetPictureTabIndex(object pictureBox, int tabIndex)
        {
            ((PictureBox)pictureBox).TabIndex = tabIndex;
        }

        internal static void SetPictureTabStop(object pictureBox, bool value)
        {
            ((PictureBox)pictureBox).TabStop = value;
        }

        internal static void SetAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        internal static void SetDisplayMember(object listControl, object member)
        {
            ((ListControl)listControl).DisplayMember = (string)member;
        }

        internal static void SetDrawMode(object comboBox, DrawMode drawMode)
        {
            ((ComboBox)comboBox).DrawMode = drawMode;
        }

        internal static void SetDropDownStyle(object comboBox, ComboBoxStyle style)
        {
            ((ComboBox)comboBox).DropDownStyle = style;
        }

        internal static void SetFormattingEnabled(object listControl, bool value)
        {
            ((ListControl)listControl).FormattingEnabled = value;
        }

        internal static void SetItemHeight(object comboBox, int height)
        {
            ((ComboBox)comboBox).ItemHeight = height;
        }

        internal static void SetComboStyle(object comboBox, eDotNetBarStyle style)
        {
            ((ComboBoxEx)comboBox).Style = style;
        }

        internal static void SetAttachedControl(object tabItem, object control)
        {
            ((TabItem)tabItem).AttachedControl = (Control)control;
        }

        internal static void SetTabItemName(object tabItem, object name)
        {
            ((TabItem)tabItem).Name = (string)name;
        }

        internal static void SetTabItemText(object tabItem, object text)
        {
            ((TabItem)tabItem).Text = (string)text;
        }

        internal static Color GetRed()
        {
            return Color.Red;
        }

        internal static void SetForeColor(object control, Color color)
        {
            ((Control)control).ForeColor = color;
        }

        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        internal static void SetTooltip(object button, object tooltip)
        {
            ((ButtonX)button).Tooltip = (string)tooltip;
        }

        internal static void AddSelectedIndexChanged(object comboBox, object handler)
        {
            ((ComboBox)comboBox).SelectedIndexChanged += (EventHandler)handler;
        }

        internal static void SetBandDefaultCellStyle(object band, object cellStyle)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        internal static void SetWorkerSupportsCancellation(object worker, bool value)
        {
            ((BackgroundWorker)worker).WorkerSupportsCancellation = value;
        }

        internal static void AddDoWork(object worker, object handler)
        {
            ((BackgroundWorker)worker).DoWork += (DoWorkEventHandler)handler;
        }

        internal static void SetAutoScaleDimensions(object container, SizeF dimensions)
        {
            ((ContainerControl)container).AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(object container, AutoScaleMode mode)
        {
            ((ContainerControl)container).AutoScaleMode = mode;
        }

        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }
	}
}
