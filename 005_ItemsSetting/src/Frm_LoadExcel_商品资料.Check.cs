/*
 * Validates an Excel goods sheet before the import wizard moves past its first tab, and drives the
 * Next button. The click handler calls Check_ExcelFile, which on the first tab reads the chosen
 * worksheet, drops rows with no filled cell, binds the result to dgv_Main and shows the row count.
 * It then walks the grid rows, checking the name and, through IsNumber, the discount. Last, it
 * filters a copy of the table with a DvRowFilter expression to reject negative prices. Only when
 * every check passes does the handler advance the tab and switch the buttons for the last step.
 */
namespace ItemsSetting
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using System;
    using System.Data;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        /// <summary>
        /// Returns true without checking on any tab other than the first, so later Next clicks pass
        /// straight through. On the first tab it shows one message and returns false at the first
        /// check that fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Check_ExcelFile()
        {
            if (this.tabControl1.SelectedTab != this.tabItem_第一步)
            {
                return true;
            }
            if (!File.Exists(this.txt_Excel文件路径.Text) || (this.cb_ExcelWorkSheet.SelectedIndex < 0))
            {
                MessageBox.Show("请选择Excel文件和工作表!");
                return false;
            }
            DataTable table = this.ReadGoodsInfo();
            table = this.DeleteNullRecord(table);
            this.dgv_Main.DataSource = table;
            // DeleteNullRecord passes null through, so a null table is reported here before the
            // later table.Copy() call.
            if (table == null)
            {
                this.txt_合计.Text = "";
                MessageBox.Show("读取Excel数据失败!");
                return false;
            }
            else
            {
                this.txt_合计.Text = "共找到 " + table.Rows.Count.ToString();
            }
            string str = "";
            for (int condition_行号 = 0; condition_行号 < this.dgv_Main.Rows.Count; condition_行号++)
            {
                DataGridViewRow row = this.dgv_Main.Rows[condition_行号];
                // Moving the current cell to this row's name cell makes the grid show which row
                // the "在当前行" message below refers to.
                this.dgv_Main.CurrentCell = row.Cells["品名"];
                if ((row.Cells["品名"].Value == null) || (row.Cells["品名"].Value.ToString() == ""))
                {
                    str = str + "\r\n请完善商品名称信息!";
                }
                // The goods code, purchase code and its type, and the deletion fee have no column in
                // the goods table or the sheet, and 单位 holds the unit's text, so only the discount
                // is checked for a number.
                object value = row.Cells["商品折扣"].Value;
                if (((value != null) && (value.ToString() != "")) && !this.IsNumber(value.ToString()))
                {
                    str = str + "\r\n折扣不是数字类型!";
                }
                if (str != "")
                {
                    MessageBox.Show("在当前行" + str + "\r\n请修改后重试!");
                    return false;
                }
            }
            // Built only from 售价 and 默认进价 (the sheet has no 法人利息); a blank cell converts to null,
            // so the comparison is not true and that row is not rejected here.
            string[] strArray = new string[] { "(", this.DvRowFilter("售价"), " < 0 OR ", this.DvRowFilter("默认进价"), " < 0)" };
            string rowFilter = string.Concat(strArray);
            // Filtering a copy keeps the RowFilter off the bound table's own DefaultView, which
            // the grid displays, so no rows vanish from dgv_Main.
            DataView view = table.Copy().DefaultView;
            view.RowFilter = rowFilter;
            DataTable result = view.ToTable();
            if ((result != null) && (result.Rows.Count != 0))
            {
                MessageBox.Show("售价和进货价不能为负数!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Turns column names into a DataView filter expression: the input "售价" becomes "[售价]" and
        /// then "CONVERT([售价], 'System.Double')", so that text cells compare as numbers. The 商品折扣
        /// rule only applies if the caller has already bracketed that name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string DvRowFilter(string rowFilter)
        {
            // Order matters: 售价 and 默认进价 are bracketed first so the later "[售价]"/"[默认进价]" rules
            // can wrap them in CONVERT.
            return rowFilter.Replace("售价", "[售价]").Replace("默认进价", "[默认进价]").Replace("[商品折扣]", "CONVERT([商品折扣], 'System.Double')").Replace("[售价]", "CONVERT([售价], 'System.Double')").Replace("[默认进价]", "CONVERT([默认进价], 'System.Double')");
        }

        /// <summary>
        /// Deletes every row whose cells are all null or empty; DBNull.ToString() is empty, so
        /// blank Excel cells count as empty. A null table is returned as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable DeleteNullRecord(DataTable dt)
        {
            if (dt == null)
            {
                return null;
            }
            int count = dt.Columns.Count;
            for (int condition_行号 = 0; condition_行号 < dt.Rows.Count; condition_行号++)
            {
                bool flag = true;
                for (int num2 = 0; num2 < count; num2++)
                {
                    if ((dt.Rows[condition_行号][num2] != null) && (dt.Rows[condition_行号][num2].ToString() != ""))
                    {
                        flag = false;
                        break;
                    }
                }
                if (flag)
                {
                    dt.Rows[condition_行号].Delete();
                }
            }
            // Committing removes the deleted rows from Rows, so the count shown in txt_合计 and the
            // grid binding leave them out.
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// Accepts plain integers, or decimals with digits on both sides of the point, each with an
        /// optional leading minus. "0.5" and "-12" pass; "05", "1.", " 1", ".5" and "1e3" fail.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsNumber(string strNumber)
        {
            Regex regex = new Regex(@"\s");
            // Rejects leading zeros such as "007" or "-01", while "0" and "0.5" still reach the
            // final pattern.
            Regex regex2 = new Regex(@"^-?0\d");
            Regex regex3 = new Regex(@"\.$");
            string str = @"-?[0-9]+\.[0-9]+";
            string str2 = @"-?\d+";
            Regex regex4 = new Regex(string.Concat(new string[] { "^(", str, ")$|^(", str2, ")$" }));
            if ((regex.IsMatch(strNumber) || regex2.IsMatch(strNumber)) || regex3.IsMatch(strNumber))
            {
                return false;
            }
            return regex4.IsMatch(strNumber);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_下一步_Click(object sender, EventArgs e)
        {
            // A false result keeps the wizard on its current tab and leaves the buttons unchanged.
            if (!this.Check_ExcelFile())
            {
                return;
            }
            if (this.tabControl1.SelectedTabIndex < (this.tabControl1.Tabs.Count - 1))
            {
                this.tabControl1.SelectedTabIndex++;
                this.btn_上一步.Enabled = true;
            }
            else
            {
                this.btn_上一步.Enabled = true;
                this.btn_下一步.Enabled = false;
            }
            // On the last tab, import is enabled and the select-all buttons are shown; on any
            // earlier tab, import is disabled and those buttons are hidden.
            if (this.tabControl1.SelectedTabIndex == (this.tabControl1.Tabs.Count - 1))
            {
                this.btn_下一步.Enabled = false;
                this.btn_导入数据.Enabled = this.btn_全不选.Visible = this.btn_全选.Visible = true;
            }
            else
            {
                this.btn_导入数据.Enabled = this.btn_全不选.Visible = this.btn_全选.Visible = false;
            }
            this.lb_提示.Visible = this.lb_合计.Visible = this.txt_合计.Visible = true;
            this.AutoSet_商品分类();
            // The category button is visible exactly when import is enabled, which is only on the
            // last tab.
            this.btn_选择分类.Visible = this.btn_导入数据.Enabled;
        }
    }
}
