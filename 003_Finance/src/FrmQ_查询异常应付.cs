/*
 * Checks each supplier from Common.CheckData.Get_所有供应商 with Common.CheckData.Check_应付_By付款记录 and
 * appends every supplier that fails to a table bound to dgv_应付差异. A single button runs the scan
 * through its caption: 开始执行 builds the tables and starts, 暂停执行 and 继续执行 toggle _bl_执行, and 终止执行
 * resets through Clear_变量. The scan runs on the UI thread and calls Application.DoEvents for each
 * row, so a button click can pause it mid-loop. _当前数组下标 holds the next row, so a resumed scan
 * continues where it stopped. Selecting a flagged supplier loads its ledger lines into dgv_往来 with
 * a running balance.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace Finance
{
    public partial class FrmQ_查询异常应付 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// The scan reads 供应商ID, 名称, 应付额 and 期初应付额 from _dt_供应商应付. _dt_应付差异 collects the flagged
        /// suppliers and is the DataSource of dgv_应付差异. Clear_变量 sets both to null.
        /// </summary>
        DataTable _dt_供应商应付;
        DataTable _dt_应付差异;

        //当前数组下标
        int _当前数组下标;
        /// <summary>
        /// The scan loop reads this after each DoEvents call. The pause branch of the click handler
        /// clears it, so the loop breaks before checking the next row.
        /// </summary>
        bool _bl_执行 = true;      //true是要执行  false是处于暂停阶段

        DataTable _dt_供应商应付2;
        DataTable _dt_应付差异2;
        int _当前数组下标2;
        bool _bl_执行2 = true;      //true是要执行  false是处于暂停阶段

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx pl_进度条;
        private DevComponents.DotNetBar.LabelX lb_检索位置;
        private System.Windows.Forms.Button btn_控制进度条;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_供应商ID;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private DevComponents.DotNetBar.TabControl tab_分页;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_应付差异;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 统计应付额;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_应付差异2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX lb_检索位置2;
        private System.Windows.Forms.Button btn_控制进度条2;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_供应商ID2;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar2;
        private System.Windows.Forms.Button btn_票检查;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来往单位ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 原因;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款金额_贷;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;


        public FrmQ_查询异常应付()
        {
            InitializeComponent();
        }

        private void FrmQ_查询异常应付_Load(object sender, EventArgs e)
        {
            // Columns are not generated from the bound tables, so each grid shows only its
            // predefined columns.
            this.dgv_往来.AutoGenerateColumns = false;
            this.dgv_应付差异.AutoGenerateColumns = false;

            this.dgv_往来2.AutoGenerateColumns = false;
            this.dgv_应付差异2.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 搜素异常应付
        /// </summary>
        private void Star_搜素异常应付()
        {
            //搜索到异常对象后  直接添加到清单中 就服务;
            if ("" != this.txt_供应商ID.Text.Trim())
            {
                // A non-numeric entry counts as 0 and is refused. An empty box means scan all
                // suppliers.
                if (Frame.DataType.strToInt(this.txt_供应商ID.Text.Trim()) <= 0)
                {
                    MessageBox.Show("供应商ID必须大于0！");
                    return;
                }
            }

            // The box stays locked for the whole run because Check_应付与统计应付 reads it again on every
            // resume. Locking keeps the ID validated above, and Clear_变量 unlocks it.
            this.txt_供应商ID.Enabled = false;

            this._dt_供应商应付 = Common.CheckData.Get_所有供应商();
            // If the list is null, the start ends here. The click handler then sees the null table
            // and leaves the caption at 开始执行.
            if (this._dt_供应商应付 == null) { return; }

            this.progressBar.Minimum = 0;
            // There is one progress step per supplier row, so Value equal to Maximum marks a
            // finished scan. With zero rows both values are 0, and the click handler returns
            // without starting.
            this.progressBar.Maximum = Convert.ToInt32(this._dt_供应商应付.Rows.Count);
            this.progressBar.Step = 1;

            // A new empty result table is built on each start, so results from an earlier run
            // leave the grid.
            this._dt_应付差异 = new DataTable();
            this._dt_应付差异.Columns.Add("供应商名称");
            this._dt_应付差异.Columns.Add("供应商ID");
            this._dt_应付差异.Columns.Add("应付额", Type.GetType("System.Decimal"));
            this._dt_应付差异.Columns.Add("统计应付额", Type.GetType("System.Decimal"));

            this.dgv_应付差异.DataSource = this._dt_应付差异;
        }

        /// <summary>
        /// 查询异常应付
        /// </summary>
        private void Check_应付与统计应付()
        {
            // The check fills this through its ref argument, and it is not reset between rows. It
            // is recorded only for rows the check reports as failing.
            decimal deci_差值 = 0;
            // Star_搜素异常应付 has already refused non-positive and non-numeric entries, so this sees
            // either an empty box or a positive number.
            int k = this.txt_供应商ID.Text.Trim() == "" ? 0 : Convert.ToInt32(this.txt_供应商ID.Text.Trim());

            if (this._dt_供应商应付 == null) { return; }

            // Resumes from the saved index. It holds the next row to check, so a resumed scan
            // checks no row twice.
            for (int i = this._当前数组下标; i < this._dt_供应商应付.Rows.Count; i++)
            {
                // This handles pending UI messages, including a click on the control button, so a
                // pause takes effect before the current row is checked.
                Application.DoEvents();

                if (false == this._bl_执行) { break; }

                // The starting-ID filter applies only while no row has been checked. Example: with
                // k=50 and IDs 10, 60, 30 in that order, 10 is skipped and 60 is checked, which
                // sets the index to 2. The row with 30 is then checked too, because the index is
                // no longer below 1.
                if (k > 0 && this._当前数组下标 < 1)
                {
                    if (Convert.ToInt32(this._dt_供应商应付.Rows[i]["供应商ID"]) < k)
                    {
                        this.progressBar.Value = i + 1;
                        continue;
                    }

                    this.progressBar.Value = i;
                }

                //显示检索位置
                this.lb_检索位置.Text = "当前检索:" + this._dt_供应商应付.Rows[i]["供应商ID"].ToString();

                // A false result flags the supplier. The row index and the value the check wrote
                // through its ref argument go to Add_异常应付.
                if (!Common.CheckData.Check_应付_By付款记录(this._dt_供应商应付.Rows[i]["供应商ID"].ToString(), Convert.ToDecimal(this._dt_供应商应付.Rows[i]["应付额"]), Convert.ToDecimal(this._dt_供应商应付.Rows[i]["期初应付额"]), ref deci_差值))
                {
                    Add_异常应付(i, deci_差值);
                }

                this.progressBar.Value = i+1;
                // The index is saved only after the row is fully handled, so a pause resumes at
                // the following row.
                this._当前数组下标 = i + 1;
            }

            //如果执行循坏结束……..
            if (this.progressBar.Value == this.progressBar.Maximum)
            {
                this.btn_控制进度条.Text = "终止执行";
                this.lb_检索位置.Text = "检索完毕！";
            }
        }

        /// <summary>
        /// 添加异常应付
        /// </summary>
        private void Add_异常应付(int i, decimal deci_统计应付额)
        {
            // Copies the name, ID and stored 应付额 from scan row i. 统计应付额 gets the amount passed in,
            // which the caller took from the check's ref argument.
            DataRow dr = this._dt_应付差异.NewRow();
            dr["供应商名称"] = this._dt_供应商应付.Rows[i]["名称"].ToString();
            dr["供应商ID"] = this._dt_供应商应付.Rows[i]["供应商ID"];
            dr["应付额"] = Convert.ToDecimal( this._dt_供应商应付.Rows[i]["应付额"]);
            dr["统计应付额"] = deci_统计应付额;
            this._dt_应付差异.Rows.Add(dr);
        }

        /// <summary>
        /// 开启关闭进度条
        /// </summary>
        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            // The caption works as the state: each branch sets the next caption. The scan runs
            // inside this handler until it pauses or ends.
            if (this.btn_控制进度条.Text == "开始执行")
            {
                this.Star_搜素异常应付();

                // Returns when start-up failed or there are no rows to scan; the caption stays
                // 开始执行.
                if (this._dt_供应商应付 == null || progressBar.Maximum == progressBar.Value)
                {
                    return;
                }

                _bl_执行 = true;
                this.btn_控制进度条.Text = "暂停执行";
                Check_应付与统计应付();
            }
            else if (this.btn_控制进度条.Text == "暂停执行")
            {
                // This only clears the flag. The scan loop that is still running beneath this
                // click, through DoEvents, sees the flag and breaks.
                _bl_执行 = false;
                this.btn_控制进度条.Text = "继续执行";
            }
            else if (this.btn_控制进度条.Text == "继续执行")
            {
                _bl_执行 = true;
                this.btn_控制进度条.Text = "暂停执行";
                Check_应付与统计应付();
            }
            else if (this.btn_控制进度条.Text == "终止执行")
            {
                Clear_变量();

                this.btn_控制进度条.Text = "开始执行";
            }
        }

        /// <summary>
        /// 清楚变量
        /// </summary>
        private void Clear_变量()
        {
            // Setting the index to 0 restarts the next scan at the first row. It also turns the
            // starting-ID filter back on, since that filter applies only while the index is below
            // 1.
            this._当前数组下标 = 0;

            this._dt_供应商应付 = null;
            this._dt_应付差异 = null;
            this._bl_执行 = true;

            //进度条
            this.progressBar.Value = 0;
            this.txt_供应商ID.Enabled = true;

            //清空表格
            this.dgv_往来.DataSource = null;
            this.dgv_应付差异.DataSource = null;

            //显示检索位置
            this.lb_检索位置.Text = "";
        }

        /// <summary>
        /// 刷新 单场商应付 明细
        /// </summary>
        private void ReFresh_供应商应付明细(string str_供应商ID)
        {
            // An empty ID clears the detail grid. The caller passes an empty ID when the selected
            // cell is null or DBNull.
            if (str_供应商ID == "")
            {
                this.dgv_往来.DataSource = null;
                return;
            }

            DataSet ds = new Parameters.db_YingSF_rec().Select_供应商应付明细(str_供应商ID);

            if (ds == null)
            {
                this.dgv_往来.DataSource = null;
                return;
            }

            DataTable dt = (DataTable)ds.Tables[0];

            // Running balance in the returned row order: each row adds 期初金额 and 入库金额 and subtracts
            // 付款金额_贷 and 优惠. Example: rows (100, 50, 30, 0) then (0, 20, 0, 5) give 120 then 135.
            // Each balance is written into that row's 结余金额 before the table is bound.
            decimal Jinem = 0;
            foreach (DataRow item in dt.Rows)
            {
                Jinem = Jinem + Convert.ToDecimal(item["期初金额"]) + Convert.ToDecimal(item["入库金额"]) - Convert.ToDecimal(item["付款金额_贷"]) - Convert.ToDecimal(item["优惠"]);

                item["结余金额"] = Jinem;
            }

            this.dgv_往来.DataSource = dt;
        }


        private void dgv_应收差异_SelectionChanged(object sender, EventArgs e)
        {
            // There is no current row while the grid is empty or just after its DataSource was
            // cleared.
            if (this.dgv_应付差异.CurrentRow == null) { return; }

            string str_供应商ID = Convert.ToString(this.dgv_应付差异.CurrentRow.Cells["供应商ID"].Value);

            this.ReFresh_供应商应付明细(str_供应商ID);
        }
    }
}
