/*
 * Checks each supplier's recorded payable against a recomputed total and lists the mismatches, on
 * a second search tab. The button's caption acts as a state machine: query loads all suppliers and
 * builds an empty result table, then the check loop runs. Pause stops the loop, resume continues
 * it, and end resets everything. The loop keeps its position in _当前数组下标2, so a resumed check
 * starts at the next unchecked row. Selecting a mismatch row loads that supplier's payable details
 * into a second grid.
 */
using System;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Data;
using Parameters;
using Common;

namespace Finance
{
    public partial class FrmQ_查询异常应付 : FrmBaseFrame
    {
        #region 查询异常应付
        private void Star_搜素异常应付2()
        {
            if (this.txt_供应商ID2.Text.Trim() != "")
            {
                int int_起始;
                // A non-empty start ID must parse as a positive integer. Setting Maximum to 0
                // makes the progress bar's Value equal its Maximum, which the click handler reads
                // as "nothing to run" and returns.
                if (!int.TryParse(this.txt_供应商ID2.Text.Trim(), out int_起始) || int_起始 <= 0)
                {
                    MessageBox.Show("输入的ID必须大于0。");
                    this.progressBar2.Maximum = 0;
                    return;
                }
            }
            // The textbox stays locked until Clear_变量2, so a resumed check reads the same start ID
            // as the first run.
            this.txt_供应商ID2.Enabled = false;

            this._dt_供应商应付2 = CheckData.Get_所有供应商();
            if (this._dt_供应商应付2 == null)
            {
                return;
            }
            this.progressBar2.Minimum = 0;
            this.progressBar2.Maximum = this._dt_供应商应付2.Rows.Count;
            this.progressBar2.Step = 1;

            this._dt_应付差异2 = new DataTable();
            this._dt_应付差异2.Columns.Add("应付金额");
            this._dt_应付差异2.Columns.Add("票ID");
            // This is the column the selection handler reads to load a supplier's details.
            this._dt_应付差异2.Columns.Add("供应商ID", Type.GetType("System.Decimal"));
            this._dt_应付差异2.Columns.Add("统计应付额", Type.GetType("System.Decimal"));
            this.dgv_应付差异2.DataSource = this._dt_应付差异2;
        }

        private void Check_应付与统计应付2()
        {
            string str_起始 = this.txt_供应商ID2.Text.Trim();
            // The text was already validated in Star_搜素异常应付2, or is empty, which gives 0 and means
            // no filter.
            int count = str_起始 == "" ? 0 : Convert.ToInt32(str_起始);
            decimal deci_统计应付额 = new decimal(0);
            if (this._dt_供应商应付2 == null)
            {
                return;
            }
            int i = this._当前数组下标2;
            while (i < this._dt_供应商应付2.Rows.Count)
            {
                // Pumping messages here lets a pause click run btn_控制进度条2_Click during the loop
                // and clear _bl_执行2. Without it the form would freeze and the loop could not be
                // stopped.
                Application.DoEvents();
                if (this._bl_执行2 == false)
                {
                    break;
                }
                // The start-ID filter applies only while the saved index is still 0, so it
                // works on a fresh run. Once a row has been recorded, a resume continues from that
                // index without skipping again.
                if (count > 0 && this._当前数组下标2 < 1)
                {
                    // Example: with a start ID of 100 and supplier IDs 50, 80, 120, the first two
                    // rows are skipped. The bar jumps to 2 at row 120, and after that row is
                    // checked the saved index becomes 3.
                    if (Convert.ToInt32(this._dt_供应商应付2.Rows[i]["供应商ID"]) < count)
                    {
                        i += 1;
                        continue;
                    }
                    this.progressBar2.Value = i;
                }
                this.lb_检索位置2.Text = "当前检索票ID：" + this._dt_供应商应付2.Rows[i]["供应商ID"].ToString();

                string str_供应商ID = Convert.ToString(this._dt_供应商应付2.Rows[i]["供应商ID"]);
                string str_应付金额 = Convert.ToString(this._dt_供应商应付2.Rows[i]["应付额"]);

                // The computed payable comes back through deci_统计应付额. A false result means the
                // recorded amount and the computed amount disagree.
                if (CheckData.Check_应付_By票(str_供应商ID, Convert.ToDecimal(str_应付金额)
                    , Convert.ToDecimal(this._dt_供应商应付2.Rows[i]["期初欠款额"]), ref deci_统计应付额) == false)
                {
                    this.Add_异常应付2(i, deci_统计应付额);
                }
                this.progressBar2.Value = i + 1;
                // Storing the next index only after the row is done means a pause never checks a
                // row twice.
                this._当前数组下标2 = i + 1;
                i += 1;
            }
            if (i >= this._dt_供应商应付2.Rows.Count)
            {
                this.progressBar2.Value = this.progressBar2.Maximum;
            }
            // A paused run leaves the bar short of Maximum, so the caption stays on "继续本次检查".
            if (this.progressBar2.Value != this.progressBar2.Maximum) { return; }
            this.btn_控制进度条2.Text = "结    束";
            this.lb_检索位置2.Text = "检索比对成功。";
        }//检查 财务应付 与 统计应付 不一致的地方

