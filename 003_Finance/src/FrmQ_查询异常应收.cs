/*
 * Scans a customer receivable table loaded in one batch and passes each customer's total
 * receivable and total received to Common.CheckData.Check_应收_By收款记录; rows for which that call
 * returns false are copied into a mismatch grid together with the figure the call leaves behind.
 * One button steps through start, pause, resume and reset by reading its own label, and the scan
 * loop runs on the UI thread, reading _bl_执行 on each row and saving its position in _当前数组下标 so a
 * paused scan can resume. Selecting a mismatch row loads that customer's detail lines with a
 * running balance.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace Finance
{
    /// <summary>
    /// 查询异常应收窗口  2016-05-30 09:35:52
    /// </summary>
    public partial class FrmQ_查询异常应收 : FrmBaseFrame
    {
        /**********************************************
         * 重要备忘
         * 2016-05-30 09:57:17
         * 此次窗口包含新旧2个窗口 2窗口合为一个
         * *******************************************/
        public FrmQ_查询异常应收()
        {
            InitializeComponent();
            // Both run flags start true; the scan loop reads _bl_执行 on every row and breaks as
            // soon as it is false.
            _bl_执行 = true;
            _bl_执行2 = true;
        }

        /// <summary>
        /// 初始化_窗体加载
        /// 2016-05-30 09:50:18
        /// </summary>
        private void FrmQ_查询异常应收_Load(object sender, EventArgs e)
        {
            dgv_往来.ReadOnly = false;
            dgv_应收差异.ReadOnly = false;
            dgv_往来2.ReadOnly = false;
            dgv_应收差异2.ReadOnly = false;
            tabControl1.SelectedTab = tabItem1;
        }



        /// <summary>
        /// 启动对应收款的搜索
        /// 2016-05-30 10:29:23 完成
        /// </summary>
        private void Star_搜素异常应付()
        {
            //检查ID条件
            if (txt_顾客ID.Text.Trim() != "" && Frame.DataType.strToInt(txt_顾客ID.Text.Trim()) <= 0)
            {
                // A non-empty ID that Frame.DataType.strToInt turns into 0 or less stops here,
                // before anything is loaded; empty text passes and means no ID filter.
                MessageBox.Show(FindIetm.顾客ID无效);
                return;
            }
            // The ID box stays locked for the whole scan, across pauses, so the ID that
            // Check_应付与统计应付 reparses on every resume stays the same; Clear_变量 unlocks it.
            txt_顾客ID.Enabled = false;
            _dt_顾客应收 = DB_往来.Db_往来();
            if (_dt_顾客应收 == null) return;
            //进度条
            progressBar.Minimum = 0;
            // Maximum equals the row count, so a Value equal to Maximum is the signal for a
            // finished scan, both after the loop and in the button handler.
            progressBar.Maximum = _dt_顾客应收.Rows.Count;
            progressBar.Step = 1;
            #region others
            // The mismatch table is rebuilt on every start, and its two amount columns are typed
            // through Type.GetType(Log_Type.金额类型).
            _dt_应收差异 = new DataTable();
            _dt_应收差异.Columns.Add(Log_Type.顾客名);
            _dt_应收差异.Columns.Add(Log_Type.顾客ID);
            _dt_应收差异.Columns.Add(Log_Type.联系电话);
            _dt_应收差异.Columns.Add(Log_Type.总应收, Type.GetType(Log_Type.金额类型));
            _dt_应收差异.Columns.Add(Log_Type.统计应收, Type.GetType(Log_Type.金额类型));
            #endregion
            dgv_应收差异.DataSource = _dt_应收差异;
        }


        /// <summary>
        /// 检查发现异常的应付
        /// 2016-05-30 11:50:21 完成
        /// </summary>
        private void Check_应付与统计应付()
        {
            #region defaultin
            int int_顾客ID;
            // TryParse leaves 0 for empty or non-numeric text, which turns the ID filter below
            // off.
            int.TryParse(txt_顾客ID.Text.Trim(), out int_顾客ID);
            decimal deci_统计应付 = 0;
            if (_dt_顾客应收 == null) return;
            // Resumes from the saved index, which is 0 on a fresh start.
            int int_循环 = _当前数组下标;
            #endregion
            #region 
            for (; int_循环 < _dt_顾客应收.Rows.Count; int_循环++)
            {
                // Pumping messages lets a click on the control button run in the middle of the
                // loop; when that click clears _bl_执行, the loop breaks on the next row.
                Application.DoEvents();
                if (!_bl_执行) break;

                #region  1
                // The filter applies only while the saved index is below 1, so it skips leading
                // rows whose ID is below the entered one. For entered ID 100 and row IDs 50, 80,
                // 120, rows 0 and 1 are skipped, and row 2 is checked and sets the index to 3,
                // after which the filter no longer applies, even to lower IDs further on.
                if (int_顾客ID > 0 && _当前数组下标 < 1)
                {
                    if (Convert.ToInt32(_dt_顾客应收.Rows[int_循环][Log_Type.顾客ID]) < int_顾客ID) { progressBar.Value = int_循环 + 1; continue; }
                    //进度条
                    progressBar.Value = int_循环;
                }
                #endregion

                #region notification
                lb_检索位置.Text = FindIetm.检查当前位置 + _dt_顾客应收.Rows[int_循环][Log_Type.顾客ID].ToString();
                #endregion

                // deci_统计应付 is passed by ref and shared across rows; whatever the call leaves in
                // it is the figure recorded for a mismatching row.
                if (!Common.CheckData.Check_应收_By收款记录(
                    _dt_顾客应收.Rows[int_循环][Log_Type.顾客ID].ToString(),
                    Convert.ToDecimal(_dt_顾客应收.Rows[int_循环][Log_Type.总应收]),
                    Convert.ToDecimal(_dt_顾客应收.Rows[int_循环][Log_Type.总收款]),
                    ref deci_统计应付))
                {
                    Add_异常应付(int_循环, deci_统计应付);
                }

                //进度条
                progressBar.Value = int_循环 + 1;
                // This stores the index of the next row, so resuming does not check a row twice.
                _当前数组下标 = int_循环 + 1;
            }
            #endregion
            // A pause breaks out of the loop before Value reaches Maximum, so the label is left as
            // the click handler set it; only a full pass switches it to 开启.
            if (progressBar.Value == progressBar.Maximum)
            {
                btn_控制进度条.Text = Const_Sys_Control.开启;
                lb_检索位置.Text = FindIetm.检索完成;
            }
        }
        


        /*************************************************************
         * 重要备忘
         * 2016-05-30 11:34:23
         * 2017-06-19 13:08:04 整个方法重写
         * **********************************************************/
        private void Add_异常应付(int i,decimal deci_统计应付额)
        {
            // Copies name, ID, phone and total receivable from row i, and puts the recomputed
            // figure in the 统计应收 column.
            DataRow dr = _dt_应收差异.NewRow();
            dr[Log_Type.顾客名] = _dt_顾客应收.Rows[i][Log_Type.顾客名];
            dr[Log_Type.顾客ID] = _dt_顾客应收.Rows[i][Log_Type.顾客ID];
            dr[Log_Type.联系电话] = _dt_顾客应收.Rows[i][Log_Type.联系电话];
            dr[Log_Type.总应收] = _dt_顾客应收.Rows[i][Log_Type.总应收];
            dr[Log_Type.统计应收] = deci_统计应付额;
            _dt_应收差异.Rows.Add(dr);
        }


        /// <summary>
        /// 控制进度条启动和停止
        /// 2016-05-30 11:07:51
        /// </summary>
        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            #region
            // The button's label is the scan state: 开始 starts a scan and shows 停止, 停止 pauses and
            // shows 显示, 显示 resumes, and 开启, which is set after a full pass, resets to 开始.
            if (btn_控制进度条.Text == Const_Sys_Control.停止)
            {
                _bl_执行 = false;
                btn_控制进度条.Text = Const_Sys_Control.显示;
            }
            else if (btn_控制进度条.Text == Const_Sys_Control.显示)
            {
                _bl_执行 = true;
                btn_控制进度条.Text = Const_Sys_Control.停止;
                // Resumes from _当前数组下标, so rows already checked are not added twice.
                Check_应付与统计应付();
            }
            else if(btn_控制进度条.Text == Const_Sys_Control.开启)
            {
                // Reset only clears state; the next click, now on 开始, loads fresh data.
                Clear_变量();
                btn_控制进度条.Text = Const_Sys_Control.开始;
            }
            else if (btn_控制进度条.Text == Const_Sys_Control.开始)
            {
                Star_搜素异常应付();
                // An empty result sets Maximum to 0, which already equals Value, so nothing starts
                // and the button keeps its label; so does a start that loaded nothing.
                if (_dt_顾客应收 == null || progressBar.Value == progressBar.Maximum) return;
                _bl_执行 = true;
                btn_控制进度条.Text = Const_Sys_Control.停止;
                Check_应付与统计应付();
            }
            #endregion
        }


        /// <summary>
        /// 清零操作
        /// 2016-05-31 16:34:13
        /// </summary>
        private void Clear_变量()
        {
            #region dt更新处理
            // Setting the index back to 0 makes the next scan start at the first row and switches
            // the ID filter back on.
            _当前数组下标 = 0;
            _dt_顾客应收 = null;
            _dt_应收差异 = null;
            _bl_执行 = true;

            progressBar.Value = 0;
            txt_顾客ID.Enabled = true;

            dgv_应收差异.DataSource = null;
            dgv_往来.DataSource = null;
            lb_检索位置.Text = "";
            #endregion
        }


        /// <summary>
        /// 显示选中的顾客的应收明细
        /// 2016-05-31 16:30:50
        /// </summary>
        private void dgv_应收差异_SelectionChanged(object sender, EventArgs e)
        {
            // Rebinding or clearing the grid can leave no current row, so this returns instead of
            // reading one.
            if (dgv_应收差异.CurrentRow == null) return;
            string str_顾客ID = Convert.ToString(dgv_应收差异.CurrentRow.Cells[Log_Type.顾客ID].Value);
            ReFresh_顾客应收明细(str_顾客ID);
        }


        /// <summary>
        /// 更新选中的顾客的明细
        /// 2016-05-31 15:36:07 完成
        /// </summary>
        private void ReFresh_顾客应收明细(string str_顾客ID)
        {
            // An empty cell value arrives as "" through Convert.ToString, and it clears the detail
            // grid instead of querying.
            if (str_顾客ID == "")
            {
                dgv_往来.DataSource = null;
                return;
            }
            DataSet ds;
            Parameters.db_YingSF_rec pamYSR = new Parameters.db_YingSF_rec();
            ds = pamYSR.Select_顾客应收明细(str_顾客ID);
            DataTable dt_sub = null;
            if (ds != null)
            {
                dt_sub = (DataTable)ds.Tables[0];
            }
            else
            {
                dgv_往来.DataSource = null;
                return;
            }
            decimal deci_合计 = 0;
            foreach (DataRow dr in dt_sub.Rows)
            {
                // Running balance: each row adds 应收 and 应收代办金额 and subtracts 应收调整金额 and 应收还问; rows
                // of 100+20−5−30 and then 50+0−0−10 give balances of 85 and then 125.
                deci_合计 = deci_合计 + (Convert.ToDecimal(dr[Log_Type.应收]) 
                    + Convert.ToDecimal(dr[Log_Type.应收代办金额]) 
                    - Convert.ToDecimal(dr[Log_Type.应收调整金额]) 
                    - Convert.ToDecimal(dr[Log_Type.应收还问]));
                // Writes into a "结余金额" column that the returned table must already have; the total
                // follows row order as returned.
                dr["结余金额"] = deci_合计;
            }
            dgv_往来.DataSource = dt_sub;
        }




        #region 旧版本

        /// <summary>
        /// Twin of Star_搜素异常应付 for the second tab, with the same ID check and table layout but
        /// working on the "2" controls and tables.
        /// </summary>
        private void Star_搜素异常应付2()
        {
            //检查ID条件
            if (txt_顾客ID2.Text.Trim() != "" && Frame.DataType.strToInt(txt_顾客ID2.Text.Trim()) <= 0)
            {
                MessageBox.Show(FindIetm.顾客ID无效);
                return;
            }
            txt_顾客ID2.Enabled = false;
            _dt_顾客应收2 = DB_往来.Db_往来();
            if (_dt_顾客应收2 == null) return;
            //进度条
            progressBar2.Minimum = 0;
            progressBar2.Maximum = _dt_顾客应收2.Rows.Count;
            progressBar2.Step = 1;
            #region others
            _dt_应收差异2 = new DataTable();
            _dt_应收差异2.Columns.Add(Log_Type.顾客名);
            _dt_应收差异2.Columns.Add(Log_Type.顾客ID);
            _dt_应收差异2.Columns.Add(Log_Type.联系电话);
            _dt_应收差异2.Columns.Add(Log_Type.总应收, Type.GetType(Log_Type.金额类型));
            _dt_应收差异2.Columns.Add(Log_Type.统计应收, Type.GetType(Log_Type.金额类型));
            #endregion
            dgv_应收差异2.DataSource = _dt_应收差异2;
        }

        #endregion
    }
}
