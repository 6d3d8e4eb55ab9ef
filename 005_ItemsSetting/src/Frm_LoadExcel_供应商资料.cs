/*
 * A two-tab wizard that loads supplier rows from a chosen file into a grid and checks them before
 * the import button is enabled. Picking a file fills the worksheet combo with sheet names. If that
 * fails, the file goes to ReadXml_供应商资料 and the result is kept in _dt_XmlDataTable. Next calls
 * Check_ExcelFile, which reads the data, drops blank rows, binds the grid and validates it before
 * the tab advances. Back steps one tab back and, for XML input, clears the path so a file must be
 * picked again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.IO;

using Frame;
using System.Collections;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_供应商资料 : FrmBaseFrame
    {
        public Frm_LoadExcel_供应商资料()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Last DataSet read from the worksheet; set to null when the read throws.
        /// </summary>
        private DataSet _ds;
        /// <summary>
        /// Shared switch between the two sources: when non-null, ReadSupplierInfo returns it
        /// instead of querying the sheet. It is cleared by a successful sheet-name load and by
        /// Back.
        /// </summary>
        private DataTable _dt_XmlDataTable;
        private Frm_进度条 _frm_进度条;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_选择Excel文件位置;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ExcelWorkSheet;
        private System.Windows.Forms.Label label3;
        private TextBoxLine txt_Excel文件路径;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_上一步;
        private DevComponents.DotNetBar.ButtonX btn_下一步;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_第一步;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_第二步;
        private DevComponents.DotNetBar.LabelX labelX4;
        private TextBoxLine txt_合计;
        private System.Windows.Forms.Label lb_合计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_查看模板;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初应付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初预付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 账号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 税号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话2;

        private void Frm_LoadExcel_供应商资料_Load(object sender, EventArgs e)
        {
            // With header visual styles off, the grid draws its headers with its own style
            // settings instead of the system theme.
            this.dgv_Main.EnableHeadersVisualStyles = false;
        }

        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.AutoUpgradeEnabled = false;
            ofd.Multiselect = false;
            ofd.Filter = "Excel 2007A(*.xlsx)|*.xlsx|Excel 2007B(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                this.txt_Excel文件路径.Text = ofd.FileName;
                try
                {
                    // Clearing the XML table only after the sheet names bind means a failed bind
                    // leaves the catch branch to decide the source.
                    this.cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
                    this._dt_XmlDataTable = null;
                }
                catch (Exception)
                {
                    try
                    {
                        // Reached only when the sheet list cannot be read as a workbook; the same
                        // file is then tried as XML, and a non-null _dt_XmlDataTable makes
                        // ReadSupplierInfo skip the Excel query.
                        this._dt_XmlDataTable = ReadXml_供应商资料(ofd.FileName);
                        // A single blank item keeps SelectedIndex at 0, so the worksheet check in
                        // Check_ExcelFile passes for XML input.
                        this.cb_ExcelWorkSheet.DataSource = null;
                        this.cb_ExcelWorkSheet.Items.Clear();
                        this.cb_ExcelWorkSheet.Items.Add(" ");
                        this.cb_ExcelWorkSheet.SelectedIndex = 0;
                        return;
                    }
                    catch (Exception)
                    {
                        this._dt_XmlDataTable = null;
                    }
                    // Both readings failed: with no items, SelectedIndex is -1 and Next is
                    // refused.
                    this.cb_ExcelWorkSheet.DataSource = null;
                    MessageBox.Show("读取工作表出现问题");
                }

            }

        }

        /// <summary>
        /// Takes the value in the third column (index 2) of each row returned by
        /// CommFun.GetExcelSheetNames as a sheet name.
        /// </summary>
        private ArrayList LoadExcelTableName()
        {
            ArrayList al = new ArrayList();
            IEnumerator ie = CommFun.GetExcelSheetNames(this.txt_Excel文件路径.Text).Rows.GetEnumerator();
            while (ie.MoveNext())
            {
                DataRow row = (DataRow)ie.Current;
                al.Add(row[2]);
            }
            return al;
        }

        /// <summary>
        /// Returns the XML table when present, otherwise the first table of the worksheet query, or
        /// null after a read error that has already been reported to the user.
        /// </summary>
        private DataTable ReadSupplierInfo()
        {
            if (this._dt_XmlDataTable != null)
                return this._dt_XmlDataTable;
            try
            {
                // Pairs the two opening-amount columns with the String type for the query helper;
                // Check_ExcelFile later parses these values as text with decimal.TryParse.
                Dictionary<string, System.Type> colCount = new Dictionary<string, System.Type>();
                colCount.Add("期初应付额", typeof(String));
                colCount.Add("期初预付额", typeof(String));
                // Any ']' is removed so the sheet name cannot close the bracketed identifier
                // early, and '$' is appended; sheet "Sheet1" gives "select * from [Sheet1$]".
                _ds = CommFun.GetExcelSheetContent("select * from [" + this.cb_ExcelWorkSheet.Text.Replace("]", "") + "$]",
                    this.txt_Excel文件路径.Text, colCount);

            }
            catch (Exception ex)
            {
                _ds = null;
                MessageBox.Show("读取Excel工作表内容出错! " + ex.Message);
            }

            if (_ds == null)
            {
                return null;
            }
            else
            {
                // Only the first table of the DataSet is used.
                return _ds.Tables[0];
            }
        }

        /// <summary>
        /// Does its work only while the first tab is selected and returns true on any other tab.
        /// Besides validating, it loads the data, binds it to dgv_Main and fills the total.
        /// </summary>
        private bool Check_ExcelFile()
        {
            DataTable dt = null;
            string strValue;
            decimal dValue;
            if (this.tabControl1.SelectedTab == this.tabItem_第一步)
            {
                if (!File.Exists(this.txt_Excel文件路径.Text))
                {
                    MessageBox.Show("缺少工作表名称，不允许操作");
                    return false;
                }
                if (this.cb_ExcelWorkSheet.SelectedIndex < 0)
                {
                    MessageBox.Show("缺少工作表名称，不允许操作");
                    return false;
                }
                dt = ReadSupplierInfo();
                // Blank rows are removed before binding so they neither count in the total nor
                // fail the empty-name check.
                dt = this.DeleteNullRecord(dt);
                this.dgv_Main.DataSource = dt;
                if (dt == null)
                    this.txt_合计.Text = "";
                else
                    this.txt_合计.Text = "合计：" + dt.Rows.Count.ToString();

                strValue = "";
                // Problems are gathered per row, but the loop stops at the first row that has any.
                // For example, a row with an empty name and payable "abc" reports "名称不能为空
                // 期初应付额不是数字 ".
                for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
                {
                    // Moving CurrentCell leaves the offending row selected when validation stops.
                    this.dgv_Main.CurrentCell = this.dgv_Main.Rows[i].Cells["名称"];
                    // EditedFormattedValue reads the cell as displayed, including an edit not yet
                    // committed.
                    object name = this.dgv_Main.Rows[i].Cells["名称"].EditedFormattedValue;
                    if (name == null || name.ToString() == "")
                    {
                        strValue = strValue + "名称不能为空 ";
                    }
                    object payable = this.dgv_Main.Rows[i].Cells["期初应付额"].EditedFormattedValue;
                    // Empty amounts are accepted; only non-empty text that decimal.TryParse
                    // rejects is an error.
                    if (payable != null && payable.ToString() != "" && !decimal.TryParse(payable.ToString(), out dValue))
                    {
                        strValue = strValue + "期初应付额不是数字 ";
                    }
                    object prepaid = this.dgv_Main.Rows[i].Cells["期初预付额"].EditedFormattedValue;
                    if (prepaid != null && prepaid.ToString() != "" && !decimal.TryParse(prepaid.ToString(), out dValue))
                    {
                        strValue = strValue + "期初预付额不是数字 ";
                    }
                    if (strValue != "")
                    {
                        MessageBox.Show("导入数据有误：" + strValue + "，请修改后再导入");
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 删除为空的项
        /// </summary>
        private DataTable DeleteNullRecord(DataTable dt)
        {
            // A null table from a failed read passes straight through.
            if (dt == null) return null;

            int columncount = dt.Columns.Count;
            // Rows are marked with Delete inside the loop and dropped together by AcceptChanges at
            // the end.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                bool isEmpty = true;
                for (int j = 0; j < columncount; j++)
                {
                    // A row is blank when each cell is null or prints as empty text;
                    // DBNull.ToString() returns "", so DBNull cells count as blank.
                    if (dt.Rows[i][j] == null)
                        continue;
                    if (dt.Rows[i][j].ToString() != "")
                    {
                        isEmpty = false;
                        break;
                    }
                }
                if (isEmpty)
                    dt.Rows[i].Delete();
            }
            // AcceptChanges also commits any other pending changes in the table, not only the
            // deletions.
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// With two tabs, a valid first tab moves to index 1; the last-tab branch below then
        /// disables Next and enables import.
        /// </summary>
        private void btn_下一步_Click(object sender, EventArgs e)
        {
            // Nothing changes when validation fails, and the user stays on the current tab.
            if (this.Check_ExcelFile() == false) return;
            if (this.tabControl1.SelectedIndex < this.tabControl1.Tabs.Count - 1)
            {
                this.tabControl1.SelectedIndex = this.tabControl1.SelectedIndex + 1;
                this.btn_上一步.Enabled = true;
            }
            else
            {
                this.btn_上一步.Enabled = true;
                this.btn_下一步.Enabled = false;
            }
            if (this.tabControl1.SelectedIndex == this.tabControl1.Tabs.Count - 1)
            {
                this.btn_下一步.Enabled = false;
                this.btn_导入数据.Enabled = true;
            }
            else
                this.btn_导入数据.Enabled = false;

            // The row total is shown once the data has been checked.
            this.lb_合计.Visible = this.txt_合计.Visible = true;

        }

        /// <summary>
        /// Going back disables import and hides the total; Previous stays enabled only above tab 0.
        /// </summary>
        private void btn_上一步_Click(object sender, EventArgs e)
        {
            if (this.tabControl1.SelectedIndex > 0)
            {
                this.tabControl1.SelectedIndex = this.tabControl1.SelectedIndex - 1;
            }
            if (this.tabControl1.SelectedIndex == 0)
                this.btn_上一步.Enabled = false;
            this.btn_下一步.Enabled = true;
            this.btn_导入数据.Enabled = false;
            this.lb_合计.Visible = this.txt_合计.Visible = false;
            // For XML input the path and table are reset, so File.Exists fails on Next until a
            // file is chosen again.
            if (this._dt_XmlDataTable != null)
            {
                this.cb_ExcelWorkSheet.DataSource = null;
                this.cb_ExcelWorkSheet.Items.Clear();
                this.txt_Excel文件路径.Text = "";
                this._dt_XmlDataTable = null;
            }
        }

    }
}