        private void Add_异常应付2(int i, decimal deci_统计应付额)
        {
            DataRow dr = this._dt_应付差异2.NewRow();
            // 票ID and 供应商ID both take the supplier's ID from the source row.
            dr["票ID"] = this._dt_供应商应付2.Rows[i]["供应商ID"];
            dr["供应商ID"] = Convert.ToString(this._dt_供应商应付2.Rows[i]["供应商ID"]);
            dr["应付金额"] = this._dt_供应商应付2.Rows[i]["应付额"].ToString();
            dr["统计应付额"] = deci_统计应付额;
            this._dt_应付差异2.Rows.Add(dr);
        }//添加 异常应付数据

        #endregion

        #region 清空
        private void Clear_变量2()
        {
            this._dt_供应商应付2 = null;
            this._dt_应付差异2 = null;
            this.dgv_应付差异2.DataSource = null;
            this.dgv_往来2.DataSource = null;
            // Resetting the index to 0 also re-enables the start-ID filter for the next query.
            this._当前数组下标2 = 0;
            this.lb_检索位置2.Text = "";
            this.progressBar2.Value = 0;
            _bl_执行2 = true;
            txt_供应商ID2.Enabled = true;
        }//清空 查询变量
        #endregion

        #region 控制进度条
        private void btn_控制进度条2_Click(object sender, EventArgs e)
        {
            if (btn_控制进度条2.Text == "查    询")
            {
                Star_搜素异常应付2();
                // Value equals Maximum after a rejected ID or an empty supplier list, and the
                // caption then stays on query.
                if (this.progressBar2.Value == this.progressBar2.Maximum)
                {
                    return;
                }
                this._bl_执行2 = true;
                this.btn_控制进度条2.Text = "控制进度条";
                this.Check_应付与统计应付2();
            }
            else if (this.btn_控制进度条2.Text == "控制进度条")
            {
                // The running loop sees this flag at its next iteration and breaks, keeping the
                // saved index.
                this._bl_执行2 = false;
                this.btn_控制进度条2.Text = "继续本次检查";
            }
            else if (this.btn_控制进度条2.Text == "继续本次检查")
            {
                _bl_执行2 = true;
                this.btn_控制进度条2.Text = "控制进度条";
                this.Check_应付与统计应付2();
            }
            else if (this.btn_控制进度条2.Text == "结    束")
            {
                Clear_变量2();
                this.btn_控制进度条2.Text = "查    询";
            }
        }
        #endregion

        #region 检查 供应商的应付账
        /// <summary>
        /// An empty ID or a failed query clears the detail grid rather than leaving a previous
        /// supplier's rows in it.
        /// </summary>
        private void ReFresh_供应商应付明细2(string str_供应商ID)
        {
            if (str_供应商ID == "")
            {
                this.dgv_往来2.DataSource = null;
                return;
            }

            DataSet ds_供应商应付 = new db_YingSF_rec().Select_供应商应付明细2(str_供应商ID);
            if (ds_供应商应付 == null)
            {
                this.dgv_往来2.DataSource = null;
                return;
            }
            DataTable dt = (DataTable)ds_供应商应付.Tables[0];
            this.dgv_往来2.DataSource = dt;
            return;
        }//供应商 应付账显示

        private void dgv_应收差异2_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_应付差异2.CurrentRow == null)
            {
                return;
            }
            // The value comes from the mismatch row's 供应商ID column, which Add_异常应付2 filled.
            string str_供应商ID = Convert.ToString(this.dgv_应付差异2.CurrentRow.Cells["供应商ID"].Value);
            this.ReFresh_供应商应付明细2(str_供应商ID);
        }
        #endregion

        #region 票检查
        private void btn_票检查_Click(object sender, EventArgs e)
        {
            string str_sql = "";
            DataSet ds = new DataSet();
            // A null DataSet counts as a failed query. Otherwise its first table is shown in the
            // prompt dialog.
            ds = Frame.Database.base_db.dbFunction.GetDataSet(str_sql);
            if (ds == null)
            {
                MessageBox.Show("查询失败。");
                return;
            }
            FrmD_整单提示 frmD = new FrmD_整单提示();
            frmD._dt = (DataTable)ds.Tables[0];
            // The dialog is shown as an information prompt without the confirm option.
            frmD._is_询问 = false;
            frmD._str_提示 = "应付表0单，存在异常。";
            frmD.ShowDialog();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
