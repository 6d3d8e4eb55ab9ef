/*
 * Queries ranking data for a date range and a statistic type picked from a combo box, and lays the
 * result out in the dgv_销售排行榜 grid. Both click handlers build the same date bounds and type code,
 * call a query method on Out, rename the first two result columns and create three grid columns
 * per result column, of which only the first is visible. btm_确定_Click fills a name and a rounded
 * amount per row and handles the last row separately, while btnLogIn_Click_1 uses a profit query
 * and fills only the name cell. GetX does the rounding, and convertColumnRowForDataTable builds a
 * string copy of a table with an appended total row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using Common;
using Finance;

namespace Query
{
    public partial class FrmQ_销售排行榜 : FrmBaseFrame
    {
        /// <summary>
        /// 获取数字的几位精度
        /// </summary>
        public double GetX(double num, int x)
        {
            // Math.Round with no MidpointRounding argument rounds halves to the even digit, so
            // GetX(12.5, 0) gives 12 and GetX(13.5, 0) gives 14; x outside 0 to 15 makes
            // Math.Round throw.
            double y;
            y = Math.Round(num, x);
            return y;
        }
        /// <summary>
        /// 转置datatable，并加一列合计行
        /// </summary>
        private DataTable convertColumnRowForDataTable(DataTable dt, string oldColName, string newColName, string theEnd)
        {
            // Each source column is copied into a string column of the same name and position
            // rather than swapped with the rows; only the appended total row changes the shape.
            DataTable dtTemp = new DataTable();
            DataRow dr;
            string coluName = "";
            // Running total of column 1, so the source table must have at least two columns.
            double countTotle = 0;

            for (int i = 0; i < dt.Columns.Count; i++)
            {
                coluName = dt.Columns[i].ColumnName;
                dtTemp.Columns.Add(coluName);

                for (int j = 0; j < dt.Rows.Count; j++)//遍历当前列所有单元格
                {
                    // Rows of dtTemp are created only while copying column 0, so later columns (i
                    // > 0) write into rows that already exist at the same index j.
                    if (i == 0)
                    {
                        dr = dtTemp.NewRow();
                        dr[0] = dt.Rows[j][0].ToString();
                        // The last source row is left out of the sum: values 10, 20, 30 give
                        // countTotle 30.
                        if (j < dt.Rows.Count - 1)
                        {
                            countTotle = countTotle + Convert.ToDouble(dt.Rows[j][1].ToString());
                        }
                        // While column 0 is being copied dtTemp has only one column, so this
                        // branch does not run; column 1 of the last row is filled by the i = 1
                        // pass instead.
                        if (j >= dt.Rows.Count - 1 && dtTemp.Columns.Count > 1)
                        {
                            dr[1] = Convert.ToString(countTotle);
                        }
                        dtTemp.Rows.Add(dr);
                    }
                    else
                    {
                        dtTemp.Rows[j][i] = dt.Rows[j][i].ToString();
                    }

                }
            }
            // Only the first column is renamed, and only when Columns[0].ToString() matches
            // oldColName exactly.
            if (dtTemp.Columns[0].ToString() == oldColName)
            {
                dtTemp.Columns[0].ColumnName = newColName;
            }
            //添加合计行
            dr = dtTemp.NewRow();
            dr[0] = theEnd;
            dr[1] = Convert.ToString(countTotle);
            dtTemp.Rows.Add(dr);
            return dtTemp;
        }
        #region 传入参数
        /// <summary>
        /// fmID keeps "100-00" and functionID stays empty unless the constructor receives values
        /// for them.
        /// </summary>
        string fmID = "100-00";
        string functionID = "";
        string select_title = "";
        /// <summary>
        /// select_name becomes the name of the first result column in both click handlers.
        /// </summary>
        string select_name = "";
        #endregion

        #region  构造函数
        /// <summary>
        /// obj[0] supplies fmID and obj[1] functionID; null entries become empty strings and
        /// missing ones keep the field defaults. The fields are set before InitializeComponent, and
        /// the whole array also goes to FrmBaseFrame.
        /// </summary>
        public FrmQ_销售排行榜(params object[] obj)
            : base(obj)
        {
            if (obj.Length > 0)
            {
                this.fmID = obj[0] != null ? obj[0].ToString() : "";
                this.functionID = obj.Length > 1 && obj[1] != null ? obj[1].ToString() : "";
            }
            this.InitializeComponent();
        }
        #endregion

        private void btnLogIn_Click_1(object sender, EventArgs e)
        {
            #region 逻辑控件：防止重复增加同一个选项
            // Clearing rows and columns first lets repeated clicks rebuild the grid from scratch
            // instead of adding more columns.
            dgv_销售排行榜.Rows.Clear();
            dgv_销售排行榜.Columns.Clear();
            #endregion

            // The range runs from 00:00:00 on the begin date to 23:59:59 on the end date, both
            // re-formatted as yyyy-MM-dd HH:mm:ss strings for the query.
            string startDate = Convert.ToDateTime(this.txt_时段.BdatePara.Year + "-" + this.txt_时段.BdatePara.Month + "-" + this.txt_时段.BdatePara.Day + " 00:00:00'").ToString("yyyy-MM-dd HH:mm:ss");
            string endDate = Convert.ToDateTime(this.txt_时段.EdatePara.Year + "-" + this.txt_时段.EdatePara.Month + "-" + this.txt_时段.EdatePara.Day + " 23:59:59'").ToString("yyyy-MM-dd HH:mm:ss");
            string ls_type;
            // Combo index 0 to 3 maps to mc, kb, zf, kj; any other index, including -1 when
            // nothing is selected, falls to cm.
            switch (cmb_统计口径.SelectedIndex)
            {
                case 0:
                    ls_type = "mc";
                    break;
                case 1:
                    ls_type = "kb";
                    break;
                case 2:
                    ls_type = "zf";
                    break;
                case 3:
                    ls_type = "kj";
                    break;
                default:
                    ls_type = "cm";
                    break;
            }
            try
            {
                DataSet ds_rank = Out.Select_经营利润(startDate, endDate, ls_type, "101");
                DataTable dt_dgvData;
                // A null DataSet or an empty first table skips all grid work and leaves the grid
                // cleared.
                if (ds_rank != null && ds_rank.Tables[0].Rows.Count > 0)
                {
                    // These names also become the grid column names and headers built below, since
                    // those are read from ColumnName.
                    ds_rank.Tables[0].Columns[0].ColumnName = select_name;
                    ds_rank.Tables[0].Columns[1].ColumnName = "收入合计";

                    //添加各类统计口径显示title后无需转置
                    dt_dgvData = ds_rank.Tables[0];
                    #region 将DataTable添加到datagridview中
                    /*添加列*/
                    DataGridViewColumn[] lv_col = new DataGridViewColumn[dt_dgvData.Columns.Count * 3];
                    // Result column i becomes grid columns 3i, 3i+1 and 3i+2: the visible one, a
                    // hidden companion named with 备注二, and an unnamed hidden column; a two-column
                    // result gives six grid columns with the visible ones at 0 and 3.
                    for (int i = 0; i < dt_dgvData.Columns.Count; i++)
                    {
                        DataGridViewColumn c_col = new DataGridViewColumn();
                        DataGridViewColumn c_col2 = new DataGridViewColumn();
                        c_col.DataPropertyName = dt_dgvData.Columns[i].ColumnName;
                        
                        // 逻辑控件：添加各类统计口径display后显示为备注名称
                        if(ls_type =="mc")
                        {
                            c_col.HeaderText = dt_dgvData.Columns[i].ColumnName;
                            c_col2.HeaderText = dt_dgvData.Columns[i].ColumnName;
                        }
                        // Only mc keeps the plain column name as header; every other type appends
                        // 显示 to the visible header.
                        if (ls_type != "mc")
                        {
                            c_col.HeaderText = dt_dgvData.Columns[i].ColumnName+"显示";
                            c_col2.HeaderText = dt_dgvData.Columns[i].ColumnName + "备注";
                        }

                        c_col.Name = dt_dgvData.Columns[i].ColumnName;
                        c_col2.Name = dt_dgvData.Columns[i].ColumnName + "备注二";
                        c_col2.Visible = false;// 各类统计口备注二：不可见
                        c_col.ReadOnly = true;
                        c_col2.ReadOnly = true;
                        c_col.SortMode = DataGridViewColumnSortMode.Automatic;
                        c_col2.SortMode = DataGridViewColumnSortMode.Automatic;
                        c_col.DefaultCellStyle.Format = "0.00";
                        c_col2.DefaultCellStyle.Format = "0.00";
                        lv_col[i * 3] = c_col;
                        lv_col[i * 3 + 1] = c_col2;
                        lv_col[i * 3 + 2] = new DataGridViewColumn { Visible = false };
                    }
                    /*将Columns添加到DataGridView中*/
                    this.dgv_销售排行榜.Columns.AddRange(lv_col);
                    /*添加行*/
                    for (int i = 0; i < dt_dgvData.Rows.Count; i++)
                    {
                        // One empty grid row of height 25 per result row is added before any value
                        // is written, so grid rows line up with result rows by index i.
                        DataGridViewRow c_row = new DataGridViewRow();
                        c_row.Height = 25;
                        dgv_销售排行榜.Rows.Add(c_row);
                    }
                    /* 添加数据*/
                    for (int i = 0; i < dt_dgvData.Rows.Count; i++)
                    {  
                        // Only grid cell 0 is filled here; j / 3 maps a grid cell to its source
                        // field, so cells 0 to 2 would all read field 0.
                        for (int j = 0; j < 1; j++)
                        {
                            dgv_销售排行榜.Rows[i].Cells[j].Value = dt_dgvData.Rows[i].ItemArray[j / 3].ToString();
                        }
                    }                 
                    #endregion

                }
            }
            catch (Exception ex)
            {
                // Any failure in the query, renaming or grid building ends here with a message
                // box, and the grid keeps whatever was built before the error.
                MessageBox.Show("查询出错" + ex.Message, "提示");
            }
        }

        /// <summary>
        /// Same flow as btnLogIn_Click_1, but it calls Select_销售排行榜, names column 1 销售额 and also
        /// writes amounts into the grid.
        /// </summary>
        private void btm_确定_Click(object sender, EventArgs e)
        {
            #region 逻辑控件：防止重复增加同一个选项
            dgv_销售排行榜.Rows.Clear();
            dgv_销售排行榜.Columns.Clear();
            #endregion

            string startDate = Convert.ToDateTime(this.txt_时段.BdatePara.Year + "-" + this.txt_时段.BdatePara.Month + "-" + this.txt_时段.BdatePara.Day + " 00:00:00'").ToString("yyyy-MM-dd HH:mm:ss");
            string endDate = Convert.ToDateTime(this.txt_时段.EdatePara.Year + "-" + this.txt_时段.EdatePara.Month + "-" + this.txt_时段.EdatePara.Day + " 23:59:59'").ToString("yyyy-MM-dd HH:mm:ss");
            string ls_type;
            switch (cmb_统计口径.SelectedIndex)
            {
                case 0:
                    ls_type = "mc";
                    break;
                case 1:
                    ls_type = "kb";
                    break;
                case 2:
                    ls_type = "zf";
                    break;
                case 3:
                    ls_type = "kj";
                    break;
                default:
                    ls_type = "cm";
                    break;
            }
            try
            {
                DataSet ds_rank = Out.Select_销售排行榜(startDate, endDate, ls_type, "101");
                DataTable dt_dgvData;
                if (ds_rank != null && ds_rank.Tables[0].Rows.Count > 0)
                {
                    ds_rank.Tables[0].Columns[0].ColumnName = select_name;
                    ds_rank.Tables[0].Columns[1].ColumnName = "销售额";

                    //添加各类统计口径显示title后无需转置
                    dt_dgvData = ds_rank.Tables[0];
                    #region 将DataTable添加到datagridview中
                    /*添加列*/
                    DataGridViewColumn[] lv_col = new DataGridViewColumn[dt_dgvData.Columns.Count * 3];
                    for (int i = 0; i < dt_dgvData.Columns.Count; i++)
                    {
                        DataGridViewColumn c_col = new DataGridViewColumn();
                        DataGridViewColumn c_col2 = new DataGridViewColumn();
                        c_col.DataPropertyName = dt_dgvData.Columns[i].ColumnName;

                        // 逻辑控件：添加各类统计口径display后显示为备注名称
                        if (ls_type == "mc")
                        {
                            c_col.HeaderText = dt_dgvData.Columns[i].ColumnName;
                            c_col2.HeaderText = dt_dgvData.Columns[i].ColumnName;
                        }
                        if (ls_type != "mc")
                        {
                            c_col.HeaderText = dt_dgvData.Columns[i].ColumnName + "显示";
                            c_col2.HeaderText = dt_dgvData.Columns[i].ColumnName + "备注";
                        }

                        c_col.Name = dt_dgvData.Columns[i].ColumnName;
                        c_col2.Name = dt_dgvData.Columns[i].ColumnName + "备注二";
                        c_col2.Visible = false;// 各类统计口备注二：不可见
                        c_col.ReadOnly = true;
                        c_col2.ReadOnly = true;
                        c_col.SortMode = DataGridViewColumnSortMode.Automatic;
                        c_col2.SortMode = DataGridViewColumnSortMode.Automatic;
                        c_col.DefaultCellStyle.Format = "0.00";
                        c_col2.DefaultCellStyle.Format = "0.00";
                        lv_col[i * 3] = c_col;
                        lv_col[i * 3 + 1] = c_col2;
                        lv_col[i * 3 + 2] = new DataGridViewColumn { Visible = false };
                    }
                    /*将Columns添加到DataGridView中*/
                    this.dgv_销售排行榜.Columns.AddRange(lv_col);
                    /*添加行*/
                    for (int i = 0; i < dt_dgvData.Rows.Count; i++)
                    {
                        DataGridViewRow c_row = new DataGridViewRow();
                        c_row.Height = 25;
                        dgv_销售排行榜.Rows.Add(c_row);
                    }
                    /* 添加数据*/
                    for (int i = 0; i < dt_dgvData.Rows.Count; i++)
                    {

                        // Every row but the last gets its name in cell 0 and field 1 rounded to
                        // two places in cell 1; grid cell 1 is the hidden companion of the first
                        // result column, while the 销售额 group starts at cell 3.
                        if (i < dt_dgvData.Rows.Count - 1)
                        {
                            dgv_销售排行榜.Rows[i].Cells[0].Value = dt_dgvData.Rows[i].ItemArray[0/3].ToString();
                            dgv_销售排行榜.Rows[i].Cells[1].Value = GetX(Convert.ToDouble(dt_dgvData.Rows[i].ItemArray[1].ToString()),2).ToString();
                        }
                        else
                        {
                            dgv_销售排行榜.Rows[i].Cells[0].Value = dt_dgvData.Rows[i].ItemArray[0 / 3].ToString();
                            // The last row does not convert its own field 1: it copies cell 1 of
                            // the grid row at index Rows.Count - 2, so with 5 grid rows it takes
                            // row 3's rounded value.
                            dgv_销售排行榜.Rows[i].Cells[1].Value = dgv_销售排行榜.Rows[dgv_销售排行榜.Rows.Count - 2].Cells[1].Value;
                        }
                    }
                    #endregion

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("查询出错" + ex.Message, "提示");
            }
        }
    }
}
