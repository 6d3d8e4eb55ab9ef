/*
 * Loads the detail lines of one batch stock count into the main grid and sets which actions are
 * available at the batch's current count stage. InitPiDetail filters and fills the rows, sets
 * whether the recount column can be edited, and writes a totals line. SetBtnsEnable switches
 * buttons, the show-no-difference checkbox and four border labels for each stage. Both read
 * _oPanDianPi.盘点进度. InitPiDetail also reads the checkbox, which SetBtnsEnable shows only in AUDIT.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;
using RightManage;

namespace Stock
{
    /// <summary>
    /// 分批盘点界面
    /// </summary>
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        /// <summary>
        /// 加载盘点明细
        /// </summary>
        private void InitPiDetail()
        {
            // Clearing first means calling this again, for example after a stage change, replaces
            // the rows instead of appending to them.
            this.dgv_Main.Rows.Clear();
            DataSet _dataSet = null;
            // In CHECK, and in AUDIT while the checkbox is unticked, the filter adds pan_CuoYu<>0,
            // so only lines with a nonzero difference are loaded.
            if (_oPanDianPi.盘点进度 == cons_CheckStatus.CHECK
                || (_oPanDianPi.盘点进度 == cons_CheckStatus.AUDIT && !chk_显示无差异行.Checked))
            {
                //只显示有差异的行
                _dataSet = dbConn.NewDataSet(new db_PanDianDetail(), "pan_Bianhao=" + _oPanDianPi.pan_Bianhao + " and pan_CuoYu<>0");
            }
            else
            {
                // INPUT and RESULT, and AUDIT with the checkbox ticked, load every line of the
                // batch.
                _dataSet = dbConn.NewDataSet(new db_PanDianDetail(), "pan_Bianhao=" + _oPanDianPi.pan_Bianhao);
            }
            if (_dataSet != null && _dataSet.Tables[0] != null)
            {
                for (int i = 0; i < _dataSet.Tables[0].Rows.Count; i++)
                {
                    // Rows.Add returns the new row's index. Cells are then addressed by column
                    // name, so the grid must define every name used below.
                    int index = this.dgv_Main.Rows.Add();
                    DataGridViewCellCollection cells = this.dgv_Main.Rows[index].Cells;
                    DataRow row = _dataSet.Tables[0].Rows[i];
                    cells["column1"].Value = row["column1"];
                    // The batch number comes from the current batch object, not from the row. The
                    // filter already matched it, so the value is the same.
                    cells["pan_Bianhao"].Value = _oPanDianPi.pan_Bianhao;
                    cells["column2"].Value = row["column2"];
                    cells["bia_Name"].Value = row["bia_Name"];
                    // When this setting is off, column3 stays empty. Convert.ToString turns a
                    // DBNull value into an empty string.
                    if (Frame.global_Set.Is_启用库存区分供应商)
                    {
                        //供应商
                        cells["column3"].Value = Convert.ToString(row["column3"]);
                    }
                    cells["column4"].Value = row["column4"];
                    cells["column5"].Value = row["column5"];
                    cells["column6"].Value = row["column6"];
                    cells["column7"].Value = row["column7"];
                    cells["column8"].Value = row["column8"];
                    //盘点库存
                    cells["pan_PanDianKuCun"].Value = row["pan_PanDianKuCun"];
                    //系统库存
                    cells["pan_XiTongKuCun"].Value = row["pan_XiTongKuCun"];
                    cells["column9"].Value = row["column9"];
                    //配货余量
                    cells["pan_PeiHuoYuLiang"].Value = row["pan_PeiHuoYuLiang"];
                    // DBNull.ToString() gives "", so a null or empty column10 skips this block.
                    // The recount, difference and column10 cells then stay blank.
                    if (row["column10"].ToString() != "")
                    {
                        //复盘库存
                        cells["pan_FuPanKuCun"].Value = row["pan_FuPanKuCun"];
                        //盘点差异
                        cells["pan_CuoYu"].Value = row["pan_CuoYu"];
                        cells["column10"].Value = row["column10"];
                    }
                    // Every row gets the same literal text in column11.
                    cells["column11"].Value = "column11Value";
                }
            }
            // In INPUT and AUDIT the recount column is locked and white. In the other stages it is
            // editable and highlighted with _cColorFour.
            if (_oPanDianPi.盘点进度 == cons_CheckStatus.INPUT || _oPanDianPi.盘点进度 == cons_CheckStatus.AUDIT)
            {
                this.dgv_Main.Columns["pan_FuPanKuCun"].DefaultCellStyle.BackColor = Color.White;
                this.dgv_Main.Columns["pan_FuPanKuCun"].ReadOnly = true;
            }
            else
            {
                this.dgv_Main.Columns["pan_FuPanKuCun"].DefaultCellStyle.BackColor = _cColorFour;
                this.dgv_Main.Columns["pan_FuPanKuCun"].ReadOnly = false;
            }
            //合计
            txt_合计.Text = string.Concat(new object[]
            {
                "行数：",
                dgv_Main.RowCount,
                "  盘点合计：",
                DgvHelper.SumColumn(dgv_Main, "pan_PanDianKuCun", "").ToString("0.##"),
                "  复盘合计：",
                DgvHelper.SumColumn(dgv_Main, "pan_FuPanKuCun", "").ToString("0.##"),
                "  差异合计：",
                DgvHelper.SumColumn(dgv_Main, "pan_CuoYu", "").ToString("0.##")
            });
        }
        /// <summary>
        /// 设置按钮模式
        /// </summary>
        private void SetBtnsEnable()
        {
            // Each stage gives width 1 to one border label and width 0 to the other three, so the
            // labels mark the current step. A status matching no case changes nothing here, but
            // the labels are still refreshed.
            switch (_oPanDianPi.盘点进度)
            {
                case cons_CheckStatus.INPUT: //录入
                    btn_录入盘点数.Enabled = true;//盘点数
                    btn_录入复盘数.Enabled = false; //复盘数
                    btn_修正库存.Enabled = false; //修正库存
                    btn_保存盘点表.Enabled = false;//保存盘点表
                    // The checkbox is shown only in AUDIT, the only stage where InitPiDetail's
                    // filter reads it.
                    chk_显示无差异行.Visible = false;
                    chk_显示无差异行.Enabled = false; //显示无差异行
                    lb_边框1.BackgroundStyle.BorderWidth = 1;
                    lb_边框2.BackgroundStyle.BorderWidth = lb_边框3.BackgroundStyle.BorderWidth = lb_边框4.BackgroundStyle.BorderWidth = 0;
                    // The two print buttons are hidden only while counts are still being entered.
                    btn_打印复盘表.Visible = btn_打印盘点表.Visible = false;
                    break;
                case cons_CheckStatus.RESULT://存盘
                    btn_录入盘点数.Enabled = false;//盘点数
                    btn_录入复盘数.Enabled = true; //复盘数
                    btn_修正库存.Enabled = false; //修正库存
                    btn_保存盘点表.Enabled = true;//保存盘点表
                    chk_显示无差异行.Visible = false;
                    chk_显示无差异行.Enabled = false; //显示无差异行
                    lb_边框2.BackgroundStyle.BorderWidth = 1;
                    lb_边框1.BackgroundStyle.BorderWidth = lb_边框3.BackgroundStyle.BorderWidth = lb_边框4.BackgroundStyle.BorderWidth = 0;
                    btn_打印复盘表.Visible = btn_打印盘点表.Visible = true;
                    break;
                case cons_CheckStatus.CHECK://复盘
                    btn_录入盘点数.Enabled = true;//盘点数
                    btn_录入复盘数.Enabled = false;//复盘数
                    btn_修正库存.Enabled = true;//修正库存
                    btn_保存盘点表.Enabled = true;//保存盘点表
                    chk_显示无差异行.Visible = false;
                    chk_显示无差异行.Enabled = false;//显示无差异行
                    lb_边框3.BackgroundStyle.BorderWidth = 1;
                    lb_边框2.BackgroundStyle.BorderWidth = lb_边框1.BackgroundStyle.BorderWidth = lb_边框4.BackgroundStyle.BorderWidth = 0;
                    btn_打印复盘表.Visible = btn_打印盘点表.Visible = true;
                    break;
                case cons_CheckStatus.AUDIT://审核
                    btn_录入盘点数.Enabled = false;//盘点数
                    btn_录入复盘数.Enabled = false;//复盘数
                    btn_修正库存.Enabled = false;//修正库存
                    btn_保存盘点表.Enabled = false;//保存盘点表
                    chk_显示无差异行.Visible = true;
                    chk_显示无差异行.Enabled = true;//显示无差异行
                    lb_边框4.BackgroundStyle.BorderWidth = 1;
                    lb_边框2.BackgroundStyle.BorderWidth = lb_边框3.BackgroundStyle.BorderWidth = lb_边框1.BackgroundStyle.BorderWidth = 0;
                    btn_打印复盘表.Visible = btn_打印盘点表.Visible = true;
                    break;
            }
            // Refresh redraws each label at once, so the new border widths appear without waiting
            // for the next paint.
            lb_边框1.Refresh();
            lb_边框2.Refresh();
            lb_边框3.Refresh();
            lb_边框4.Refresh();
        }
    }
}
