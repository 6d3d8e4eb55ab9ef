using Frame;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Web;
using Parameters;
using RightManage;
namespace ItemsSetting
{
    public partial class FrmI_员工管理 : FrmBaseFrame
    {
        #region 不用自动生成的代码
        internal static void SetTabControlSelectedTabIndex(object e, int o)
        {
            ((DevComponents.DotNetBar.TabControl)e).SelectedTabIndex = o;
        }

        internal static void SetTabControlStyle(object e, eTabStripStyle o)
        {
            ((DevComponents.DotNetBar.TabControl)e).Style = o;
        }

        internal static void SetTabControlLayoutType(object e, eTabLayoutType o)
        {
            ((DevComponents.DotNetBar.TabControl)e).TabLayoutType = o;
        }

        internal static object GetTabControlTabs(object e)
        {
            return ((DevComponents.DotNetBar.TabControl)e).Tabs;
        }

        internal static int AddTabItem(object e, object o)
        {
            return ((TabsCollection)e).Add((TabItem)o);
        }

        internal static void SetControlPadding(object e, System.Windows.Forms.Padding o)
        {
            ((Control)e).Padding = o;
        }

        internal static void SetPanelTabItem(object e, object o)
        {
            ((TabControlPanel)e).TabItem = (TabItem)o;
        }

