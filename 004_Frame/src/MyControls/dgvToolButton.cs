/*
 * A DotNetBar button that, when clicked by a user holding the global table-tool right, pops up a
 * menu of actions on the DataGridView in dgv_Using. The actions are saving, deleting and hiding
 * parts of its column layout, field statistics, Excel export, print preview and print setup.
 * Layout values go through CommonX under a group name made of the form's full type name, ".", the
 * grid name and the GetTag string, so SaveSetting, ReadSetting, RefreshSort_dgv and
 * deleteSettingByGroupName must build that name the same way. Saved layout is applied on handle
 * creation or through Read_RegSetting, and sort order separately through RefreshSort_dgv. Print
 * options live only in this instance and feed a DataGridViewPrinter built anew for each preview.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Frame.MyControls
{
    public class dgvToolButton : DevComponents.DotNetBar.ButtonX
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The grid every menu action works on; it must be set before the menu is used.
        /// </summary>
        private System.Windows.Forms.DataGridView _dgv_Using;
        private string _Caption;
        private ContextMenuStrip MenuMain;
        private ToolStripMenuItem MenuItem_ToExcel;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem MenuItem_Print;
        private ToolStripMenuItem MenuItem_PrintSet;
        private SaveFileDialog dialog_SaveExcel;
        /// <summary>
        /// Rebuilt by SetupThePrinting on each print request and used by the BeginPrint and
        /// PrintPage handlers of MyPrintDocument.
        /// </summary>
        private DataGridViewPrinter MyDataGridViewPrinter;
        private System.Drawing.Printing.PrintDocument MyPrintDocument;
        private bool _isToExcelAndPrint;
        private string _NoShowColumns;
        private ToolStripDropDownDirection _menuLocation;
        /// <summary>
        /// Empty means the owning form's caption is used as the print title; SetupThePrinting and
        /// the print setup branch fill it in that way.
        /// </summary>
        private string _TheTitleText;
        private string _TheHeaderText;
        private string _TheEndText;
        private bool _is自动调整整列宽;
        private int _int_表格字号;
        private int _int_标题字号;
        public ToolStripMenuItem MenuItem_HideCol;
        public ToolStripMenuItem MenuItem_Save;
        /// <summary>
        /// Set to true by ReadSetting when a nonzero row header width was saved; this class never
        /// resets it to false.
        /// </summary>
        public bool is_保存;
        private ToolStripMenuItem MenuItem_统计;
        private ToolStripMenuItem MenuItem_Cancel;
        /// <summary>
        /// Set when the layout is deleted and cleared only by the Save item, so
        /// SaveSetting_用户自定义列宽度 does not write the deleted widths back in between.
        /// </summary>
        private bool _is_刚刚点击了取消dgv布局按钮;

        #region 属性
        public bool isToExcelAndPrint
        {
            get { return _isToExcelAndPrint; }
            // Enabled is only touched when this setter runs; until then the three items keep the
            // state the designer gave them.
            set 
            { 
                _isToExcelAndPrint = value;
                MenuItem_ToExcel.Enabled = MenuItem_PrintSet.Enabled = MenuItem_Print.Enabled = _isToExcelAndPrint;//添加了菜单的Enabled属性
            }
        }


        public DataGridView dgv_Using
        {
            get { return _dgv_Using; }
            set { _dgv_Using = value; }
        }

        public string ExcelCaption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }
        [Description("表格前文字"), Category("自定义操作")]
        public string TheHeaderText
        {
            get { return _TheHeaderText; }
            set { _TheHeaderText = value; }
        }
        [Description("表格后文字"), Category("自定义操作")]
        public string TheEndText
        {
            get { return _TheEndText; }
            set { _TheEndText = value; }
        }
        [Description("菜单位置"), Category("杂项")]
        public ToolStripDropDownDirection menuLocation
        {
            get { return _menuLocation; }
            set { _menuLocation = value; }
        }

        public string NoShowColumns
        {
            get { return _NoShowColumns; }
            set { _NoShowColumns = value; }
        }
        #endregion

        #region 构造方式-设计器
        /// <summary>
        /// This constructor does not hook HandleCreated, so with it saved layout is applied only
        /// when Read_RegSetting is called.
        /// </summary>
        public dgvToolButton()
        {
            InitializeComponent();
            _Caption = "";
            _menuLocation = ToolStripDropDownDirection.Default;//默认在按钮上方弹出
            _TheTitleText = "";
            _is自动调整整列宽 = true;
            _int_表格字号 = 9;
            _int_标题字号 = 14;
            _TheHeaderText = "";
            _NoShowColumns = "";
            _TheEndText = "";

        }

        public dgvToolButton(System.ComponentModel.IContainer container)
        {
            // Adding to the container first lets the container dispose this button along with its
            // other components.
            container.Add(this);
            InitializeComponent();
            _Caption = "";
            _TheHeaderText = "";
            _TheEndText = "";
            _menuLocation = ToolStripDropDownDirection.Default;//默认在按钮上方弹出
            _TheTitleText = "";
            _is自动调整整列宽 = true;
            _int_表格字号 = 9;
            _int_标题字号 = 14;
            _NoShowColumns = "";
            // Loads the saved layout once the window handle exists, when the button is likely
            // already placed on its form so FindForm can find it.
            HandleCreated += new EventHandler(HandleCreated_Event);
        }
        #endregion

        #region 方法-自动调用
        /// <summary>
        /// 进行精简模式的赋值。
        /// </summary>
        public void set_精简模式()
        {
            // Only the save, cancel and hide-column items are kept; the removed items are dropped
            // from the collection, not just hidden.
            MenuMain.Items.Remove(MenuItem_Print);
            MenuMain.Items.Remove(MenuItem_ToExcel);
            MenuMain.Items.Remove(toolStripSeparator1);
            MenuMain.Items.Remove(MenuItem_PrintSet);
            MenuMain.Items.Remove(MenuItem_统计);
        }
        /// <summary>
        /// 保存用户自定义的列宽度。
        /// </summary>
        public bool SaveSetting_用户自定义列宽度()
        {
            // Returns true without writing anything, so callers see success while the layout stays
            // deleted.
            if (_is_刚刚点击了取消dgv布局按钮)
            { return true; }
            return SaveSetting("计算地址_dgv保存用户宽度", _dgv_Using, GetTag());
        }
        /// <summary>
        /// 读取之前保存过的设置-主要用于解决窗体的表格正在显示时，工具栏才显示出来的问题
        /// </summary>
        public void Read_RegSetting()
        {
            // Runs the same read as the HandleCreated handler; sender and event args are not used
            // by it.
            HandleCreated_Event(null, EventArgs.Empty);
        }


        /// <summary>
        /// 刷新DataGridView的排序状态。
        /// 由于窗口是先显示，dgv才显示，所以dgv的内容是绑定于后台线程中，所以无法再form_load中排序
        /// </summary>
        public void RefreshSort_dgv()
        {
            // Each column's saved value is 0 when unsorted or absent, 1 for ascending and -1 for
            // descending; any nonzero value other than 1 sorts descending. Only the first column
            // in column order with a nonzero value is applied, because the method returns right
            // after one Sort call.
            if (this.dgv_Using == null) { return; }
            // This group name has the tag appended, matching the name SaveSetting builds.
            string functionName = this.FindForm().GetType().FullName + "." + dgv_Using.Name + GetTag();
            string[] columnsNames = new string[dgv_Using.Columns.Count];
            for (int i = 0; i < dgv_Using.Columns.Count; i++)//得到所有列名
            {
                columnsNames[i] = dgv_Using.Columns[i].Name;
                int sortValue = CommonX.LoadReg(functionName, "ColSortDisPlayIndex", columnsNames[i], 0);
                if (sortValue != 0)
                {
                    DataGridViewColumn dgvc = dgv_Using.Columns[columnsNames[i]];
                    System.ComponentModel.ListSortDirection ListSort = (sortValue == 1) ? ListSortDirection.Ascending : ListSortDirection.Descending;

                    dgv_Using.Sort(dgvc, ListSort);
                    return;
                }
            }
          }
        /// <summary>
        /// 获取标记的Tag。
        /// </summary>
        /// <returns>返回一个方法名</returns>
        private string GetTag()
        {
            // Any failure yields "": a form that is not FrmBaseFrame, no form found, or an
            // InParameters that throws. A null FunctionName passes through, and string
            // concatenation treats it like "", so the group name is the same either way.
            string strTag = "";
            try
            {
                strTag = ((FrmBaseFrame)this.FindForm()).InParameters.FunctionName;
            }
            catch (Exception ex)
            {
                strTag = ""; return strTag;
            }
            return strTag;
        }
        /// <summary>
        ///执行控件的单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvToolButton_Click(object sender, EventArgs e)
        {
            // The permission check runs before the menu appears, so no menu action can be reached
            // without the right.
            if (global_Set.IsHave_表格工具使用权 == false)
            {
                MessageBox.Show("您没有使用表格工具的权限！");return;
            }

            if (this.menuLocation == ToolStripDropDownDirection.Default )//此时在按钮上方靠右弹出
            {
                // Right-aligns the menu with the button and places it directly above. With the
                // designer size 167×164 and an 80-pixel button, the offset is (-87, -164).
                MenuMain.Show(this, this.Width - MenuMain.Width, - MenuMain.Height);
            }
            else //此时按指定的方向弹出
            {
                MenuMain.Show(this, new Point(0, 0), this.menuLocation);
            }
        }
        /// <summary>
        /// @工具栏菜单的单击方法
        /// 批量处理菜单。
        /// </summary>
        private void MenuMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            // The tag is taken once here, so every branch below saves or deletes under the same
            // group name.
            string strTag = GetTag();
            MenuMain.Hide();
            if (e.ClickedItem == MenuItem_ToExcel)
            {
                if (_dgv_Using == null) { return; }
                if (dialog_SaveExcel.ShowDialog() == DialogResult.Cancel) { return; }
                // The path chosen in the dialog is read back in toExcel through
                // dialog_SaveExcel.FileName.
                if( toExcel())
                { MessageBox.Show("导出成功！"); }
                else
                { MessageBox.Show("导出失败！"); }
            }
            else if (e.ClickedItem == MenuItem_Print)
            {
                // The preview dialog is only created when the printer object was built; a failure
                // there has already been shown as a message.
                if (SetupThePrinting())
                {
                    PrintPreviewDialog MyPrintPreviewDialog = new PrintPreviewDialog();
                    MyPrintPreviewDialog.Document = MyPrintDocument;
                    MyPrintPreviewDialog.Width = 800;
                    MyPrintPreviewDialog.Height = 600;
                    MyPrintPreviewDialog.MouseWheel += new MouseEventHandler(MyPrintPreviewDialog_MouseWheel);
                    MyPrintPreviewDialog.StartPosition = FormStartPosition.CenterScreen;
                    MyPrintPreviewDialog.PrintPreviewControl.Zoom = 1d;
                    MyPrintPreviewDialog.ShowDialog();
                }
            }
            else if (e.ClickedItem == MenuItem_PrintSet)//打印设置
            {
                FrmD_打印设置 frmDTem = new FrmD_打印设置();
                // A blank stored title is shown as the form caption, and a blank entry on OK is
                // stored as the form caption too, so _TheTitleText is no longer empty after that.
                frmDTem.TheTitleText = (_TheTitleText.Trim() == "") ? this.FindForm().Text : _TheTitleText;
                frmDTem.TheHeaderText = _TheHeaderText;
                frmDTem.TheEndText = _TheEndText;
                frmDTem.cb_自动调整列宽.Checked = _is自动调整整列宽;
                frmDTem.int_表格字号 = _int_表格字号;
                frmDTem.int_标题字号 = _int_标题字号;

                if (frmDTem.ShowDialog() == DialogResult.OK)
                {
                    _TheTitleText = (frmDTem.TheTitleText.Trim() == "") ? this.FindForm().Text : frmDTem.TheTitleText;
                    _TheHeaderText = frmDTem.TheHeaderText;
                    _TheEndText = frmDTem.TheEndText;
                    _int_表格字号 = frmDTem.int_表格字号;
                    _int_标题字号 = frmDTem.int_标题字号;
                    _is自动调整整列宽 = frmDTem.cb_自动调整列宽.Checked;
                }
            }
            else if (e.ClickedItem == MenuItem_HideCol)//隐藏不需要的列
            {
                Frm_dgvHideCol frm_hide = new Frm_dgvHideCol();
                frm_hide.TopLevel = true;
                frm_hide.TopMost = true;
                frm_hide.dgv_Main = _dgv_Using;
                frm_hide._NoShowColumns = this._NoShowColumns;
                if (frm_hide.ShowDialog() == DialogResult.Cancel) { return; }
                // Only columns listed in the dialog change: checked entries become hidden and
                // unchecked ones visible, then visibility is saved at once rather than waiting for
                // the Save item.
                for (int i = 0; i < frm_hide.clst_columns.Items.Count; i++)
                {
                    string columnName = frm_hide.clst_columns.Items[i].ToString();
                    _dgv_Using.Columns[columnName].Visible = !frm_hide.clst_columns.CheckedItems.Contains(columnName);
                }
                if (SaveSetting("dgv列可见性", _dgv_Using, strTag) == false)
                { MessageBox.Show("设置不成功！"); }
            }
            else if (e.ClickedItem == MenuItem_统计)//单击统计
            {
                Frm_统计 frm = new Frm_统计();
                frm.dgv_Main = _dgv_Using;
                frm.ShowDialog();
            }
            else if (e.ClickedItem == MenuItem_Save)//保存设置
            {
                _is_刚刚点击了取消dgv布局按钮 = false;
                // The sort save's result is not checked, so the message depends only on the width
                // and display-order saves. Visibility is not saved here; the hide-column branch
                // stores it.
                bool bWidth = SaveSetting("计算地址_dgv保存用户宽度", _dgv_Using, strTag);
                bool brtn = SaveSetting("用户选择的列宽度", _dgv_Using, strTag);
                SaveSetting("ColSortDisPlayIndex", _dgv_Using, strTag);//进行排序状态的保存
                if (bWidth == true && brtn == true)
                { MessageBox.Show("保存成功！"); }
                else
                { MessageBox.Show("设置不成功！"); }
            }
            else if (e.ClickedItem == MenuItem_Cancel)//取消设置
            {
                bool bl = MessageBox.Show("此操作不可恢复，确保要删除该表格的布局设置吗？", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK;
                if (bl == true)
                {
                    // The flag is set before the delete call, so it stays set even when the delete
                    // fails.
                    _is_刚刚点击了取消dgv布局按钮 = true;
                    bl = deleteSettingByGroupName(_dgv_Using, strTag);
                    if (bl == false)
                    { MessageBox.Show("设置不成功！"); return;}
                    MessageBox.Show("已删除该表格的布局设置！");
                }
            }
        }
        /// <summary>
        /// 实现对打印窗体缩放功能。
        /// </summary>
        private void MyPrintPreviewDialog_MouseWheel(object sender, MouseEventArgs e)
        {
            // Each wheel notch up adds 0.25 to the zoom. Downward it subtracts 0.25 only while the
            // zoom is above 0.25, so 0.5 goes to 0.25 and then stays there.
            if (e.Delta > 0)
            {
                ((PrintPreviewDialog)sender).PrintPreviewControl.Zoom = ((PrintPreviewDialog)sender).PrintPreviewControl.Zoom + 0.25;
            }
            else
            {
                if (((PrintPreviewDialog)sender).PrintPreviewControl.Zoom > 0.25)
                {
                    ((PrintPreviewDialog)sender).PrintPreviewControl.Zoom = ((PrintPreviewDialog)sender).PrintPreviewControl.Zoom - 0.25;
                }
            }
        }
        /// <summary>
        /// 建立打印的基本设置
        /// </summary>
        /// <returns>返回真表示设置成功</returns>
        private bool SetupThePrinting()
        {
            // This dialog is never shown; it only supplies its PrinterSettings and their default
            // page settings to the document.
            PrintDialog MyPrintDialog = new PrintDialog();
            MyPrintDialog.AllowCurrentPage = false;
            MyPrintDialog.AllowPrintToFile = false;
            MyPrintDialog.AllowSelection = false;
            MyPrintDialog.AllowSomePages = false;
            MyPrintDialog.PrintToFile = false;
            MyPrintDialog.ShowHelp = false;
            MyPrintDialog.ShowNetwork = false;

            MyPrintDocument.DocumentName = "表格打印";

            MyPrintDocument.PrinterSettings = MyPrintDialog.PrinterSettings;
            MyPrintDocument.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
            // PrintDocument margins are in hundredths of an inch, so each side gets 0.4 inch.
            MyPrintDocument.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);

            if (_TheTitleText.Trim() == "")
            {
                _TheTitleText = this.FindForm().Text;
            }

            try
            {
                // The title font takes the grid's font family and style at the title size, 14 by
                // default. The table size goes to the printer separately.
                Font MyFont = new Font(_dgv_Using.Font.FontFamily, _int_标题字号, _dgv_Using.Font.Style);
                MyDataGridViewPrinter = new DataGridViewPrinter(_dgv_Using, MyPrintDocument, true, true, _TheTitleText, _TheHeaderText,_TheEndText, MyFont, Color.Black, true,_is自动调整整列宽,_int_表格字号);
            }
            catch (Exception ex)
            {
                // Any exception from building the font or the printer, for example with no grid
                // set, is shown and reported as false.
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取DataGridView的DisplayIndex属性值相等的列
        /// </summary>
        /// <param name="index"></param>
        /// <param name="dgv"></param>
        /// <returns></returns>
        private DataGridViewColumn getDataGridViewColumnByDisplayIndex(int index, DataGridView dgv)
        {
            // Returns a clone of the first column whose DisplayIndex equals index, or null when
            // none does. The clone is a new column object, not one that belongs to the grid.
            DataGridViewColumn dgvc = null;
            for (System.Collections.IEnumerator myEnumerator = dgv.Columns.GetEnumerator(); myEnumerator.MoveNext();)
            {
                DataGridViewColumn col = (DataGridViewColumn)myEnumerator.Current;
                if (col.DisplayIndex == index)
                {
                    dgvc = (DataGridViewColumn)col.Clone();
                    break;
                }
            }
            return dgvc;
        }
        /// <summary>
        ///  开始打印的方法。
        /// </summary>
        private void MyPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            bool bMorePagesToPrint = false;
            // DrawDataGridView draws one page and returns whether more remain. HasMorePages starts
            // false for every page, so printing stops on the first false.
            bMorePagesToPrint = MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
            if (bMorePagesToPrint == true)
            {
                e.HasMorePages = true;
            }
        }

        /// <summary>
        /// 将DataGridView数据导出到Excel。
        /// </summary>
        /// <returns></returns>
        private bool toExcel()
        {
            string strFileName = dialog_SaveExcel.FileName;
            // The export uses the grid, the chosen path and ExcelCaption; the result of
            // writeExcelFile becomes the success or failure message.
            return dgvToExcel.writeExcelFile(_dgv_Using, strFileName, _Caption, "");
            
        }
        //用于关联HandleCreated以达到窗体显示后，工具条才显示出来
        private void HandleCreated_Event(object sender, EventArgs e)
        {
            // Runs on handle creation and from Read_RegSetting; with no form yet, ReadSetting
            // returns early because of its own try block.
            string tag = GetTag();
              ReadSetting(_dgv_Using, tag);
        }
        /// <summary>
        /// 保存设置-首先得到需要保存的列信息，然后使用CommonX类进行注册表保存。
        /// </summary>
        /// <param name="functionName">主题名</param>
        /// <param name="dgv_Using">所使用的表格</param>
        /// <returns>返回保存是否成功</returns>
        private bool SaveSetting(string functionName, DataGridView dgv_Using,string strTag)
        {
            // The group name is identical for all four kinds, so functionName picks a value set
            // inside it. A name matching none of the branches writes nothing and returns true.
            if (dgv_Using == null) { return false; }
            string strSpName = this.FindForm().GetType().FullName + "." + dgv_Using.Name + strTag;
            string[] columnsNames = new string[dgv_Using.Columns.Count];
            if (functionName == "dgv列可见性")//保存各列是否可见
            {
                for (int i = 0; i < dgv_Using.Columns.Count; i++)//得到所有列名
                {
                    columnsNames[i] = dgv_Using.Columns[i].Name;
                    // Stores 1 for visible and 0 for hidden, and stops at the first failed write.
                    // Values already written stay stored.
                    if (CommonX.SaveReg(strSpName, functionName, columnsNames[i], ((dgv_Using.Columns[i].Visible == true) ? 1 : 0)) == false) return false;
                }
            }
            else if (functionName == "计算地址_dgv保存用户宽度")//保存行标题宽度及各列宽度
            {
                // The row header width is kept under the value name "Visible" in the width group;
                // ReadSetting reads it from there.
                if (CommonX.SaveReg(strSpName, functionName, "Visible", dgv_Using.RowHeadersWidth) == false) return false;
                for (int i = 0; i < dgv_Using.Columns.Count; i++)//得到所有列名
                {
                    columnsNames[i] = dgv_Using.Columns[i].Name;
                    if (CommonX.SaveReg(strSpName, functionName, columnsNames[i], dgv_Using.Columns[columnsNames[i]].Width) == false) return false;
                }
            }
            else if (functionName == "用户选择的列宽度")//保存各列的显示顺序
            {
                for (int i = 0; i < dgv_Using.Columns.Count; i++)//得到所有列名
                {
                    columnsNames[i] = dgv_Using.Columns[i].Name;
                    // This group stores each column's DisplayIndex, not a width; ReadSetting uses
                    // it to rebuild the column order.
                    if (CommonX.SaveReg(strSpName, functionName, columnsNames[i], dgv_Using.Columns[columnsNames[i]].DisplayIndex) == false) return false;
                }
            }
            else if (functionName == "ColSortDisPlayIndex")//保存排序状态
            {
                for (int i = 0; i < dgv_Using.Columns.Count; i++)//得到所有列名
                {
                    columnsNames[i] = dgv_Using.Columns[i].Name;
                    int disPlayValue = 0;
                    // Every column gets a value, so saving always replaces any earlier sort
                    // column: 1 or -1 for the sorted column and 0 for the rest.
                    if (dgv_Using.SortedColumn != null && dgv_Using.SortedColumn.Equals(dgv_Using.Columns[i]))
                    {
                        if (dgv_Using.SortOrder == SortOrder.Ascending)
                        {
                            disPlayValue = 1;
                        }
                        else
                        {
                            disPlayValue = -1;
                        }
                    }
                    if (CommonX.SaveReg(strSpName, functionName, columnsNames[i], disPlayValue) == false) return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 读取设置-首先得到需要读取的列信息，然后使用CommonX类进行注册表读取赋值。
        /// </summary>
        /// <param name="dgv_Using">所使用的表格</param>
        private void ReadSetting(DataGridView dgv_Using,string strTag)
        {
            if (dgv_Using == null) { return; }
            string strSpName = "";
            string[] columnsNames;
            string[] displayColumns;
            try
            {
                strSpName = this.FindForm().GetType().FullName + "." + dgv_Using.Name + strTag;
            }
            catch (Exception ex)
            {//此处容易报错
                return;
            }
            columnsNames = new string[dgv_Using.Columns.Count];
            // A saved width of 0 counts as "not saved", so the row header width is left alone.
            int rowHeadersWidth = CommonX.LoadReg(strSpName, "计算地址_dgv保存用户宽度", "Visible", 0);//读取行标题宽度
            if (rowHeadersWidth != 0)
            {
                dgv_Using.RowHeadersWidth = rowHeadersWidth;
                is_保存 = true;//用户设置过了，应该优先系统默认
            }
            displayColumns = new string[dgv_Using.Columns.Count];
            for (int i = 0; i < dgv_Using.Columns.Count; i++)//得到所有列名
            {
                columnsNames[i] = dgv_Using.Columns[i].Name;
                // Missing values read as -1 and leave the column as it is; for visibility, 1 shows
                // the column and any other saved value hides it.
                int isVisible = CommonX.LoadReg(strSpName, "dgv列可见性", columnsNames[i], -1);
                if (isVisible != -1)//为1表示可见
                { dgv_Using.Columns[columnsNames[i]].Visible = (isVisible == 1); }
                int useWidth = CommonX.LoadReg(strSpName, "计算地址_dgv保存用户宽度", columnsNames[i], -1);//得到控制列字段宽度
                if (useWidth != -1)
                { dgv_Using.Columns[columnsNames[i]].Width = useWidth; }
                int displayIndex = CommonX.LoadReg(strSpName, "用户选择的列宽度", columnsNames[i], -1);//得到控制第i列显示先后顺序
                // Slots are filled by saved index. Columns A, B and C saved as 2, 0 and 1 give
                // slots [B, C, A], and a later column with the same index overwrites the slot.
                if (displayIndex != -1 && displayIndex < dgv_Using.Columns.Count)
                { displayColumns[displayIndex] = columnsNames[i]; }
            }
            try
            {
                // Assigning in ascending slot order puts each column in place after the ones
                // before it, since changing one DisplayIndex shifts the others. Any exception ends
                // the reordering early and is ignored.
                for (int i = 0; i < dgv_Using.Columns.Count; i++)
                {
                    string coValue = displayColumns[i];
                    if (coValue.Length > 0)
                    {
                        dgv_Using.Columns[coValue].DisplayIndex = i;
                    }
                }
            }
            catch { }
        }


        /// <summary>
        /// 分页设置开始打印的方法。
        /// </summary>
        private void MyPrintDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // BeginPrint fires at the start of each run, such as the preview render and a print
            // started from the preview, so page numbering restarts each time.
            MyDataGridViewPrinter.Initialize_PageNumber();
        }

        /// <summary>
        /// 删除注册表关于某主题的所有记录
        /// </summary>
        /// <param name="dgv_Using">表格</param>
        /// <param name="strTag">标签信息</param>
        /// <returns>真为删除成功</returns>
        private bool deleteSettingByGroupName(DataGridView dgv_Using,string strTag)
        {
            if (dgv_Using == null) { return false; }
            // Deletes the whole node for this form, grid and tag, which covers visibility, widths,
            // order and sort saved by SaveSetting.
            string strSpName = this.FindForm().GetType().FullName + "." + dgv_Using.Name + strTag;
            return CommonX.deleteRegBy节点名称(strSpName);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // MenuMain was created with components as its container, so it is disposed
                    // here along with it.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region 此方法与初始化有关，分离到此方法中，不需要浏览
        /// <summary>
        /// Creates the menu with items in the order save, cancel, hide columns, statistics,
        /// separator, export, print and print setup. It also routes all item clicks to
        /// MenuMain_ItemClicked, the button click to dgvToolButton_Click and both print events to
        /// their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MenuMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_HideCol = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_统计 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_ToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_PrintSet = new System.Windows.Forms.ToolStripMenuItem();
            this.dialog_SaveExcel = new System.Windows.Forms.SaveFileDialog();
            this.MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.MenuItem_Cancel = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuMain
            // 
            this.MenuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_Save,
            this.MenuItem_Cancel,
            this.MenuItem_HideCol,
            this.MenuItem_统计,
            this.toolStripSeparator1,
            this.MenuItem_ToExcel,
            this.MenuItem_Print,
            this.MenuItem_PrintSet});
            this.MenuMain.Name = "contextMenuStrip1";
            this.MenuMain.Size = new System.Drawing.Size(167, 164);
            this.MenuMain.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.MenuMain_ItemClicked);
            // 
            // MenuItem_Save
            // 
            this.MenuItem_Save.Name = "MenuItem_Save";
            this.MenuItem_Save.Size = new System.Drawing.Size(166, 22);
            this.MenuItem_Save.Text = "保存当前表格布局状态";
            // 
            // MenuItem_HideCol
            // 
            this.MenuItem_HideCol.Name = "MenuItem_HideCol";
            this.MenuItem_HideCol.Size = new System.Drawing.Size(166, 22);
            this.MenuItem_HideCol.Text = "隐藏不需要的列";
            // 
            // MenuItem_统计
            // 
            this.MenuItem_统计.Name = "MenuItem_统计";
            this.MenuItem_统计.Size = new System.Drawing.Size(166, 22);
            this.MenuItem_统计.Text = "字段统计";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(163, 6);
            // 
            // MenuItem_ToExcel
            // 
            this.MenuItem_ToExcel.Name = "MenuItem_ToExcel";
            this.MenuItem_ToExcel.Size = new System.Drawing.Size(166, 22);
            this.MenuItem_ToExcel.Text = "导出Excel...";
            // 
            // MenuItem_Print
            // 
            this.MenuItem_Print.Name = "MenuItem_Print";
            this.MenuItem_Print.Size = new System.Drawing.Size(166, 22);
            this.MenuItem_Print.Text = "打印表格...";
            // 
            // MenuItem_PrintSet
            // 
            this.MenuItem_PrintSet.Name = "MenuItem_PrintSet";
            this.MenuItem_PrintSet.Size = new System.Drawing.Size(166, 22);
            this.MenuItem_PrintSet.Text = "打印设置...";
            // 
            // dialog_SaveExcel
            // 
            this.dialog_SaveExcel.DefaultExt = "xls";
            this.dialog_SaveExcel.Filter = "Excel文件(*.xls)|*.xls";
            this.dialog_SaveExcel.Title = "导出Excel";
            // 
            // MyPrintDocument
            // 
            this.MyPrintDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.MyPrintDocument_BeginPrint);
            this.MyPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MyPrintDocument_PrintPage);
            // 
            // MenuItem_Cancel
            // 
            this.MenuItem_Cancel.Name = "MenuItem_Cancel";
            this.MenuItem_Cancel.Size = new System.Drawing.Size(166, 22);
            this.MenuItem_Cancel.Text = "取消当前表格布局状态";
            // 
            // dgvToolButton
            // 
            this.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Text = "表格工具";
            this.Click += new System.EventHandler(this.dgvToolButton_Click);
            this.MenuMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion




        #endregion
    
        // For Stock.Frm_工艺管理: hides the menu entry with the given text.
        public void HideButton(string text)
        {
            // Matching is by exact text, and every matching item is hidden. Hidden items stay in
            // MenuMain.Items, so setting Visible again brings them back.
            foreach (ToolStripItem item in MenuMain.Items)
                if (item.Text == text) item.Visible = false;
        }
	
        // Set by the designers of the bill lists (Stock.Frm_OutLib); nothing reads them back.
        public string ColumnFileName { get; set; }
        public string ColumnFilePath { get; set; }
        public bool IsCheckLay { get; set; }
        // The grid layout name Stock.Frm_OutLib_Edit gives this grid (suffixed per hidden column group).
        public string _表格名称 { get; set; }
	}
}
