/*
 * Builds a grouped summary of a caller-supplied DataTable and shows it in a read-only grid. The
 * caller fills the public table and the two column-name arrays, then shows the form. Load passes
 * them to refresh_统计, which sorts a copy of the table and walks it once, merging adjacent rows
 * with equal keys. Each group's numeric columns are summed and its rows counted, with dr_生成行记录
 * building each result row and b_条件相同 testing key equality. Load then binds the result, writes
 * column totals into the 合计 box, and the export button writes the grid to an .xls file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Frame.MyControls
{
    /// <summary>
    /// Dialog built on FrmBaseDialog; its panels, caption and OK/Cancel/Close buttons come from the
    /// base class and are only repositioned here.
    /// </summary>
    public class Frm_统计结果 : FrmBaseDialog
    {
        /// <summary>
        /// Source rows to summarise. It must be set before the form loads, because Load reads it
        /// only once.
        /// </summary>
        public DataTable _dt_源;
        /// <summary>
        /// _str_统计项目 names the columns to sum and _str_统计条件 names the grouping key columns. Both
        /// must be set before Load, and no name may appear in both.
        /// </summary>
        public string[] _str_统计项目, _str_统计条件;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_统计结果;
        private TextBoxLine txt_合计;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_导出;
        private System.Windows.Forms.SaveFileDialog dialog_SaveExcel;

        public Frm_统计结果()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads. It computes the summary, then formats the grid and builds
        /// the totals line from what the grid holds.
        /// </summary>
        private void Frm_统计结果_Load(object sender, EventArgs e)
        {
            DataTable dt = refresh_统计(_dt_源, _str_统计条件, _str_统计项目);
            if (dt != null)
                dgv_统计结果.DataSource = dt;
            else
            {
                // A null result means the input was missing or rejected. The dialog then returns
                // Cancel and the grid stays empty.
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return;
            }
            // AllowUserToAddRows is false, so Rows.Count is exactly the number of groups, with no
            // blank new-row line.
            txt_合计.Text = "合计记录数： " + dgv_统计结果.Rows.Count;
            // Summed columns follow the key columns in the result table, so the loop starts at the
            // key count. It also takes in the trailing 条目数 column, whose total is the source row
            // count.
            for (int i = _str_统计条件.Length; i < dgv_统计结果.Columns.Count; i++)
            {
                // The value from CommFun.GetSumFrom_Dgv for this column is appended with two
                // decimals, each entry separated by a tab.
                txt_合计.Text += "\t" + dgv_统计结果.Columns[i].Name + "：" + CommFun.GetSumFrom_Dgv(dgv_统计结果, dgv_统计结果.Columns[i].Name, "").ToString("F2");
                dgv_统计结果.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                if (dgv_统计结果.Columns[i].Name.Contains("金额"))
                    dgv_统计结果.Columns[i].DefaultCellStyle.Format = "F2";
                // Names containing "__" get no format. This check runs after the 金额 check, so it
                // overrides F2 for a name that contains both.
                if (dgv_统计结果.Columns[i].Name.Contains("__"))
                    dgv_统计结果.Columns[i].DefaultCellStyle.Format = "";
            }
            // Only the leading key columns get the fixed width. With zero key columns this loop
            // does nothing.
            for (int i = 0; i < _str_统计条件.Length; i++)
                dgv_统计结果.Columns[i].Width = 120;
        }
        /// <summary>
        /// Returns a table with one row per distinct key combination: the keys as strings, each
        /// item column summed as decimal, and 条目数 holding the group's row count. It returns null if
        /// any argument is null, if a name is both key and item, or if an item value fails to
        /// parse.
        /// </summary>
        private DataTable refresh_统计(DataTable dt_源, string[] str_统计条件, string[] str_统计项目)
        {
            if (dt_源 == null) return null;
            if (str_统计条件 == null) return null;
            if (str_统计项目 == null) return null;
            // A column used both as a key and as a summed column would be added to the summary
            // table twice, so the overlap is rejected before any work is done.
            for (int i = 0; i < str_统计条件.Length; i++)
            {
                for (int k = 0; k < str_统计项目.Length; k++)
                {
                    if (str_统计条件[i].ToString() == str_统计项目[k].ToString())
                    {
                        MessageBox.Show("统计条件和统计项目不能为同样的列名，请重新设置。");
                        return null;
                    }
                }
            }
            // The grouping pass relies on rows with equal keys being adjacent, so the view is
            // sorted by every key column before it is copied into a table. The first key appears
            // twice in the sort string, which does not change the order.
            DataView dv = dt_源.DefaultView;
            for (int i = 0; i < str_统计条件.Length; i++)
            {
                if (i == 0)
                    dv.Sort = str_统计条件[i].ToString();
                dv.Sort = dv.Sort + "," + str_统计条件[i].ToString();
            }
            // ToTable copies the rows in sorted order into a new table. Only the local parameter
            // is reassigned, and the _dt_源 field still refers to the caller's table.
            dt_源 = dv.ToTable(dt_源.TableName);
            // Column order is keys, then items, then 条目数. Load depends on this order when it
            // starts its totals loop at the key count. 条目数 is added without a type, so it is a
            // string column.
            DataTable dt摘要 = new DataTable();
            // These hold the keys of the open group and its running sums, one slot per key or item
            // column.
            List<string> str_list_情况条件 = new List<string>();
            List<decimal> l_dec_情况项目 = new List<decimal>();
            for (int i = 0; i < str_统计条件.Length; i++)
            {
                dt摘要.Columns.Add(str_统计条件[i].ToString(), Type.GetType("System.String"));
                str_list_情况条件.Add("");
            }
            for (int i = 0; i < str_统计项目.Length; i++)
            {
                dt摘要.Columns.Add(str_统计项目[i].ToString(), Type.GetType("System.Decimal"));
                l_dec_情况项目.Add(0);
            }
            dt摘要.Columns.Add("条目数");
            DataRow dr = null;
            int rows = 0;
            // The group run is closed when a row's keys differ from the stored keys, and the open
            // run is flushed at the last row. One source row therefore yields exactly one group,
            // and an empty source yields an empty summary table.
            for (int wu = 0; wu < dt_源.Rows.Count; wu++)
            {
                // Keys are compared by their string form, so values that print the same are merged
                // into one group.
                bool bl_条件相同 = b_条件相同(str_统计条件, str_list_情况条件, wu, dt_源);
                // Example with key values A, A, B and item values 1, 2, 5. Row 0 stores A, sum 1,
                // count 1. Row 1 matches, giving sum 3 and count 2. Row 2 differs, so (A, 3, 2) is
                // flushed. B then starts with sum 5 and count 1 and is flushed at the last row.
                if (bl_条件相同)
                {
                    for (int i = 0; i < str_统计项目.Length; i++)
                    {
                        try
                        {
                            // An empty cell counts as zero. Any other text that decimal.Parse
                            // rejects aborts the whole summary and returns null.
                            l_dec_情况项目[i] += decimal.Parse((dt_源.Rows[wu][str_统计项目[i]].ToString() == "" ? "0" : dt_源.Rows[wu][str_统计项目[i]].ToString()));
                        }
                        catch
                        {
                            MessageBox.Show(" “" + str_统计项目[i] + "” 不是数值，请重新设置。");
                            return null;
                        }
                    }
                    rows++;
                    // The last source row may belong to the open group, so the group is flushed
                    // here or it would never be written.
                    if (wu == dt_源.Rows.Count - 1)
                    {
                        dr = dr_生成行记录(dt摘要, str_统计条件, str_统计项目, str_list_情况条件, l_dec_情况项目, rows);
                        dt摘要.Rows.Add(dr);
                    }
                    continue;
                }
                // Row 0 never closes a group because no run has been opened yet. Its stored keys
                // start as empty strings, so row 0 falls through here only when its keys are not
                // all empty.
                if (wu != 0)
                {
                    dr = dr_生成行记录(dt摘要, str_统计条件, str_统计项目, str_list_情况条件, l_dec_情况项目, rows);
                    dt摘要.Rows.Add(dr);
                    // The count restarts at zero and is raised to one for the row that opens the
                    // new group.
                    rows = 0;
                }
                for (int i = 0; i < str_统计条件.Length; i++)
                    str_list_情况条件[i] = dt_源.Rows[wu][str_统计条件[i]].ToString();
                for (int i = 0; i < str_统计项目.Length; i++)
                {
                    try
                    {
                        // Unlike the += branch, this assignment replaces the previous group's sum
                        // so it becomes the first value of the new group. decimal.Parse reads the
                        // text using the current culture.
                        l_dec_情况项目[i] = decimal.Parse((dt_源.Rows[wu][str_统计项目[i]].ToString() == "" ? "0" : dt_源.Rows[wu][str_统计项目[i]].ToString()));
                    }
                    catch
                    {
                        MessageBox.Show(" “" + str_统计项目[i] + "” 不是数值，请重新设置。");
                        return null;
                    }
                }
                rows++;
                if (wu == dt_源.Rows.Count - 1)
                {
                    dr = dr_生成行记录(dt摘要, str_统计条件, str_统计项目, str_list_情况条件, l_dec_情况项目, rows);
                    dt摘要.Rows.Add(dr);
                }
            }

            return dt摘要;
        }
        /// <summary>
        /// Copies the stored keys and sums of the closed group into a new row of dt. It does not
        /// add the row, so the caller must call Rows.Add.
        /// </summary>
        private DataRow dr_生成行记录(DataTable dt, string[] str_生成条件, string[] str_生成项目, List<string> list_条件值, List<decimal> list_项目值, int int_条目数)
        {
            DataRow dr = dt.NewRow();
            int leng_cond = str_生成条件.Length;
            int leng_item = str_生成项目.Length;
            for (int i = 0; i < leng_cond; i++)
            {
                // For key columns whose name contains 日期, only the first 10 characters of the
                // value are kept. For example, "2020-01-05 00:00:00" becomes "2020-01-05".
                if (str_生成条件[i].Contains("日期"))
                {
                    int leng_dt = list_条件值[i].Length;
                    if (leng_dt > 10)
                        dr[str_生成条件[i]] = list_条件值[i].Substring(0, 10);
                    else
                        dr[str_生成条件[i]] = list_条件值[i].Substring(0, leng_dt);
                }
                else
                    dr[str_生成条件[i]] = list_条件值[i];
            }
            for (int i = 0; i < leng_item; i++)
            {
                dr[str_生成项目[i]] = list_项目值[i];
            }
            // The integer count goes into a string column, so it is stored as its text form.
            dr["条目数"] = int_条目数;
            return dr;
        }
        /// <summary>
        /// Compares the row's keys with the stored keys by string form. A DBNull cell gives "" and
        /// so matches an empty stored key. With zero key columns this always returns true, so every
        /// row falls into one group.
        /// </summary>
        private bool b_条件相同(string[] str_生成条件, List<string> list_条件, int int_记录行, DataTable dt)
        {
            for (int i = 0; i < str_生成条件.Length; i++)
            {
                if (dt.Rows[int_记录行][str_生成条件[i]].ToString() != list_条件[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Handles the export button. It checks the permission flag, then reports a failure only
        /// when toExcel returns false.
        /// </summary>
        private void btn_导出_Click(object sender, EventArgs e)
        {
            if (dgv_统计结果 == null) return;
            // Export is available only when global_Set.IsHave_表格工具使用权 is set.
            if (!global_Set.IsHave_表格工具使用权)
            {
                MessageBox.Show("您没有购买此功能，如需购买此功能，请联系营销部!");
                return;
            }
            if (!toExcel())
            {
                MessageBox.Show("导出Excel表格文件不成功。");
            }
        }

        /// <summary>
        /// 导出Excel表格文件
        /// </summary>
        /// <returns>true：成功，false：失败</returns>
        private bool toExcel()
        {
            // Cancelling the save dialog returns true, so no failure message is shown.
            if (dialog_SaveExcel.ShowDialog() == DialogResult.Cancel)
                return true;
            string str_file = dialog_SaveExcel.FileName;
            // The result of dgvToExcel.writeExcelFile is returned unchanged as the export result.
            return dgvToExcel.writeExcelFile(dgv_统计结果,
                str_file, null, "");
        }

        /// <summary>
        /// Disposes the designer's components container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_统计结果 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txt_合计 = new TextBoxLine(components);
            this.label1 = new System.Windows.Forms.Label();
            this.btn_导出 = new DevComponents.DotNetBar.ButtonX();
            this.dialog_SaveExcel = new System.Windows.Forms.SaveFileDialog();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_统计结果)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(-101, 8);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(-207, 8);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.label1);
            this.panel_Bottom.Controls.Add(this.txt_合计);
            this.panel_Bottom.Controls.Add(this.btn_导出);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 355);
            this.panel_Bottom.Size = new System.Drawing.Size(674, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.btn_导出, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.txt_合计, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.label1, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(664, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(10, 44);
            // 
            // btn_Close
            // 
            this.btn_Close.Visible = true;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(674, 40);
            this.lb_Caption.Text = "统计结果";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(577, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(674, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_统计结果);
            this.panel_Main.Size = new System.Drawing.Size(674, 399);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_统计结果, 0);
            // 
            // dgv_统计结果
            // 
            this.dgv_统计结果.AllowUserToAddRows = false;
            this.dgv_统计结果.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_统计结果.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_统计结果.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_统计结果.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_统计结果.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_统计结果.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_统计结果.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_统计结果.Location = new System.Drawing.Point(0, 6);
            this.dgv_统计结果.MultiSelect = false;
            this.dgv_统计结果.Name = "dgv_统计结果";
            this.dgv_统计结果.ReadOnly = true;
            this.dgv_统计结果.RowHeadersWidth = 23;
            this.dgv_统计结果.RowTemplate.Height = 23;
            this.dgv_统计结果.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_统计结果.ShowCellToolTips = false;
            this.dgv_统计结果.Size = new System.Drawing.Size(674, 356);
            this.dgv_统计结果.TabIndex = 6;
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            // 
            // 
            // 
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.Border.Class = "TextBoxBorder";
            this.txt_合计.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Location = new System.Drawing.Point(41, 24);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Size = new System.Drawing.Size(530, 17);
            this.txt_合计.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 14);
            this.label1.TabIndex = 19;
            this.label1.Text = "合计：";
            // 
            // btn_导出
            // 
            this.btn_导出.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导出.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_导出.Location = new System.Drawing.Point(577, 15);
            this.btn_导出.Name = "btn_导出";
            this.btn_导出.Size = new System.Drawing.Size(76, 24);
            this.btn_导出.TabIndex = 17;
            this.btn_导出.Text = "导出Excel";
            this.btn_导出.Click += new System.EventHandler(this.btn_导出_Click);
            // 
            // dialog_SaveExcel
            // 
            this.dialog_SaveExcel.DefaultExt = "xls";
            this.dialog_SaveExcel.Filter = "Excel文件|*.xls";
            this.dialog_SaveExcel.Title = "请选择保存路径";
            // 
            // Frm_统计结果
            // 
            this.ClientSize = new System.Drawing.Size(674, 439);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "Frm_统计结果";
            this.Text = "统计结果";
            this.Load += new System.EventHandler(this.Frm_统计结果_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_统计结果)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