        internal static void SetToolButtonGrid(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton)e).dgv_Using = (DataGridView)o;
        }

        internal static void SetToolButtonExcelCaption(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton)e).ExcelCaption = (string)o;
        }

        internal static void SetToolButtonToExcelAndPrint(object e, bool o)
        {
            ((Frame.MyControls.dgvToolButton)e).isToExcelAndPrint = o;
        }

        internal static void SetToolButtonMenuLocation(
          object e,
          ToolStripDropDownDirection o)
        {
            ((Frame.MyControls.dgvToolButton)e).menuLocation = o;
        }

        internal static void SetToolButtonNoShowColumns(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton)e).NoShowColumns = (string)o;
        }

        internal static void SetToolButtonEndText(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton)e).TheEndText = (string)o;
        }

        internal static void SetToolButtonHeaderText(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton)e).TheHeaderText = (string)o;
        }

        internal static void SetGridAllowUserToAddRows(object e, bool o)
        {
            ((DataGridView)e).AllowUserToAddRows = o;
        }

        internal static void SetGridAllowUserToDeleteRows(object e, bool o)
        {
            ((DataGridView)e).AllowUserToDeleteRows = o;
        }

        internal static void SetCellStyleAlignment(
          object e,
          DataGridViewContentAlignment o)
        {
            ((DataGridViewCellStyle)e).Alignment = o;
        }

        internal static void SetCellStyleBackColor(object e, Color o)
        {
            ((DataGridViewCellStyle)e).BackColor = o;
        }

        internal static void SetCellStyleFont(object e, object o)
        {
            ((DataGridViewCellStyle)e).Font = (Font)o;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellStyleForeColor(object e, Color o)
        {
            ((DataGridViewCellStyle)e).ForeColor = o;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellStyleSelectionBackColor(object e, Color o)
        {
            ((DataGridViewCellStyle)e).SelectionBackColor = o;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellStyleSelectionForeColor(object e, Color o)
        {
            ((DataGridViewCellStyle)e).SelectionForeColor = o;
        }

        internal static void SetCellStyleWrapMode(
          object e,
          DataGridViewTriState o)
        {
            ((DataGridViewCellStyle)e).WrapMode = o;
        }

        internal static void SetGridColumnHeadersStyle(object e, object o)
        {
            ((DataGridView)e).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)o;
        }

        internal static void SetGridColumnHeadersHeightSizeMode(
          object e,
          DataGridViewColumnHeadersHeightSizeMode o)
        {
            ((DataGridView)e).ColumnHeadersHeightSizeMode = o;
        }

        internal static object GetGridColumns(object e)
        {
            return ((DataGridView)e).Columns;
        }

        internal static void AddGridColumns(object e, object o)
        {
            ((DataGridViewColumnCollection)e).AddRange((DataGridViewColumn[])o);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(object e, object o)
        {
            ((DataGridView)e).DefaultCellStyle = (DataGridViewCellStyle)o;
        }

        internal static void SetGridColor(object e, Color o)
        {
            ((DataGridView)e).GridColor = o;
        }

        internal static void SetGridMultiSelect(object e, bool o)
        {
            ((DataGridView)e).MultiSelect = o;
        }

        internal static void SetGridReadOnly(object e, bool o)
        {
            ((DataGridView)e).ReadOnly = o;
        }

        internal static void SetGridRowHeadersWidth(object e, int o)
        {
            ((DataGridView)e).RowHeadersWidth = o;
        }

        internal static object GetGridRowTemplate(object e)
        {
            return ((DataGridView)e).RowTemplate;
        }

        internal static void SetRowHeight(object e, int o)
        {
            ((DataGridViewRow)e).Height = o;
        }

        internal static void SetGridSelectionMode(
          object e,
          DataGridViewSelectionMode o)
        {
            ((DataGridView)e).SelectionMode = o;
        }

        internal static void AddGridCellDoubleClick(object e, object o)
        {
            ((DataGridView)e).CellDoubleClick += (DataGridViewCellEventHandler)o;
        }

        internal static void SetColumnDataPropertyName(object e, object o)
        {
            ((DataGridViewColumn)e).DataPropertyName = (string)o;
        }

        internal static void SetColumnHeaderText(object e, object o)
        {
            ((DataGridViewColumn)e).HeaderText = (string)o;
        }

        internal static void SetColumnName(object e, object o)
        {
            ((DataGridViewColumn)e).Name = (string)o;
        }

        internal static void SetBandReadOnly(object e, bool o)
        {
            ((DataGridViewBand)e).ReadOnly = o;
        }

        internal static void SetBandVisible(object e, bool o)
        {
            ((DataGridViewBand)e).Visible = o;
        }

        internal static void SetColumnWidth(object e, int o)
        {
            ((DataGridViewColumn)e).Width = o;
        }

        internal static void SetCellStyleFormat(object e, object o)
        {
            ((DataGridViewCellStyle)e).Format = (string)o;
        }

        internal static void SetBandDefaultCellStyle(object e, object o)
        {
            ((DataGridViewBand)e).DefaultCellStyle = (DataGridViewCellStyle)o;
        }

        internal static void SetBandResizable(
          object e,
          DataGridViewTriState o)
        {
            ((DataGridViewBand)e).Resizable = o;
        }

        internal static void SetColumnSortMode(
          object e,
          DataGridViewColumnSortMode o)
        {
            ((DataGridViewColumn)e).SortMode = o;
        }

        internal static void SetLabelTextAlign(object e, ContentAlignment o)
        {
            ((Label)e).TextAlign = o;
        }

        internal static object GetTextBoxBorder(object e)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)e).Border;
        }

        internal static void SetStyleBorderBottom(object e, eStyleBorderType o)
        {
            ((ElementStyle)e).BorderBottom = o;
        }

        internal static void SetStyleBorderBottomColor(object e, Color o)
        {
            ((ElementStyle)e).BorderBottomColor = o;
        }

        internal static void SetStyleBorderBottomWidth(object e, int o)
        {
            ((ElementStyle)e).BorderBottomWidth = o;
        }

        internal static void SetStyleClass(object e, object o)
        {
            ((ElementStyle)e).Class = (string)o;
        }

        internal static void SetTextBoxLineColor(object e, Color o)
        {
            ((TextBoxLine)e).LineColor = o;
        }

        internal static void SetTextBoxReadOnly(object e, bool o)
        {
            ((TextBoxBase)e).ReadOnly = o;
        }

        internal static void SetTabItemAttachedControl(object e, object o)
        {
            ((TabItem)e).AttachedControl = (Control)o;
        }

        internal static void SetTabItemName(object e, object o)
        {
            ((TabItem)e).Name = (string)o;
        }

        internal static void SetTabItemText(object e, object o)
        {
            ((TabItem)e).Text = (string)o;
        }

        internal static void SetListViewBorderStyle(
          object e,
          System.Windows.Forms.BorderStyle o)
        {
            ((ListView)e).BorderStyle = o;
        }

        internal static object GetListViewColumns(object e)
        {
            return ((ListView)e).Columns;
        }

        internal static void AddListViewColumns(object e, object o)
        {
            ((ListView.ColumnHeaderCollection)e).AddRange((ColumnHeader[])o);
        }

        internal static void SetGroupHeader(object e, object o)
        {
            ((ListViewGroup)e).Header = (string)o;
        }

        internal static void SetGroupName(object e, object o)
        {
            ((ListViewGroup)e).Name = (string)o;
        }

        internal static object GetListViewGroups(object e)
        {
            return ((ListView)e).Groups;
        }

        internal static void AddListViewGroups(object e, object o)
        {
            ((ListViewGroupCollection)e).AddRange((ListViewGroup[])o);
        }

        internal static void SetListViewHideSelection(object e, bool o)
        {
            ((ListView)e).HideSelection = o;
        }

        internal static void SetListViewLargeImageList(object e, object o)
        {
            ((ListView)e).LargeImageList = (ImageList)o;
        }

        internal static void SetListViewShowItemToolTips(object e, bool o)
        {
            ((ListView)e).ShowItemToolTips = o;
        }

        internal static void SetListViewTileSize(object e, Size o)
        {
            ((ListView)e).TileSize = o;
        }

        internal static void SetListViewUseCompatibleStateImageBehavior(object e, bool o)
        {
            ((ListView)e).UseCompatibleStateImageBehavior = o;
        }

        internal static void AddControlMouseDoubleClick(object e, object o)
        {
            ((Control)e).MouseDoubleClick += (MouseEventHandler)o;
        }

        internal static void SetColumnHeaderWidth(object e, int o)
        {
            ((ColumnHeader)e).Width = o;
        }

        internal static void SetFormClientSize(object e, Size o)
        {
              ((Form)e).ClientSize = o;
        }

        internal static void SetControlName(object e, object o)
        {
            ((Control)e).Name = (string)o;
        }

        internal static void AddFormLoad(object e, object o)
        {
            ((Form)e).Load += (EventHandler)o;
        }

        internal static void AddFormShown(object e, object o)
        {
            ((Form)e).Shown += (EventHandler)o;
        }

        internal static void ResumeControlLayout(object e, bool o)
        {
            ((Control)e).ResumeLayout(o);
        }

        internal static void PerformControlLayout(object e)
        {
            ((Control)e).PerformLayout();
        }
        internal static void EndComponentInit(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).EndInit();
        }
        internal static void ResumeTabControlLayout(
          object e,
          bool o)
        {
            ((DevComponents.DotNetBar.TabControl)e).ResumeLayout(o);
        }

        internal static void ResumeContainerLayout(object e, bool o)
        {
            ((Control)e).ResumeLayout(o);
        }

        internal static void SetGridAutoGenerateColumns(object e, bool o)
        {
            ((DataGridView)e).AutoGenerateColumns = o;
        }

        internal static void SetButtonChecked(object e, bool o)
        {
            ((ButtonX)e).Checked = o;
        }

        internal static object LoadRegistryValue(
          object e,
          object o,
          object y,
          object ae)
        {
            return CommonX.LoadReg((string)e, (string)o, (string)y, (string)ae);
        }

        internal static bool StringEquals(object e, object o)
        {
            return (string)e == (string)o;
        }

        internal static void SetTabControlSelectedTab(object e, object o)
        {
            ((DevComponents.DotNetBar.TabControl)e).SelectedTab = (TabItem)o;
        }


        internal static object SelectEmployeesByCondition(object e, object o)
        {
            return ((db_Employee)e).SelectByCond((string)o);
        }

        internal static object GetDataSetTables(object e)
        {
            return ((DataSet)e).Tables;
        }

        internal static object GetTableAt(object e, int o)
        {
            return ((DataTableCollection)e)[o];
        }

        internal static void SetGridDataSource(object e, object o)
        {
            ((DataGridView)e).DataSource = o;
        }

        internal static object GetTableRows(object e)
        {
            return ((DataTable)e).Rows;
        }

        internal static int GetDataCollectionCount(object e)
        {
            return ((InternalDataCollectionBase)e).Count;
        }

        internal static object ConcatStrings(object e, object o)
        {
            return (string)e + (string)o;
        }

        internal static int GetGridRowCount(object e)
        {
            return ((DataGridView)e).RowCount;
        }

        internal static object GetGridSelectedRows(object e)
        {
            return ((DataGridView)e).SelectedRows;
        }

        internal static int GetCollectionCount(object e)
        {
            return ((System.Windows.Forms.BaseCollection)e).Count;
        }

        internal static object GetSelectedRowAt(object e, int o)
        {
            return ((DataGridViewSelectedRowCollection)e)[o];
        }

        internal static object GetRowCells(object e)
        {
            return ((DataGridViewRow)e).Cells;
        }

        internal static object GetCellByName(object e, object o)
        {
            return ((DataGridViewCellCollection)e)[(string)o];
        }

        internal static object GetCellValue(object e)
        {
            return ((DataGridViewCell)e).Value;
        }
        #endregion
    }//class
}//namespace
