/*
 * Builds a statistics dialog over the DataGridView assigned to dgv_Main. On load it copies each
 * visible grid column and every row into the DataTable dt as text, offers every visible column as
 * a condition and only int or decimal columns as items. On OK the checked names from both lists
 * are passed, with dt, to Frm_统计结果, shown modally.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;


namespace Frame.MyControls
{
    public partial class Frm_统计 : FrmBaseDialog
    {
        public Frm_统计()
        {
            InitializeComponent();
        }



        private void Frm_统计_Load(object sender, EventArgs e)
        {
            // dgv_Main is a public field the caller assigns before showing the form; if it is null
            // the lists and dt stay empty.
            if (dgv_Main == null) return;

            for (int i = 0; i < this.dgv_Main.Columns.Count; i++)
            {
                string str = dgv_Main.Columns[i].HeaderText;
                // If another column's header contains this header, the column Name is used
                // instead, e.g. headers "Amount" and "Total Amount" make the first one use its
                // Name.
                for (int i2 = 0; i2 < this.dgv_Main.Columns.Count; i2++)
                {
                    if (i.Equals(i2))
                        continue;
                    if (dgv_Main.Columns[i2].HeaderText.Contains(str))
                        str = dgv_Main.Columns[i].Name;
                }
                if (dgv_Main.Columns[i].Visible)
                {
                    // Only int or decimal columns can be chosen as items to total.
                    if (dgv_Main.Columns[i].ValueType == typeof(decimal) || dgv_Main.Columns[i].ValueType == typeof(int))
                    {
                        clst_统计项目.Items.Add(str, false);
                    }
                    clst_统计条件.Items.Add(str, false);
                    dt.Columns.Add(str);
                }
            }

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {

                DataRow dr=dt.NewRow();
                // i3 counts visible columns only, so it follows dt's columns, which were added
                // from the same visible columns in the same order.
                int i3 = 0;
                for (int i2 = 0; i2 < dgv_Main.Columns.Count; i2++)
                {
                    if (!dgv_Main.Columns[i2].Visible)
                        continue;

                    try
                    {
                        dr[dt.Columns[i3].ColumnName] = dgv_Main.Rows[i].Cells[dgv_Main.Columns[i2].Name].Value.ToString();
                    }
                    catch
                    {
                        // A null cell value makes ToString throw, so that cell is stored as an
                        // empty string.
                        dr[dt.Columns[i3].ColumnName] = "";
                    }
                    i3++;

                }
                dt.Rows.Add(dr);
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (clst_统计条件.CheckedItems.Count == 0 || clst_统计项目.CheckedItems.Count == 0)
            {
                MessageBox.Show("亲爱的用户，统计条件不能为空！");
                return;
            }
            string str_统计条件="";
            string str_统计项目 = "";
            // Items are walked in list order, so the names keep display order rather than click
            // order.
            for (int i = 0; i < clst_统计条件.Items.Count; i++)
            {
                string str = clst_统计条件.Items[i].ToString();
                if (clst_统计条件.CheckedItems.Contains(str))
                {
                    if (str_统计条件 == "")
                    {
                        str_统计条件 += str;
                    }
                    else
                    {
                        str_统计条件 += ","+str;
                    }
                }
            }
            for (int i = 0; i < clst_统计项目.Items.Count; i++)
            {
                string str = clst_统计项目.Items[i].ToString();
                if (clst_统计项目.CheckedItems.Contains(str))
                {
                    if (str_统计项目 == "")
                    {
                        str_统计项目 += str;
                    }
                    else
                    {
                        str_统计项目 += ","+str;
                    }
                }
            }

            // Split turns the comma-joined names back into arrays for the result form.
            string[] arr_统计项目 = str_统计项目.Split(',');
            string[] arr_统计条件 = str_统计条件.Split(',');
            Frm_统计结果 f = new Frm_统计结果();
            f._dt_源 = dt;
            f._str_统计条件 = arr_统计条件;
            f._str_统计项目 = arr_统计项目;
            f.ShowDialog();

        }
    }
}
