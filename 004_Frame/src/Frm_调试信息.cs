/*
 * Lists the SQL statements recorded in SaveLog, newest first, and lets the user read each one with
 * its trace text, copy it and run it against the database. On load and on refresh the steps run in
 * a fixed order: refresh_Dgv fills the rows, find重复 gives identical statements a shared group
 * number, SetDgvColor bands the rows by second, and Set_时间 adds the group numbers to the shown
 * time. Moving the current cell copies the hidden sql and 跟踪 columns into the two text boxes. The
 * execute button is hidden once the form is shown and comes back only through a Ctrl plus right
 * double-click in the header panel's corner.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using Frame.Database;
using Frame;

namespace Frame
{
    public partial class Frm_调试信息 : Form
    {
        // ------------------------------- 
        public Frm_调试信息(string caption)
        {
            // The caption set here is the text that btn_复制类名_Click later splits at its last "-".
            InitializeComponent();
            this.Text = caption ;
        }

        // ------------------------------- 
        private void Frm_调试信息_Load(object sender, EventArgs e)
        {
            // The order matters: find重复 needs the rows, and Set_时间 reads the 重复组 values that
            // find重复 writes.
            refresh_Dgv();
            find重复(50);    // 很费时，只处理前50个
            SetDgvColor();
            Set_时间();
            refresh_SQL_Text();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close() ;
        }

        private void btn_Copy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText ( this.txt_Sql.Text );
        }

        // --------------------------  
        private void refresh_Dgv()
        {
            // listSql, listTime and listStack are read in step by the same index. An empty log
            // returns before the clear, so any old rows stay. The loop runs backwards so the
            // newest entry becomes row 0, and its log index is kept in 序号.
            int count = SaveLog.listSql.Count;
            if (count < 1)
                return;

            dgv_Time.Rows.Clear();
            for (int i = count - 1; i >= 0; i--)
            {
                addRow(i, (DateTime)SaveLog.listTime[i], SaveLog.listSql[i].ToString(), SaveLog.listStack[i].ToString());
            }
        }
        private void addRow(int i序号, DateTime dt时间, string sql, string stack)
        {
            // This is the row count taken before Rows.Add, so it is the index of the row about to
            // be added.
            int row = dgv_Time.Rows.Count;
            string str = sql;
            sql = sql.ToLower();
            string head = "";
            // The first six characters of the trimmed, lower-cased text decide the kind of
            // statement. Text of six characters or fewer gets no colour and no table name.
            if (sql.Length > 6)
            {
                head = sql.Trim().Substring(0, 6);
            }

            dgv_Time.Rows.Add();
            this.dgv_Time.Rows[row].Cells["序号"].Value = i序号 ;
            this.dgv_Time.Rows[row].Cells["时间"].Value = dt时间;
            this.dgv_Time.Rows[row].Cells["显示时间"].Value = dt时间.ToString("HH:mm:ss  fff ms");

            int i_start;
            int j;
            if (head.Contains("update"))
            {
                this.dgv_Time.Rows[row].DefaultCellStyle.ForeColor = Color.Red;
                this.dgv_Time.Rows[row].DefaultCellStyle.SelectionForeColor = Color.Red;
                // For update, the name runs from the space after "update" to "set ". For example,
                // "update t set a=1" gives start 7 and j 9, so the name is "t " with its trailing
                // space.
                i_start = sql.IndexOf(" ", sql.IndexOf("update")) + 1;
                j = sql.IndexOf("set ", 0);
                this.dgv_Time.Rows[row].Cells["表名称"].Value = sql.Substring(i_start, j - i_start);
            }
            if (head.Contains("insert"))
            {
                this.dgv_Time.Rows[row].DefaultCellStyle.ForeColor = Color.Blue;
                this.dgv_Time.Rows[row].DefaultCellStyle.SelectionForeColor = Color.Blue;
                // For insert, the name starts after "into " and ends at "values", or else at the
                // next space, or else at the end. For example, "insert into t(a) values(1)" gives
                // "t(a) ".
                i_start = sql.IndexOf(" ", sql.IndexOf("into ")) + 1;
                j = sql.IndexOf("values");
                if (j < 0)
                    j = sql.IndexOf(" ", i_start);
                if (j < 0)
                    j = sql.Length;
                this.dgv_Time.Rows[row].Cells["表名称"].Value = sql.Substring(i_start, j - i_start);
            }
            if (head.Contains("delete"))
            {
                this.dgv_Time.Rows[row].DefaultCellStyle.ForeColor = Color.Green;
                this.dgv_Time.Rows[row].DefaultCellStyle.SelectionForeColor = Color.Green;
                // The table name is the word after "delete" or "delete from ", up to the next space
                // or the end, e.g. "delete from t where x=1" gives "t".
                i_start = sql.IndexOf(" ", sql.IndexOf("delete")) + 1;
                if (sql.Substring(i_start).StartsWith("from "))
                    i_start += "from ".Length;
                j = sql.IndexOf(" ", i_start);
                if (j < 0)
                    j = sql.Length;
                this.dgv_Time.Rows[row].Cells["表名称"].Value = sql.Substring(i_start, j - i_start);
            }

            // The original casing is stored; the lower-cased copy is only used for parsing.
            this.dgv_Time.Rows[row].Cells["sql"].Value = str ;
            this.dgv_Time.Rows[row].Cells["跟踪"].Value = stack ;
        }

        private void dgv_Time_CurrentCellChanged(object sender, EventArgs e)
        {
            refresh_SQL_Text();
        }
        private void refresh_SQL_Text()
        {
            // When there is no current row or a hidden cell is empty, the method returns and both
            // text boxes keep their previous text.
            if (dgv_Time.CurrentRow == null)
                return;
            if (dgv_Time.CurrentRow.Cells["sql"].Value == null)
                return;
            if (dgv_Time.CurrentRow.Cells["跟踪"].Value == null)
                return;

            this.txt_Sql.Text = dgv_Time.CurrentRow.Cells["sql"].Value.ToString();
            this.txt_跟踪信息.Text = dgv_Time.CurrentRow.Cells["跟踪"].Value.ToString();
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            refresh_Dgv();
            find重复(50);
            SetDgvColor();
            Set_时间();
        }


        private void btn_刷重复_Click(object sender, EventArgs e)
        {
            if (dgv_Time.CurrentRow == null)
                return;
            // The search covers rows from the top through the selected row. The groups are cleared
            // first because find重复 skips rows that already have a group.
            int stop_index = dgv_Time.CurrentRow.Index + 1;

            for ( int i = 0; i < dgv_Time.Rows.Count; i++ )
            {
                dgv_Time.Rows[i].Cells["重复组"].Value = "";
            }
            find重复(stop_index);
        }

        private void find重复(int stop_index)
        {
            int i, j;
            int count = dgv_Time.Rows.Count;
            // On load the check covers only the first 50 rows, because every row pair is compared.
            int stop = stop_index; 
            if (stop > count)
            {
                stop = count;
            }
            for (i = 0; i < stop; i++)
            {
                // Rows that already have a group are skipped, so each group is labelled by its
                // topmost row. For example, if rows 0, 2 and 5 match, all three get row 0's 序号,
                // and rows 2 and 5 are then passed over.
                if (dgv_Time.Rows[i].Cells["重复组"].Value != null
                    && dgv_Time.Rows[i].Cells["重复组"].Value.ToString().Length > 0)
                {
                    continue;
                }
                for (j = 0; j < stop; j++)
                {
                    if (i == j)
                        continue;
                    if (dgv_Time.Rows[i].Cells["sql"].Value.ToString() == dgv_Time.Rows[j].Cells["sql"].Value.ToString())
                    {
                        dgv_Time.Rows[i].Cells["重复组"].Value = dgv_Time.Rows[i].Cells["序号"].Value.ToString();
                        dgv_Time.Rows[j].Cells["重复组"].Value = dgv_Time.Rows[i].Cells["序号"].Value.ToString();
                    }
                }
            }
        }
        

        private void btn_Executesql_Click(object sender, EventArgs e)
        {
            string fsql;
            // Empty text does nothing. A selection longer than one character replaces the whole
            // text, so part of a script can be run on its own.
            if (this.txt_Sql.Text.Length < 1)
            {
                return ;
            }
            fsql = this.txt_Sql.Text.Trim();
            // 查找编辑框中当前选定的文本
            if (this.txt_Sql.SelectedText.Length > 1)
            {
                fsql = this.txt_Sql.SelectedText.Trim();
            }

						try
        				{
				            // Only text that starts with "select", in any case, is shown in the
				            // result grid on the second tab, and a null DataSet clears that grid.
				            // Any other text goes to ExecuteSQL_throw. An exception from either
				            // call is shown in a message box.
				            if ( fsql.ToLower().StartsWith("select") )
				            {
				                // 执行查询
						        this.tab_执行结果.SelectedIndex = 1;
				                DataSet ds = base_db.dbFunction.GetDataSet_NoSendMessage(fsql);
				                if (ds != null)
				                {
				                    this.dgv_QueryResult.DataSource = ds.Tables[0];
				                }
				                else
				                {
				                    this.dgv_QueryResult.DataSource = null; 
				                }
				            }
				            else
				            {
				                base_db.dbFunction.ExecuteSQL_throw(fsql);
				                MessageBox.Show("执行完成");
				            }
			            }
						catch (Exception ES3)
			            {
			                MessageBox.Show ( ES3.Message);
			            }

        }

        private void SetDgvColor()
        {
            Color c;
            DateTime dt1,dt2;
            if ( dgv_Time.RowCount <=0 )
                return ; 

            c = Color.White;
            // The background switches between White and Silver whenever a row's seconds field
            // differs from that of the row that began the current band. For example, seconds 5, 5,
            // 4 give white, white, silver. Row 0 is compared with itself and so stays white.
            dt1 = (DateTime)this.dgv_Time.Rows[0].Cells["时间"].Value;
            for (int i = 0; i <= dgv_Time.RowCount - 1; i++)
            {
                dt2 = (DateTime)this.dgv_Time.Rows[i].Cells["时间"].Value;
                if (dt1.Second - dt2.Second == 0)
                {
                    this.dgv_Time.Rows[i].DefaultCellStyle.BackColor = c;
                }
                else
                {
                    if (c == Color.White)
                    {
                        this.dgv_Time.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
                    }
                    else
                    {
                        this.dgv_Time.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    dt1 = (DateTime)this.dgv_Time.Rows[i].Cells["时间"].Value;
                    c = this.dgv_Time.Rows[i].DefaultCellStyle.BackColor;
                }
            }

        }

        private void Set_时间()
        {
            DateTime dt1;
            int i = 0;

            if (this.dgv_Time.Rows.Count < 0)
            {
                return;
            }

            // A row with a non-null 重复组 gets the group appended to its shown time, for example
            // "10:15:02  123 ms 7". Any other row has its hidden 时间 cell replaced by a long-time
            // string.
            for (i = 0; i <= this.dgv_Time.Rows.Count - 1; i++)
            {
                dt1 = (DateTime)this.dgv_Time.Rows[i].Cells["时间"].Value;
                string str时间 = dt1.ToLongTimeString();
                if (this.dgv_Time.Rows[i].Cells["重复组"].Value != null)
                {
                    this.dgv_Time.Rows[i].Cells["显示时间"].Value = this.dgv_Time.Rows[i].Cells["显示时间"].Value.ToString() + " " + this.dgv_Time.Rows[i].Cells["重复组"].Value.ToString();
                    Console.WriteLine(this.dgv_Time.Rows[i].Cells["显示时间"].Value.ToString());
                }
                else
                {
                    this.dgv_Time.Rows[i].Cells["时间"].Value = str时间;
                }
            }
        }

        private void btn_调试信息_Click(object sender, EventArgs e)
        {
            // Shows SaveLog._debugMsg in a modal dialog that stays on top.
            FrmD_Dialog f = new FrmD_Dialog ( );
            f.str_msg = SaveLog._debugMsg;
            f.TopMost = true;
            f.ShowDialog();
        }

        private void btn_复制类名_Click(object sender, EventArgs e)
        {
            string s;
            // The text is taken after the last "-" in the title. With no "-", LastIndexOf returns
            // -1, so the whole title is copied.
            s = this.Text.Substring(this.Text.LastIndexOf("-") + 1);
            Clipboard.SetDataObject(s);
            MessageBox.Show("从调试窗口打开，" + s + " 已复制到剪贴板中。");
        }
        // 
        public bool _is_ctrl;
        /// <summary>
        /// Sets _is_ctrl only when the key data is the Ctrl key itself, and any other command key
        /// clears it. It always returns false, so the key is not reported as handled here.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Keys key_data;
            _is_ctrl = false;
            key_data = keyData;

            if (key_data != (Keys.ControlKey | Keys.Control))
            {
                return false;
            }
            _is_ctrl = true;

            return false;
        }

        private void panel1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a right double-click inside the panel's top-left 10×10 pixel corner, while
            // _is_ctrl is set, reveals the execute button.
            if (e.X >= 10)
                return;
            if (e.Y >= 10)
                return;
            if (e.Button != MouseButtons.Right)
                return;
            if (!_is_ctrl)
                return ;

            btn_Executesql.Visible = true;
        }

        private void Frm_调试信息_Shown(object sender, EventArgs e)
        {
            // Runs when the form is first shown and hides the execute button that the designer
            // left visible.
            btn_Executesql.Visible = false;
        }

    }
}
