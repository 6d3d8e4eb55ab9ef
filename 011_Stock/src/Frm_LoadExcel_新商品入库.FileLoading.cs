/*
 * Imports rows from one sheet of a chosen .xls workbook into the table that
 * CommBLL.GetTableName("商品信息H") resolves to, and sets up a DataGridView for showing goods records.
 * btnFileChoice_Click stores the chosen path and fills the sheet combo box. btnLoading_Click then
 * reads the chosen sheet into the dataTable field and builds one INSERT per qualifying row. It
 * passes all the statements to BLLCommon.ExecuteSqlTran in a single call. DataLoad_Main reads
 * dataTable only to decide whether to strip some grid columns, so it depends on a load having run
 * first.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using System.Collections.Generic;
using DevComponents.DotNetBar.Controls;
using Finance;
using RightManage;
using System.Reflection;
using System.IO;

namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : FrmBaseFrame
    {
        /// <summary>
        /// Holds the sheet from the most recent btnLoading_Click. It stays null until a load gets
        /// as far as the Excel query, and DataLoad_Main reads it afterwards.
        /// </summary>
        private DataTable dataTable;
        
        /// <summary>
        /// Changing tabs does nothing here.
        /// </summary>
        void tabStrip1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
        }

        private void btnFileChoice_Click(object sender, EventArgs e)
        {
            // The dialog only offers .xls files. RestoreDirectory puts the working directory back
            // after the dialog closes, so InitialDirectory applies on each open.
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = "d:\\";
            fileDialog.Filter = @"完美EXCEL(*.xls)|*.xls";
            fileDialog.FilterIndex = 1;
            fileDialog.RestoreDirectory = true;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string filePath = fileDialog.FileName;
                this.txtFilePath.Text = filePath;
                // The sheet names fill the combo box. btnLoading_Click puts the selected text, not
                // the index, into the query, so the text must exactly match a sheet name.
                cboTableName.DataSource = CommFun.GetExcelSheetNames(filePath);
            }
        }

        private void btnFileDel_Click(object sender, EventArgs e)
        {
            // Only the path box is cleared and the sheet list stays. A later load with an empty
            // path therefore reaches the "file does not exist" message, because File.Exists("") is
            // false.
            this.txtFilePath.Text = "";
        }

        private void btnLoading_Click(object sender, EventArgs e)
        {
            try
            {
                #region 判断条件
                // A sheet must be chosen first; SelectedIndex is -1 when nothing is selected.
                if (cboTableName.SelectedIndex < 0)
                {
                    MessageBox.Show("请选择Sheet名称");
                    return;
                }
                String filePath = this.txtFilePath.Text.Trim();
                // Everything below runs only for a path that exists on disk. Any other path goes
                // to the message in the else branch.
                if (File.Exists(filePath))
                {
                    // CommBLL turns display names such as "商品名称" into the real column and table
                    // names used in the SQL below.
                    CommBLL comm = new CommBLL();
                    if (filePath.Length <= 0)
                    {
                        MessageBox.Show("请选择文件！");
                    }
                    #endregion

                    // The sheet name is wrapped as [name$] in a select-all query, so every column
                    // of the sheet is read. For example, sheet "Sheet1" gives select * from
                    // [Sheet1$].
                    this.dataTable = 
                    CommFun.GetExcelDataTable(filePath, "select * from [" + this.cboTableName.Text + "$]");

                    // Collects one INSERT per accepted row. Nothing is written until all rows are
                    // checked, so a blank required cell in any row stops the import before any
                    // statement runs.
                    ArrayList UpdateSQL = new ArrayList();

                    foreach (DataRow dr in this.dataTable.Rows)
                    {
                        // Cells are looked up by the mapped column name, so the sheet headers must
                        // match what GetTableCoulmnName returns. The code is upper-cased and
                        // trimmed before the test, so " abc " compares as "ABC".
                        String shop =  dr[comm.GetTableCoulmnName("商品代码")].ToString().ToUpper().Trim();
                        // Rows whose code is empty or equals one of these fixed values produce no
                        // INSERT and are not checked for blank fields. The code itself is not
                        // among the inserted columns.
                        if (
                            shop != "LLL"
                            && shop != "FFF"
                            && shop != "ZZZ"
                            && shop != "ABC"
                            && shop != "JJJ"
                            && shop != "YYY"
                            && shop != "XXX"
                            && shop != "XXXXXX"
                            && shop != ""
                            )
                        {
                            // The two strings grow in step: each field appends "name," to one and
                            // "'value'," to the other. The trailing commas are cut off when the
                            // statement is built.
                            String columnsName = "";
                            String valuesName = "";

                            // Each required field uses the same pattern. If the cell text is
                            // empty, a message names the field and the whole handler returns,
                            // discarding statements already built for earlier rows. Otherwise the
                            // value is quoted with single quotes doubled, so O'Neil becomes
                            // 'O''Neil'.
                            if (dr[comm.GetTableCoulmnName("商品名称")].ToString() == "" || dr[comm.GetTableCoulmnName("商品名称")].ToString().Trim() == null)
                            {
                                MessageBox.Show("Excel商品名称为空！");
                                return;
                            }
                            else
                            {
                                columnsName = columnsName + comm.GetTableCoulmnName("商品名称") + ",";
                                valuesName = valuesName + "'" + dr[comm.GetTableCoulmnName("商品名称")].ToString().Replace("'", "''") + "',";
                            }

                            // Numbers are also sent as quoted text, so a cost of 12.5 becomes
                            // '12.5' in VALUES.
                            if (dr[comm.GetTableCoulmnName("成本(含运费)")].ToString() == "" || dr[comm.GetTableCoulmnName("成本(含运费)")].ToString().Trim() == null)
                            {
                                MessageBox.Show("Excel成本(含运费)为空！");
                                return;
                            }
                            else
                            {
                                columnsName = columnsName + comm.GetTableCoulmnName("成本(含运费)") + ",";
                                valuesName = valuesName + "'" + dr[comm.GetTableCoulmnName("成本(含运费)")].ToString().Replace("'", "''") + "',";
                            }

                            // Same blank-check-then-append step as above; the column order here
                            // fixes the order in both lists.
                            if (dr[comm.GetTableCoulmnName("加价率")].ToString() == "" || dr[comm.GetTableCoulmnName("加价率")].ToString().Trim() == null)
                            {
                                MessageBox.Show("Excel加价率为空！");
                                return;
                            }
                            else
                            {
                                columnsName = columnsName + comm.GetTableCoulmnName("加价率") + ",";
                                valuesName = valuesName + "'" + dr[comm.GetTableCoulmnName("加价率")].ToString().Replace("'", "''") + "',";
                            }

                            if (dr[comm.GetTableCoulmnName("建议售价")].ToString() == "" || dr[comm.GetTableCoulmnName("建议售价")].ToString().Trim() == null)
                            {
                                MessageBox.Show("Excel建议售价为空！");
                                return;
                            }
                            else
                            {
                                columnsName = columnsName + comm.GetTableCoulmnName("建议售价") + ",";
                                valuesName = valuesName + "'" + dr[comm.GetTableCoulmnName("建议售价")].ToString().Replace("'", "''") + "',";
                            }

                            if (dr[comm.GetTableCoulmnName("类别编号")].ToString() == "" || dr[comm.GetTableCoulmnName("类别编号")].ToString().Trim() == null)
                            {
                                MessageBox.Show("Excel类别编号为空！");
                                return;
                            }
                            else
                            {
                                columnsName = columnsName + comm.GetTableCoulmnName("类别编号") + ",";
                                valuesName = valuesName + "'" + dr[comm.GetTableCoulmnName("类别编号")].ToString().Replace("'", "''") + "',";
                            }

                            if (dr[comm.GetTableCoulmnName("品牌")].ToString() == "" || dr[comm.GetTableCoulmnName("品牌")].ToString().Trim() == null)
                            {
                                MessageBox.Show("Excel品牌为空！");
                                return;
                            }
                            else
                            {
                                columnsName = columnsName + comm.GetTableCoulmnName("品牌") + ",";
                                valuesName = valuesName + "'" + dr[comm.GetTableCoulmnName("品牌")].ToString().Replace("'", "''") + "',";
                            }

                            if (dr[comm.GetTableCoulmnName("尺码")].ToString() == "" || dr[comm.GetTableCoulmnName("尺码")].ToString().Trim() == null)
                            {
                                MessageBox.Show("Excel尺码为空！");
                                return;
                            }
                            else
                            {
                                columnsName = columnsName + comm.GetTableCoulmnName("尺码") + ",";
                                valuesName = valuesName + "'" + dr[comm.GetTableCoulmnName("尺码")].ToString().Replace("'", "''") + "',";
                            }

                            if (dr[comm.GetTableCoulmnName("颜色")].ToString() == "" || dr[comm.GetTableCoulmnName("颜色")].ToString().Trim() == null)
                            {
                                MessageBox.Show("Excel颜色为空！");
                                return;
                            }
                            else
                            {
                                columnsName = columnsName + comm.GetTableCoulmnName("颜色") + ",";
                                valuesName = valuesName + "'" + dr[comm.GetTableCoulmnName("颜色")].ToString().Replace("'", "''") + "',";
                            }

                            if (dr[comm.GetTableCoulmnName("颜色代码")].ToString() == "" || dr[comm.GetTableCoulmnName("颜色代码")].ToString().Trim() == null)
                            {
                                MessageBox.Show("Excel颜色代码为空！");
                                return;
                            }
                            else
                            {
                                columnsName = columnsName + comm.GetTableCoulmnName("颜色代码") + ",";
                                valuesName = valuesName + "'" + dr[comm.GetTableCoulmnName("颜色代码")].ToString().Replace("'", "''") + "',";
                            }

                            if (dr[comm.GetTableCoulmnName("客户款号")].ToString() == "" || dr[comm.GetTableCoulmnName("客户款号")].ToString().Trim() == null)
                            {
                                MessageBox.Show("Excel客户款号为空！");
                                return;
                            }
                            else
                            {
                                columnsName = columnsName + comm.GetTableCoulmnName("客户款号") + ",";
                                valuesName = valuesName + "'" + dr[comm.GetTableCoulmnName("客户款号")].ToString().Replace("'", "''") + "',";
                            }

                            // The barcode goes in like every other field. Nothing in this loop
                            // checks it against existing rows or other rows in the sheet.
                            if (dr[comm.GetTableCoulmnName("条码")].ToString() == "" || dr[comm.GetTableCoulmnName("条码")].ToString().Trim() == null)
                            {
                                MessageBox.Show("Excel条码为空！");
                                return;
                            }
                            else
                            {
                                columnsName = columnsName + comm.GetTableCoulmnName("条码") + ",";
                                valuesName = valuesName + "'" + dr[comm.GetTableCoulmnName("条码")].ToString().Replace("'", "''") + "',";
                            }

                            if (dr[comm.GetTableCoulmnName("可用库存预警数量")].ToString() == "" || dr[comm.GetTableCoulmnName("可用库存预警数量")].ToString().Trim() == null)
                            {
                                MessageBox.Show("Excel可用库存预警数量为空！");
                                return;
                            }
                            else
                            {
                                columnsName = columnsName + comm.GetTableCoulmnName("可用库存预警数量") + ",";
                                valuesName = valuesName + "'" + dr[comm.GetTableCoulmnName("可用库存预警数量")].ToString().Replace("'", "''") + "',";
                            }

                            // The statement is built by cutting everything from the last comma
                            // onward. For example, columnsName "A,B," becomes "A,B" and valuesName
                            // "'x','y'," becomes "'x','y'", giving INSERT INTO T (A,B)
                            // VALUES('x','y').
                            String SQL = " INSERT INTO " + comm.GetTableName("商品信息H") + " (";
                            SQL = SQL + columnsName.Substring(0, columnsName.LastIndexOf(",")) + ") VALUES(";
                            SQL = SQL + valuesName.Substring(0, valuesName.LastIndexOf(",")) + ")";
                            UpdateSQL.Add(SQL);
                        }
                    }
                    // All collected statements are handed over in one call. If every row was
                    // skipped, the list is empty, the call still happens and the success message
                    // is still shown.
                    BLLCommon exceDBrow = new BLLCommon();
                    exceDBrow.ExecuteSqlTran(UpdateSQL);
                    MessageBox.Show("数据维护成功!");
                }
                else
                {
                    // Shown for an empty path or any path that does not exist.
                    MessageBox.Show("文件不存在，请核对！");
                }
            }
            catch
            {
                // Any exception, whether from reading the workbook, a missing mapped column or the
                // database call, ends here with one generic failure message and no detail.
                MessageBox.Show("数据维护失败！");
            }
        }

        /// <summary>
        /// Builds rights-related helper objects in locals and does nothing further with them.
        /// </summary>
        private void FrmBaseFrame_Load(object sender, EventArgs e)
        {
            #region   权限管理代码
            Frame.CommFun comm = new Frame.CommFun();
            UsersRuleBLL rule = new UsersRuleBLL();
            MethodInfo methodInfo;
            FuncNameBLL funcName = new FuncNameBLL();
            #endregion
        }
        #region SQL调用方法，不用调整
        /// <summary>
        /// 绑定DataGridView后的动作，指定绑定列后，调用此方法，来刷新DataGridView
        /// </summary>
        private void DataBind()
        {
            // Moves the current cell to the 批发价 column of the last row. The grid needs at least
            // one row and a column with that name, or the indexer throws.
            this.dgvSearchList.CurrentCell =
                this.dgvSearchList.Rows[this.dgvSearchList.Rows.Count - 1].Cells["批发价"];
        }
        #endregion

        #region 装入数据主体
        /// <summary>
        /// 将数据装入DataGridView.调用SQL语句
        /// </summary>
        public void DataLoad_Main()
        {
            try
            {
                // Reads the sheet stored by btnLoading_Click. If no load has run, this is null and
                // the Rows access below throws into the catch.
                DataTable BLP_WH_H = this.dataTable;

                DataGridView dataGridView1 = this.dgvSearchList;

                /*初始化 列 名*/
                dataGridView1.Columns.Clear();
                // The grid is bound to the "Table" table of CommFun.ds, not to dataTable.
                // dataTable only decides whether the column-removal step runs.
                dataGridView1.DataSource =
                    CommFun.ds.Tables["Table"].DefaultView;
               if (BLP_WH_H .Rows .Count >0)
                {
                    // The trailing comma makes Split return six entries, the last one empty. That
                    // empty entry matches any bound column whose header text is empty.
                    string Coumn = "二队,一队,花都,特价,常德,";

                    // Two lists of header texts; any bound column whose header equals an entry in
                    // either list is removed.
                    string[][] all = new string[2][] {
                    Coumn.Split(new char[] { ',' })
                    ,new string[] { "款号H", "加价率", "Backup7", "已送数量", 
                        "待结数量","未发数量", "领用数量"
				    ,"合同号", "备注",  "配色编号","已上架数量", "商品代码","料号","货号","价标签","系列","银行名称","账号"}
                    };
                     foreach (string[] strs in all)
                     {
                         foreach (string str in strs)
                         {
                             // Matching is an exact comparison on HeaderText and removal is by
                             // index.
                             for (int i = 0; i < dataGridView1.Columns.Count; i++)
                             {
                                 if (dataGridView1.Columns[i].HeaderText == str)
                                 {
                                     dataGridView1.Columns.RemoveAt(i);
                                 }
                             }
                         }
                    }
                    // The grid is made visible only when the loaded sheet had rows.
                    dataGridView1.Visible = true;
                }
                // Turning off the blank new-row line means Rows.Count equals the bound row count,
                // which DataBind relies on when it takes the last row.
                dataGridView1.AllowUserToAddRows = false;
                dataGridView1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                //单元格文本的前景色和背景色的组合
                dataGridView1.DefaultCellStyle.BackColor = Color.White;
                dataGridView1.DefaultCellStyle.Font = new Font("宋体", 9, FontStyle.Bold);
                dataGridView1.DefaultCellStyle.ForeColor = SystemColors.WindowText;
                dataGridView1.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
                dataGridView1.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;

                //改变标题单元格的高度和颜色
                dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                // These columns are appended after whatever bound columns remain. The unnamed
                // DataGridViewTextBoxColumn is added last with no header text.
                dataGridView1.Columns.AddRange(
                MyFunction3.AddTextBox("ID", 5),
                MyFunction3.AddTextBox("合同号", 8),
                MyFunction3.AddTextBox("货号", 8),
                MyFunction3.AddTextBox("商品名称", 12),
                MyFunction3.AddTextBox("商品代码",8 ),
                MyFunction3.AddTextBox("款号H",8 , "MiddleCenter", "", true, "#,###,###,##0", true),
                MyFunction3.AddTextBox("数量", 7, "MiddleCenter", "", true, "#,###,###,##0", true),
                MyFunction3.AddTextBox("已退数量", 7, "MiddleCenter", "", true, "#,###,###,##0", true),
                MyFunction3.AddTextBox("已验数量", 7, "MiddleCenter", "", true, "#,###,###,##0", true),
                MyFunction3.AddTextBox("批发价", 8, "MiddleCenter", "", true, "#,###,###,##0.00", true),

                MyFunction3.AddTextBox("品牌", 8, "MiddleCenter", "", true, "#,###,###,##0.00", true),
                MyFunction3.AddTextBox("系列", 8, "MiddleCenter", "", true, "#,###,###,##0.00", true),
                MyFunction3.AddTextBox("类别编号", 8, "MiddleCenter", "", true, "#,###,###,##0.00", true),
                MyFunction3.AddTextBox("颜色", 6, "MiddleCenter", "", false, "#,###,###,##0.00", true),
                MyFunction3.AddTextBox("颜色代码", 8, "MiddleCenter", "", true, "#,###,###,##0.00", true),
                MyFunction3.AddTextBox("尺码", 6, "MiddleCenter", "", true, "#,###,###,##0.00", true),
                MyFunction3.AddTextBox("可用库存预警数量", 8, "MiddleCenter", "Vip", true, "#,###,###,##0.00", true),
                MyFunction3.AddTextBox("建议售价", 8, "MiddleCenter", "", true, "#,###,###,##0.00", true),
                MyFunction3.AddTextBox("客户款号", 8, "MiddleCenter", "", true, "#,###,###,##0.00", true),
                MyFunction3.AddTextBox("条码", 8, "MiddleCenter", "", false, "#,###,###,##0.00", true),

                new DataGridViewTextBoxColumn() );

                dataGridView1.Refresh();
            }

            catch
            {
                // Every exception in this method ends here with this fixed message.
                MessageBox.Show("error: DataLoad[DataGridView] related to view[DataGridView].\nPlease contact the developer(555-0100)!");
            }
        }
        #endregion
        #region DataGridView内容合并
        /// <summary>
        /// 页面上的方法，传用户选择的模块一般
        /// </summary>
        /// <param name="FormsName">窗体的名称</param>
        /// <param name="Formsid">窗体的编号</param>
        public void FlubHead(string FormsName, int Formsid)
        {
            // Sets Formdefault to "商品信息H". FormsName and Formsid are not read by this method.
            available_mouth_Cell available_monty = new available_mouth_Cell();
            available_monty.Formdefault = "商品信息H";
        }
        #endregion

        private void Frm_LoadExcel_新商品入库_Load(object sender, EventArgs e)
        {
            //获取订单日期
            txtDay_1.Text = this._NowDay;
        }

        /// <summary>
        /// Entering a row does nothing here.
        /// </summary>
        private void dataGridViewX1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
