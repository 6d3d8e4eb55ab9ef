/*
 * Builds a filter string for the finance record view from whichever of the two tabs is selected,
 * loads the matching records into that tab's grid, and then labels certain rows with a
 * neighbouring record's account name. RefreshData calls GetCond, runs the query, binds the grid,
 * writes the row total, recolours the rows and finally runs the matching fill method. Each fill
 * method runs a second, date-only query and looks up the record whose n is one above or one below
 * the row's own.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;

namespace Finance
{
    public partial class Frm_FinanceRecord : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Only the selected tab's controls are read. The other tab's tree, date picker, checkbox
        /// and query control have no effect on the result.
        /// </summary>
        private string GetCond()
        {
            string Cond = "";
            if (this.tabControl_查账.SelectedTab == this.tabItem_资产)
            {
                if (this.tree_资产.SelectedNode == null || this.tree_资产.SelectedNode.Tag.ToString() == "")
                {
                    Cond += "";
                }
                else if (this.tree_资产.SelectedNode.Tag.ToString() == "")
                {
                    Cond += "";
                }
                else if (this.tree_资产.SelectedNode.Tag.ToString() == "")
                {
                    Cond += "";
                }
                else if (this.tree_资产.SelectedNode.Tag.ToString() == "")
                {
                    Cond += "";
                }
                else if (this.tree_资产.SelectedNode.Tag != null)
                {
                    // The tag must convert to an integer, or Convert.ToInt32 throws before any
                    // query runs.
                    Cond += "" + Convert.ToInt32(this.tree_资产.SelectedNode.Tag);
                }
                // The date control's two condition fragments are appended after whatever the tree
                // node contributed.
                Cond = string.Concat(new string[]
                {
                    Cond,
                    " AND ( ",
                    this.date_日期资产.GetCond_Date(),
                    "",
                    this.date_日期资产.GetCond_Date_Html(),
                    ""
                });
                // Voided records, with status '作废', are excluded unless the tab's show-voided
                // checkbox is ticked.
                if (!this.chk_显示作废项资产.Checked)
                {
                    Cond += " AND RecordClass.状态 <> '作废' ";
                }
                // The query control's SQL is appended unchanged at the end, so it must begin with
                // its own connecting keyword.
                if (this.Query_资产查询.SQL != "")
                {
                    Cond += this.Query_资产查询.SQL;
                }
            }
            else
            {
                if (this.tree_经营.SelectedNode != null && this.tree_经营.SelectedNode.Tag.ToString() != "")
                {
                    // Tags "A" and "B" map straight to a category test on RecordClass.类别.
                    if (this.tree_经营.SelectedNode.Tag.ToString() == "A")
                    {
                        Cond += string.Format("  RecordClass.类别 = 'A' ", new object[0]);
                    }
                    else if (this.tree_经营.SelectedNode.Tag.ToString() == "B")
                    {
                        Cond += string.Format("  RecordClass.类别 = 'B' ", new object[0]);
                    }
                    else if (this.tree_经营.SelectedNode.Tag.ToString() == "")
                    {
                        Cond += "";
                    }
                    else if (this.tree_经营.SelectedNode.Tag != null)
                    {
                        Cond += "" + Convert.ToInt32(this.tree_经营.SelectedNode.Tag);
                    }
                }
                // With tag "A" and the checkbox unticked, Cond becomes "  RecordClass.类别 = 'A'
                // AND ( <date cond> OR statduty.年度 = <html cond> ) AND RecordClass.状态 <> '作废' ".
                string tmp = Cond;
                string[] arr = new string[6];
                arr[0] = tmp;
                arr[1] = " AND ( ";
                arr[2] = this.date_日期经营.GetCond_Date();
                arr[3] = " OR statduty.年度 = ";
                arr[4] = this.date_日期经营.GetCond_Date_Html();
                arr[5] = " )";
                Cond = string.Concat(arr);
                if (!this.chk_显示作废项经营.Checked)
                {
                    Cond += " AND RecordClass.状态 <> '作废' ";
                }
                if (this.Query_经营查询.SQL != "")
                {
                    Cond += this.Query_经营查询.SQL;
                }
            }
            Cond += "";
            return Cond;
        }
        /// <summary>
        /// Shows the records for the selected tab, using the condition from GetCond.
        /// </summary>
        private void RefreshData()
        {
            string strCond = this.GetCond();
            DataSet ds = new Parameters.db_FinanceRecord().Query_View_RecordClass(strCond);
            if (this.tabControl_查账.SelectedTab == this.tabItem_资产)
            {
                // A null DataSet clears the grid and blanks the total text instead of throwing.
                this.dgv_资产.DataSource = ((ds == null) ? null : ds.Tables[0]);
                // The total shown is the grid's row count after binding, prefixed with "合计：".
                this.txt_资产合计.Text = ((ds == null) ? "" : string.Concat(new object[]
                {
                    "合计：",
                    this.dgv_资产.Rows.Count
                }));
                base.RowPrintColor("资产", this.dgv_资产);
                // The fill step runs last because it reads the rows that were just bound.
                this.do_Dgv填充流转字段_资产();
                return;
            }
            this.dgv_经营.DataSource = ((ds == null) ? null : ds.Tables[0]);
            this.txt_经营合计.Text = ((ds == null) ? "" : string.Concat(new object[]
            {
                "合计：",
                this.dgv_经营.Rows.Count
            }));
            base.RowPrintColor("经营", this.dgv_经营);
            this.do_Dgv填充流转字段_经营();
        }
        /// <summary>
        /// Labels rows in the asset grid with the account name of an adjacent record, marked as
        /// debit or credit.
        /// </summary>
        private void do_Dgv填充流转字段_资产()
        {
            if (this.dgv_资产.Rows.Count < 1)
            {
                return;
            }
            // This lookup query uses only the date range. The tree node, the voided filter and the
            // query control are ignored, so a neighbouring record can be found even when it is
            // hidden from the grid.
            string strCond = string.Concat(new string[]
            {
                "",
                this.date_日期资产.GetCond_Date(),
                "",
                this.date_日期资产.GetCond_Date_Html(),
                ""
            });
            DataSet dataSet = new Parameters.db_FinanceRecord().Query_View_RecordClass(strCond);
            if (dataSet == null)
            {
                return;
            }
            for (int i = 0; i < this.dgv_资产.Rows.Count; i++)
            {
                DataGridViewRow tmpRow = this.dgv_资产.Rows[i];
                string tmpType = Convert.ToString(tmpRow.Cells[""].Value);
                // Rows whose type cell text differs from the compared literal are left untouched.
                if (tmpType != "")
                {
                    continue;
                }
                int nn = Convert.ToInt32(tmpRow.Cells[""].Value);
                decimal decNum = Convert.ToDecimal(tmpRow.Cells[""].Value);
                bool tmpBool = (decNum == 0m) ? false : true;
                // A nonzero amount looks one record ahead, and zero looks one behind. For example,
                // nn 5 with amount 120.5 gives a filter of n = 6 and a label of "借方科目" plus the
                // account name, while amount 0 gives n = 4 and "贷方科目".
                nn = tmpBool ? (nn + 1) : (nn - 1);
                DataView dt = new DataView(dataSet.Tables[0]);
                // A fresh DataView over the same lookup table is filtered on each row. Only the
                // first match's 科目名称 is used.
                dt.RowFilter = "n = " + nn.ToString();
                // When no neighbouring record is found, the row's label cell keeps its existing
                // value.
                if (dt.Count < 1)
                {
                    continue;
                }
                string tmpStr = tmpBool ? "借方科目" : "贷方科目";
                tmpStr += Convert.ToString(dt[0]["科目名称"]);
                tmpRow.Cells[""].Value = tmpStr;
            }
        }
        /// <summary>
        /// Does the same lookup and labelling as the asset version, but for the operations grid and
        /// its own date control.
        /// </summary>
        private void do_Dgv填充流转字段_经营()
        {
            if (this.dgv_经营.Rows.Count < 1)
            {
                return;
            }
            string strCond = string.Concat(new string[]
            {
                "",
                this.date_日期经营.GetCond_Date(),
                "",
                this.date_日期经营.GetCond_Date_Html(),
                ""
            });
            DataSet dataSet = new Parameters.db_FinanceRecord().Query_View_RecordClass(strCond);
            if (dataSet == null)
            {
                return;
            }
            for (int i = 0; i < this.dgv_经营.Rows.Count; i++)
            {
                DataGridViewRow dataRow = this.dgv_经营.Rows[i];
                string tmpType = Convert.ToString(dataRow.Cells[""].Value);
                if (tmpType != "")
                {
                    continue;
                }
                int nn = Convert.ToInt32(dataRow.Cells[""].Value);
                decimal decNum = Convert.ToDecimal(dataRow.Cells[""].Value);
                bool tmpBool = (decNum == 0m) ? false : true;
                nn = tmpBool ? (nn + 1) : (nn - 1);
                DataView dt = new DataView(dataSet.Tables[0]);
                dt.RowFilter = "n = " + nn.ToString();
                if (dt.Count < 1)
                {
                    continue;
                }
                string tmpStr = tmpBool ? "借方科目" : "贷方科目";
                tmpStr += Convert.ToString(dt[0]["科目名称"]);
                dataRow.Cells[""].Value = tmpStr;
            }
        }
    }
}
