/*
 * Runs a resumable, stoppable scan over the customer receivable rows in _dt_顾客应收2, checking each
 * row with Common.CheckData.Check_应收_By票 and copying each failing row, with the amount the check
 * returns, into _dt_应收差异2. The button handler acts as a state machine keyed on its own caption,
 * moving through start, stop, resume and reset. The scan, the handler and Clear_变量2 share the row
 * index _当前数组下标2, the _bl_执行2 flag and progressBar2. Selecting a discrepancy row loads that
 * customer's detail into dgv_往来2, and a separate button shows a fixed query result in a dialog.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Frame;
using Common;
using RightManage;
using Parameters;
using Frame.Database;
using ItemsSetting;

namespace Finance
{
    public partial class FrmQ_查询异常应收 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 检索异常应付
        /// </summary>
        private void Check_应付与统计应付2()
        {
            int customerID;
            // If the text is not a number, TryParse leaves customerID at 0, which turns off the
            // skip below.
            int.TryParse(txt_顾客ID2.Text.Trim(), out customerID);
            decimal deci_统计应付额 = 0;//用于记录差异出错的统计应付额
            if (_dt_顾客应收2 == null)
            {
                return;
            }

            // The scan resumes from _当前数组下标2, the next row to check, so no row is checked twice.
            for (int j = _当前数组下标2; j < _dt_顾客应收2.Rows.Count; j++)
            {
                // Pumps UI messages so that a stop click can clear _bl_执行2 before the next row is
                // checked.
                Application.DoEvents();

                if (!_bl_执行2) break;

                // Only on a fresh scan, rows whose column 2918 value is below the entered ID are
                // skipped. The index is not advanced on skipped rows, so this stays active until
                // the first checked row sets it to j + 1.
                if (customerID > 0 && _当前数组下标2 < 1)
                {
                    if (Convert.ToInt32(_dt_顾客应收2.Rows[j][2918]) < customerID) { this.progressBar2.Value = j + 1; continue; }
                    this.progressBar2.Value = j;
                }
                lb_检索位置2.Text = "当前检索到:货贷编号 = " + _dt_顾客应收2.Rows[j][2918].ToString();
                // A false result marks a mismatch, and the computed amount comes back through the
                // ref parameter.
                if (!Common.CheckData.Check_应收_By票(_dt_顾客应收2.Rows[j][2918].ToString(), Convert.ToDecimal(_dt_顾客应收2.Rows[j][6152]), Convert.ToDecimal(_dt_顾客应收2.Rows[j][3712]), ref deci_统计应付额))
                {
                    Add_异常应付2(j, deci_统计应付额);
                }
                this.progressBar2.Value = j + 1;
                // Saved after each checked row, so resuming from "执行完毕" continues at the next
                // unchecked row.
                _当前数组下标2 = j + 1;
            }

            #region 停止按钮
            // A stopped scan leaves the bar short of Maximum and keeps its caption, so it can be
            // resumed.
            if (progressBar2.Value == progressBar2.Maximum)
            {
                btn_控制进度条2.Text = "重置检索";
                lb_检索位置2.Text = "检索完毕";
            }
            #endregion
        }

        //添加记录检索出错的货贷
        private void Add_异常应付2(int i, decimal deci_统计应付额)
        {
            // Copies selected columns of the failing source row and adds the returned amount in
            // column 6218.
            DataRow dr = _dt_应收差异2.NewRow();
            dr[6152] = _dt_顾客应收2.Rows[i][6152];
            dr[2918] = _dt_顾客应收2.Rows[i][2918];
            dr[6020] = _dt_顾客应收2.Rows[i][6020];
            dr[6218] = deci_统计应付额;
            dr[6088] = _dt_顾客应收2.Rows[i][6088];
            _dt_应收差异2.Rows.Add(dr);
        }

        //定义事件->应收科目检索
        private void btn_控制进度条2_Click(object sender, EventArgs e)
        {
            if (btn_控制进度条2.Text == "重置检索")
            {
                Clear_变量2();
                btn_控制进度条2.Text = "开始检索";
            }
            else
            if (btn_控制进度条2.Text == "开始检索")
            {
                Star_搜素异常应付2();
                // Star_搜素异常应付2 runs first. The scan only starts if a table exists and the bar is
                // not already full.
                if (_dt_顾客应收2 != null && progressBar2.Value != progressBar2.Maximum)
                {
                    _bl_执行2 = true;
                    btn_控制进度条2.Text = "停止检索";
                    Check_应付与统计应付2();
                }

            }
            else
                if (btn_控制进度条2.Text == "停止检索")
                {
                    _bl_执行2 = false;
                    btn_控制进度条2.Text = "执行完毕";
                }
                else
                    if (btn_控制进度条2.Text == "执行完毕")
                    {
                        _bl_执行2 = true;
                        btn_控制进度条2.Text = "停止检索";
                        Check_应付与统计应付2();
                    }
        }

        void Clear_变量2()
        {
            this._dt_顾客应收2 = null;
            this._当前数组下标2 = 0;
            txt_顾客ID2.Enabled = true;
            lb_检索位置2.Text = "";
            this._dt_应收差异2 = null;
            dgv_往来2.DataSource = null;
            dgv_应收差异2.DataSource = null;
            // The flag is left true, so a later start is not stopped straight away.
            this._bl_执行2 = true;
            progressBar2.Value = 0;
        }

        #region 查看往来明细
        private void ReFresh_顾客应收明细2(string str_顾客ID)
        {
            // An empty ID skips the database query.
            if (str_顾客ID != "")
            {
     
                DataSet db = new Parameters.db_YingSF_rec().Select_顾客应收明细2(str_顾客ID);
                if (db != null)
                {
               
                    dgv_往来2.DataSource = db.Tables[0];
                
                }
                else
                {
                    dgv_往来2.DataSource = null;
           
                }
            }
            else
            {
                dgv_往来.DataSource = null;
                
            }
            
        }

        private void dgv_应收差异2_SelectionChanged_1(object sender, EventArgs e)
        {
            if (dgv_应收差异2.SelectedRows.Count == 0) return;
            // The cast expects the 顾客ID cell to hold a string.
            string str_顾客ID = (string)dgv_应收差异2.SelectedRows[0].Cells["顾客ID"].Value;
            ReFresh_顾客应收明细2(str_顾客ID);
        }

        #endregion

        /// <summary>
        /// 票金额核算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_票检查_Click(object sender, EventArgs e)
        {
            string sql = "sp_应收明细_where : 缴货日期 like '2010-05-31%'";

            DataSet dsDataList =base_db.dbFunction.GetDataSet(sql);

            if (dsDataList != null)
            {
                // The result table and message are handed to the dialog before it is shown
                // modally.
                FrmD_整单提示 frmdlg = new FrmD_整单提示();

                frmdlg._dt = dsDataList.Tables[0];
                frmdlg._str_提示 = "检索形成结果如上";
              
                frmdlg._is_询问 = false;
                
                frmdlg.ShowDialog();
            }
            else
            {
                MessageBox.Show("无记录检索到");
            }
        }

    }
}
