/*
 * Lets the user pick an Excel workbook and one of its sheets, reads that sheet through OLE DB into
 * a DataTable, and shows purchase-receipt goods in a grid that is built in code. The Load handler
 * builds the tab panel and the grid with fixed columns, and each column's DataPropertyName has to
 * match a header name in the sheet. Clicking the path box opens a file dialog and fills the sheet
 * combo. A change of selected sheet runs LoadExcel, which stores the sheet in dataTable. Cell
 * value changes in the grid call GetTotal, and the link label writes out the import template and
 * opens it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace Stock
{
    public partial class Frm_LoadExcel_采购入库商品导入 : Frame.FrmBaseFrame
	{
        /// <summary>
        /// InitializeComponent must run first, because the Load handler below uses the tab control,
        /// tab item, text boxes and column objects that it sets up.
        /// </summary>
        public Frm_LoadExcel_采购入库商品导入()
		{
			InitializeComponent();
        }

        /// <summary>
        /// Builds the tab panel and the goods grid at load time rather than in the designer. The
        /// panel is tied to TabItem_Excel选择 in both directions: the panel's TabItem and the item's
        /// AttachedControl. The grid is added to the panel only as the last step, after all columns
        /// are configured.
        /// </summary>
        private void Frm_LoadExcel初始物料导入_Load(object sender, EventArgs e)
        {
            // Both objects are created here, so anything that uses Panel_初始库存 or GridView_初始库存
            // must run after this handler.
            Panel_初始库存 = new DevComponents.DotNetBar.TabControlPanel();
            GridView_初始库存 = new DataGridView();
            // Three separate style objects give the code column and the two right-aligned numeric
            // columns their own overrides on top of the grid-wide DefaultCellStyle.
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();

            TextBox_文件路径.ReadOnly = true;
            TextBox_文件路径.LineColor = Color.Gray;

            TabControl_Excel选择.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            TabControl_Excel选择.SelectedTabIndex = 0;
            // The inner bold font is only a template; the outer constructor replaces its style, so
            // the selected tab ends up in 9-point 宋体, bold and italic.
            TabControl_Excel选择.SelectedTabFont = new Font(new Font("宋体", 9F, FontStyle.Bold), FontStyle.Bold | FontStyle.Italic);
            TabControl_Excel选择.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            TabControl_Excel选择.Tabs.Add(TabItem_Excel选择);
            TabControl_Excel选择.FixedTabSize = new System.Drawing.Size(120, 25);
            TabControl_Excel选择.CanReorderTabs = true;

            Panel_初始库存.Dock = DockStyle.Fill;
            Panel_初始库存.Padding = new System.Windows.Forms.Padding(4);
            Panel_初始库存.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            Panel_初始库存.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right;
            // The panel needs its TabItem and the item needs AttachedControl (set below) so that
            // selecting the tab shows this panel.
            Panel_初始库存.TabItem = TabItem_Excel选择;
            TabControl_Excel选择.Controls.Add(this.Panel_初始库存);

            // 
            // TabItem_初始库存
            // 
            TabItem_Excel选择.AttachedControl = this.Panel_初始库存;
            TabItem_Excel选择.Name = "TabItem_初始库存";
            TabItem_Excel选择.Text = "Excel科目信息";
            // 
            // GridView_初始库存
            // 
            this.GridView_初始库存.AllowUserToAddRows = false;
            this.GridView_初始库存.AllowUserToDeleteRows = false;
            // With auto-generation off, only the columns added below appear, whatever extra
            // columns the loaded sheet has.
            this.GridView_初始库存.AutoGenerateColumns = false;
            this.GridView_初始库存.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.GridView_初始库存.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            this.GridView_初始库存.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("宋体", 9F);
            this.GridView_初始库存.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.GridView_初始库存.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.GridView_初始库存.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.GridView_初始库存.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The order of this array is the left-to-right display order of the columns.
            this.GridView_初始库存.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_选择,
            this.Column_料品编码,
            this.Column_料品名称,
            this.Column_仓库名称,
            this.Column_批号,
            this.Column_序号,
            this.Column_数量,
            this.Column_采购单价,
            this.Column_单位,
            this.Column_采购金额,
            this.Column_生产日期,
            this.Column_有效日期,
            this.Column_备注,
            this.Column_导入状态});
            this.GridView_初始库存.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.GridView_初始库存.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            this.GridView_初始库存.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 9F);
            this.GridView_初始库存.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            // This format applies to every cell that has no override of its own. A numeric value
            // such as 12.5 shows as 12.500000, while text values are shown unchanged.
            this.GridView_初始库存.DefaultCellStyle.Format = "N6";
            this.GridView_初始库存.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.GridView_初始库存.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.GridView_初始库存.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView_初始库存.Dock = System.Windows.Forms.DockStyle.Fill;
            // Lookups by control name must use this string, not the field name GridView_初始库存.
            this.GridView_初始库存.Name = "GridView_万能导入模板_科目_初始化";
            this.GridView_初始库存.ReadOnly = true;
            this.GridView_初始库存.RowHeadersWidth = 35;
            this.GridView_初始库存.RowTemplate.Height = 23;
            this.GridView_初始库存.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView_初始库存.StandardTab = true;

            TextBox_Excel文件.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            TextBox_Excel文件.ForeColor = System.Drawing.Color.Gray;
            TextBox_Excel文件.Font = new System.Drawing.Font("微软雅黑", 9.5f);

            // 
            // Column_选择
            // 
            this.Column_选择.DataPropertyName = "选择";
            this.Column_选择.HeaderText = "选择";
            this.Column_选择.Name = "Column_选择";
            this.Column_选择.ReadOnly = false;
            this.Column_选择.Visible = true;
            this.Column_选择.Width = 50;
            // 
            // Column_料品编码
            // 
            this.Column_料品编码.DataPropertyName = "料品编码";
            // This overrides the grid-wide N6 for the code column only. A numeric code of 1001
            // shows as 1,001 with the current culture's group separator, not 1001.000000.
            dataGridViewCellStyle1.Format = "N0";
            this.Column_料品编码.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column_料品编码.HeaderText = "商品编码";
            this.Column_料品编码.Name = "Column_料品编码";
            this.Column_料品编码.ReadOnly = true;
            this.Column_料品编码.Width = 120;
            // 
            // Column_料品名称
            // 
            this.Column_料品名称.DataPropertyName = "料品名称";
            this.Column_料品名称.HeaderText = "商品名称";
            this.Column_料品名称.Name = "Column_料品名称";
            this.Column_料品名称.ReadOnly = true;
            this.Column_料品名称.Width = 150;
            // 
            // Column_仓库名称
            // 
            this.Column_仓库名称.DataPropertyName = "仓库名称";
            this.Column_仓库名称.HeaderText = "仓库名称";
            this.Column_仓库名称.Name = "Column_仓库名称";
            this.Column_仓库名称.ReadOnly = true;
            this.Column_仓库名称.Width = 90;
            // 
            // Column_批号
            // 
            this.Column_批号.DataPropertyName = "批号";
            this.Column_批号.HeaderText = "批号";
            this.Column_批号.Name = "Column_批号";
            this.Column_批号.Width = 120;
            // 
            // Column_序号
            // 
            this.Column_序号.DataPropertyName = "序号";
            this.Column_序号.HeaderText = "序列号";
            this.Column_序号.Name = "Column_序号";
            this.Column_序号.Width = 120;
            // 
            // Column_数量
            // 
            this.Column_数量.DataPropertyName = "期初数量";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_数量.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column_数量.HeaderText = "数量";
            this.Column_数量.Name = "Column_数量";
            this.Column_数量.ReadOnly = true;
            this.Column_数量.Width = 70;
            // 
            // Column_采购单价
            // 
            this.Column_采购单价.DataPropertyName = "采购单价";
            this.Column_采购单价.HeaderText = "单价";
            this.Column_采购单价.Name = "Column_采购单价";
            // 
            // Column_单位
            // 
            this.Column_单位.DataPropertyName = "单位";
            this.Column_单位.HeaderText = "单位";
            this.Column_单位.Name = "Column_单位";
            this.Column_单位.ReadOnly = true;
            this.Column_单位.Width = 60;
            // 
            // Column_采购金额
            // 
            this.Column_采购金额.DataPropertyName = "采购金额";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_采购金额.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column_采购金额.HeaderText = "金额";
            this.Column_采购金额.Name = "Column_采购金额";
            this.Column_采购金额.ReadOnly = true;
            this.Column_采购金额.Width = 80;
            // 
            // Column_生产日期
            // 
            this.Column_生产日期.DataPropertyName = "生产日期";
            this.Column_生产日期.HeaderText = "生产日期";
            this.Column_生产日期.Name = "Column_生产日期";
            this.Column_生产日期.ReadOnly = true;
            this.Column_生产日期.Width = 80;
            // 
            // Column_有效日期
            // 
            this.Column_有效日期.DataPropertyName = "有效日期";
            this.Column_有效日期.HeaderText = "有效日期";
            this.Column_有效日期.Name = "Column_有效日期";
            this.Column_有效日期.ReadOnly = true;
            this.Column_有效日期.Width = 80;
            // 
            // Column_备注
            // 
            this.Column_备注.DataPropertyName = "备注";
            this.Column_备注.HeaderText = "备注";
            this.Column_备注.Name = "Column_备注";
            this.Column_备注.ReadOnly = true;
            this.Column_备注.Width = 150;
            // 
            // Column_导入状态
            // 
            this.Column_导入状态.DataPropertyName = "导入状态";
            this.Column_导入状态.HeaderText = "状态";
            this.Column_导入状态.Name = "Column_导入状态";
            this.Column_导入状态.ReadOnly = true;
            this.Column_导入状态.Width = 80;

            // 
            // Panel_初始库存
            // 
            this.Panel_初始库存.Controls.Add(this.GridView_初始库存);
        }

        private void TextBox_文件路径_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = "c:\\";//注意这里写路径时要用c:\\而不是c:\
            // The *.xls* pattern matches both .xls and newer extensions such as .xlsx and .xlsm;
            // LoadExcel later picks the driver from the extension.
            openFileDialog.Filter = "Excel files (*.xls*)|*.xls*";
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = openFileDialog.FileName;
                if (fileName != null)
                {
                    TextBox_Excel文件.Text = fileName;
                    // Binding the sheet names selects the first entry, and that selection change
                    // is how the sheet-change handler below gets to load a sheet.
                    ComboBox_Sheet.DataSource = Frame.CommFun.GetExcelSheetNames(fileName);
                }
            }
        }

        private void ComboBox_Sheet_SelectedValueChanged(object sender, EventArgs e)
        {
            LoadExcel();
        }

        private void LoadExcel()
        {
            // The path is checked again here because the sheet combo can change after the file has
            // been moved or deleted.
            if (File.Exists(TextBox_Excel文件.Text))
            {
                // Only an exact .xls extension, in any letter case, uses the Jet 4.0 provider with
                // Excel 8.0. Every other extension uses ACE 12.0 with Excel 12.0 Xml. HDR=YES
                // makes the first sheet row the column names, which the grid's DataPropertyName
                // values depend on.
                var connStr = string.Equals(Path.GetExtension(TextBox_Excel文件.Text), ".xls", StringComparison.OrdinalIgnoreCase)
                    ? string.Format("provider=Microsoft.Jet.OLEDB.4.0;Data Source='{0}';Extended Properties='Excel 8.0;HDR=YES'", TextBox_Excel文件.Text)
                    : string.Format("provider=Microsoft.ACE.OLEDB.12.0;Data Source='{0}';Extended Properties='Excel 12.0 Xml;HDR=YES'", TextBox_Excel文件.Text);

                var connection = new System.Data.OleDb.OleDbConnection(connStr);

                System.Data.OleDb.OleDbCommand SelectCommand = null;
                SelectCommand = new System.Data.OleDb.OleDbCommand();
                SelectCommand.Connection = connection;
                // Sheet names go inside square brackets, so any closing bracket in the name is
                // doubled to keep the identifier from ending early.
                SelectCommand.CommandText = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase("select * from [" + this.ComboBox_Sheet.SelectedValue.ToString().Replace("]", "]]") + "]");

                var Adapter = new System.Data.OleDb.OleDbDataAdapter();
                Adapter.SelectCommand = SelectCommand;
                var data_Excel = new System.Data.DataSet();
                // Fill opens the connection itself when it is closed and puts the sheet's rows
                // into the first table of the DataSet.
                Adapter.Fill(data_Excel);

                // A single select statement yields one result table, so index 0 is the whole
                // chosen sheet.
                dataTable = data_Excel.Tables[0];
            }
            else
            {
                // The message shows the trimmed path, and the method returns without touching
                // dataTable, so the previous sheet's data stays as it was.
                MessageBox.Show(TextBox_Excel文件.Text.Trim() + "文件不存在!");
                return;
            }
        }

        /// <summary>
        /// The subscription attaches to whichever grid instance the field holds at the moment. It
        /// must therefore run after the Load handler that creates GridView_初始库存, or later edits
        /// will not reach GetTotal.
        /// </summary>
        private void FrmBase_Frame_导入_采购入库商品_FromLoad(object sender, EventArgs e)
        {
            this.GridView_初始库存.CellValueChanged += new DataGridViewCellEventHandler(GridView_初始库存_CellChanged);
        }

        void GridView_初始库存_CellChanged(object sender, DataGridViewCellEventArgs e)
        {
            GetTotal();
        }

        /// <summary>
        /// Sums the quantity cell of every grid row into a decimal accumulator.
        /// </summary>
        void GetTotal()
        {
            decimal num1 = 0;
            foreach (DataGridViewRow Dgvr in GridView_初始库存.Rows)
            {
                // The cell is looked up by the column's Name, Column_数量, not by its header text or
                // by 期初数量. For example, rows holding 2 and 3.5 give 5.5.
                num1 += Frame.CommFun.ConvertEx.ToDecimal(Dgvr.Cells[this.Column_数量.Name].Value);
            }
        }

        private void LinkLabel_模板下载_Click(object sender, EventArgs e)
        {
            // The relative file name resolves against the process's current working directory, and
            // the open call below uses the same relative name, so both steps point to the same
            // file.
            Stock.Properties.Resources.采购入库商品导入模板.Save("采购入库商品导入模板.xlsx");
            Frame.CommFun.OpenWindowFile("采购入库商品导入模板.xlsx");
        }
    }
}
