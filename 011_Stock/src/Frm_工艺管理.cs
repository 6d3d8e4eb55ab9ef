/*
 * Loads templates from db_Gongyi into the form's grids, filtered by the name text box and by
 * whether stopped templates are shown. The main grid merges consecutive query rows that share a 编号
 * into one grid row and joins their feed-in and product lines into delimited text. The 双窗口 grid
 * binds the template table directly. The two detail grids show the feed-in and product lines of
 * the 双窗口 grid's current row. Both template refreshes end by calling Control_按钮.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using RightManage;
using Common;

namespace Stock
{
    public partial class Frm_工艺管理 : Frame.FrmBaseFrame
    {

        private void Frm_工艺管理_Load(object sender, EventArgs e)
        {
            // The result is read once here and used below to hide the category and fee columns and
            // the delete button for operators without this right.
            Boolean bl = biz_Right.os_NowOperatorRights.HaveRight("工艺管理", "修改");
            this.dgv_main.AddSpanHeader(2, 3, "OPTION(recompile)");

            this.dgv_加工前明细.AddSpanHeader(0, 4, "OPTION(recompile)");
            this.dgv_加工后明细.AddSpanHeader(0, 4, "OPTION(recompile)");
            this.dgv_加工记录.AddSpanHeader(10, 8, "OPTION(recompile)");
            this.dgv_加工记录.AddSpanHeader(2, 8, "OPTION(recompile)");

            // Taking the year from the date seven days ago means that during the first week of
            // January the range starts on 1 January of the previous year.
            this.dtp_日期._BeginDate = Convert.ToDateTime(DateTime.Now.AddDays(-7).ToString("yyyy-1-1"));
            this.dtp_日期._EndDate = DateTime.Now;

            dgv_双窗口.Dock = DockStyle.Fill;
            // Turning off the blank new-row line keeps row counts, such as the total text, equal
            // to the number of data rows.
            dgv_main.AllowUserToAddRows = dgv_加工前明细.AllowUserToAddRows = this.dgv_加工记录.AllowUserToAddRows = dgv_双窗口.AllowUserToAddRows = this.dgv_加工后明细.AllowUserToAddRows = false;

            if (!bl)
            {
                this.dgv_加工记录.Columns["类别"].Visible = false;
                this.dgv_加工记录.Columns["加工费"].Visible = false;
                this.dgvToolButton2.HideButton("删除");
            }

            this.dgv_main.AddSpanHeader(5, 3, "OPTION(recompile)");
            this.refreshDgv_工艺模板();
        }

        void refreshDgv_工艺模板()
        {
            this.dgv_main.Rows.Clear();
            // Each part starts with " and " so it can be appended to the query's existing
            // condition. Single quotes in the name are doubled so the text stays inside the SQL
            // literal. With no name and the checkbox clear, the condition is " and 状态=1".
            String 条件 = (this.txt_品名.Text.Trim() != "" ? " and  匹配 like '%" + this.txt_品名.Text.Trim().Replace("'", "''") + "%'" : "") + (this.chk_显示停用工艺.Checked == false ? " and 状态=1" : "");
            DataSet ds = new db_Gongyi().Get工艺模板(条件);
            if (ds == null)
            {
                this.txt_合计.Text = "";
            }
            else
            {
                int 编号 = 0;
                DataGridViewRow dgvr = null;
                string[] xx = new string[3];
                string[] mc = new string[3];

                // Grouping assumes that rows with the same 编号 arrive next to each other. A change
                // of 编号 first writes the strings collected so far into the previous grid row and
                // then starts a new row.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (Convert.ToInt32(dr["编号"]) != 编号)
                    {
                        if (dgvr != null)
                        {
                            dgvr.Cells["投料明细"].Value = xx[0];
                            dgvr.Cells["成品明细"].Value = mc[0];
                            dgvr.Cells["投料加工费"].Value = xx[1];
                            dgvr.Cells["成品加工费"].Value = mc[1];
                            dgvr.Cells["投料备注"].Value = xx[2];
                            dgvr.Cells["成品备注"].Value = mc[2];
                        }
                        dgv_main.Rows.Add();
                        dgvr = dgv_main.Rows[dgv_main.RowCount - 1];
                        dgvr.Cells["编号"].Value = dr["编号"];
                        dgvr.Cells["品名"].Value = dr["匹配"];
                        dgvr.Cells["状态"].Value = dr["状态"];
                        // No template carries a function flag (Get工艺模板_双窗口 gives '' too).
                        dgvr.Cells["功能标识查询"].Value = "";
                        // All six strings are reset for each new template so that lines from one
                        // template never carry over into the next.
                        xx[0] = xx[1] = xx[2] = "";
                        mc[0] = mc[1] = mc[2] = "";
                        编号 = Convert.ToInt32(dr["编号"]);
                    }

                    if (dr["类型"].ToString() == "投料")
                    {
                        // Index 0 holds the items, 1 the fees and 2 the remarks. They share one
                        // separator so that the nth entries line up. For example, A with ratio 2
                        // and fee 1.5 followed by B with ratio 3 and fee 2 gives "A*2、B*3" and
                        // "1.50、2.00".
                        if (xx[0] != "")
                        {
                            xx[0] += "、";
                            xx[1] += "、";
                            xx[2] += "、";
                        }
                        xx[0] += dr["材料"].ToString() + "*" + dr["配比"].ToString();
                        xx[1] += Convert.ToDecimal(dr["加工费"]).ToString("0.00");
                        xx[2] += dr["备注"].ToString();
                    }
                    else
                    {
                        if (mc[0] != "")
                        {
                            mc[0] += "、";
                            mc[1] += "、";
                            mc[2] += "、";
                        }
                        mc[0] += dr["材料"].ToString() + dr["配比"].ToString();
                        mc[1] += Convert.ToDecimal(dr["加工费"]).ToString("0.00");
                        mc[2] += dr["备注"].ToString();
                    }
                }

                // The loop only writes out a row when the 编号 changes, so the last template has to
                // be written here.
                if (dgvr != null)
                {
                    dgvr.Cells["投料明细"].Value = xx[0];
                    dgvr.Cells["成品明细"].Value = mc[0];
                    dgvr.Cells["投料加工费"].Value = xx[1];
                    dgvr.Cells["成品加工费"].Value = mc[1];
                    dgvr.Cells["投料备注"].Value = xx[2];
                    dgvr.Cells["成品备注"].Value = mc[2];
                }
                this.txt_合计.Text = "含税合计：" + this.dgv_main.Rows.Count.ToString() + "条";
            }
            Control_按钮();
        }

        void refreshDgv_工艺模板_双窗口()
        {
            // Unlike the main grid, only the status filter applies here; the name box is ignored.
            String 条件 = "" + (this.chk_显示停用工艺.Checked == false ? " and 状态=1" : "");
            DataSet ds = new db_Gongyi().Get工艺模板_双窗口(条件);
            if (ds == null)
            {
                this.dgv_双窗口.DataSource = null;
                this.txt_合计.Text = "";
            }
            else
            {
                this.dgv_双窗口.DataSource = ds.Tables[0];
                this.txt_合计.Text = "含税合计：" + this.dgv_双窗口.Rows.Count.ToString() + "条";
            }
            Control_按钮();
        }
        void refreshDgv_加工明细()
        {
            string 窗口 = "";
            // Both grids are cleared first, so they stay empty when the 双窗口 grid has no data or no
            // current row.
            this.dgv_加工后明细.DataSource = null;
            this.dgv_加工前明细.DataSource = null;
            if (this.dgv_双窗口.DataSource != null && this.dgv_双窗口.CurrentRow != null)
            {
                窗口 = this.dgv_双窗口.CurrentRow.Cells["Id"].Value.ToString();

                // The current row's Id is used twice, once for 投料 lines shown before processing
                // and once for 成品 lines shown after processing.
                DataSet ds = new db_Gongyi().Get工艺明细(窗口, "投料");
                if (ds == null) { this.dgv_加工前明细.DataSource = null; }
                else
                {
                    this.dgv_加工前明细.DataSource = ds.Tables[0];
                }

                ds = new db_Gongyi().Get工艺明细(窗口, "成品");
                if (ds == null) { this.dgv_加工后明细.DataSource = null; }
                else
                {
                    this.dgv_加工后明细.DataSource = ds.Tables[0];
                }
            }

        }

    }
}
