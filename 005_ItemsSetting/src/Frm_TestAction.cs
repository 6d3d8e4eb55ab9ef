/*
 * A test form that plays ledger animations and browses encrypted log folders. Single buttons pass
 * an action key and a caption to Common.CommonFunction.PlayAction, either directly or through
 * execute. The approval buttons replay several of those buttons with PerformClick and then show a
 * message box. On load, two list boxes are filled with the monthly log folder names found under
 * global_Set.save_log_Path, one for the lgs_ prefix and one for cs_. show_日志 reads the folder
 * selected in the first list and either appends decrypted text to txt_显示日志 in batches or writes it
 * to a text file in that folder, updating lb_进度 as it goes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Frame;


namespace ItemsSetting
{
    public partial class Frm_TestAction : Frame.FrmBaseFrame
    {
        private static ArrayList Sql_Log;
        private Frame.Frm_进度条 _frm_进度条;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btn_调库动画;
        private System.Windows.Forms.Button btn_库存减少动画;
        private System.Windows.Forms.Button btn_现金增加;
        private System.Windows.Forms.Button btn_现金减少;
        private System.Windows.Forms.Button btn_库存增加;
        private System.Windows.Forms.Button btn_应付减少;
        private System.Windows.Forms.Button btn_应付增加;
        private System.Windows.Forms.Button btn_应收减少;
        private System.Windows.Forms.Button btn_应收增加;
        private System.Windows.Forms.Button btn_采购审核;
        private System.Windows.Forms.Button btn_报溢审核;
        private System.Windows.Forms.Button btn_报损审核;
        private System.Windows.Forms.Button btn_调库审核;
        private System.Windows.Forms.Button btn_应收收款;
        private System.Windows.Forms.Button btn_应付付款;
        private System.Windows.Forms.Button btn_销售退货;
        private System.Windows.Forms.Button btn_销售审核;
        private System.Windows.Forms.Button btn_采购退货;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.BalloonTip balloonTip1;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private System.Windows.Forms.Button btn_顺序播放;
        private System.Windows.Forms.ListBox lst_显示日志列表;
        private System.Windows.Forms.Label lb_分类;
        private System.Windows.Forms.Button btn_删除日志;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView dgv_sql_result;
        private System.Windows.Forms.Button btn_执行SQL;
        private System.Windows.Forms.TextBox txt_SQL;
        private System.Windows.Forms.Button btn_执行Execute;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Button btn_只列库存变化;
        private System.Windows.Forms.Button btn_ReadAll;
        private System.Windows.Forms.Button btn_读取程序日志;
        private System.Windows.Forms.ListBox lst_显示程序日志列表;
        private System.Windows.Forms.Button btn_删除程序日志;
        private System.Windows.Forms.Label lb_过滤;
        private System.Windows.Forms.ComboBox cb_分类;
        private System.Windows.Forms.Button btn_搜索;
        private System.Windows.Forms.MaskedTextBox txt_定位条件;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.MaskedTextBox txt_条件值;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_条件;
        public System.Windows.Forms.RichTextBox txt_显示日志;
        private System.Windows.Forms.CheckBox chk_写解密日志;
        private System.Windows.Forms.Label lb_进度;
        private System.Windows.Forms.Button btn_复制全部文本;
        private System.Windows.Forms.MaskedTextBox txt_指定商品ID;
        private System.Windows.Forms.Button btn_读指定商品ID;
        private System.Windows.Forms.CheckBox cb_通配符搜索;
        private System.Windows.Forms.Label label2;

        public Frm_TestAction()
        {
            InitializeComponent();
        }

        private void Frm_TestAction_Load(object sender, EventArgs e)
        {
            // Both lists are rebuilt from disk each time the form loads. Each call clears its list
            // first, so a repeated load never duplicates entries.
            show_日志列表();
            show_程序日志列表();
        }

        /// <summary>
        /// The stock buttons go through execute with no extra argument, so PlayAction receives an
        /// empty caption.
        /// </summary>
        private void btn_库存增加_Click(object sender, EventArgs e)
        {
            execute("green_库存增加");
        }
        private void btn_库存减少动画_Click(object sender, EventArgs e)
        {
            execute("red_库存减少");

        }

        private void btn_调库动画_Click(object sender, EventArgs e)
        {
            execute("animate_调库动画");
        }

        /// <summary>
        /// The cash, receivable and payable buttons call PlayAction directly with the caption 现金.
        /// The action key alone selects the animation, so btn_现金增加 and btn_应付增加 play the same key,
        /// green_采购付款.
        /// </summary>
        private void btn_现金增加_Click(object sender, EventArgs e)
        {
            Common.CommonFunction.PlayAction("green_采购付款", "现金");
        }

        private void btn_现金减少_Click(object sender, EventArgs e)
        {
            Common.CommonFunction.PlayAction("red_销售收货", "现金");
        }

        private void btn_应收增加_Click(object sender, EventArgs e)
        {
            Common.CommonFunction.PlayAction("green_销售收货", "现金");
        }

        private void btn_应收减少_Click(object sender, EventArgs e)
        {
            Common.CommonFunction.PlayAction("red_销售收款", "现金");
        }

        private void btn_应付增加_Click(object sender, EventArgs e)
        {
            Common.CommonFunction.PlayAction("green_采购付款", "现金");
        }

        private void btn_应付减少_Click(object sender, EventArgs e)
        {
            Common.CommonFunction.PlayAction("red_销售退货", "现金");
        }


        /// <summary>
        /// Each approval button replays its component buttons in order via PerformClick, which runs
        /// their Click handlers one after another before the message box opens.
        /// </summary>
        private void btn_采购审核_Click(object sender, EventArgs e)
        {
            btn_库存增加.PerformClick();
            btn_现金减少.PerformClick();
            btn_应付增加.PerformClick();
            MessageBox.Show("商品ID");
        }

        private void btn_采购退货_Click(object sender, EventArgs e)
        {
            btn_库存减少动画.PerformClick();
            btn_现金增加.PerformClick();
            btn_应付减少.PerformClick();
            MessageBox.Show("商品ID");
        }

        private void btn_销售审核_Click(object sender, EventArgs e)
        {
            btn_库存减少动画.PerformClick();
            btn_现金增加.PerformClick();
            btn_应收增加.PerformClick();
            MessageBox.Show("商品ID");
        }

        private void btn_销售退货_Click(object sender, EventArgs e)
        {
            btn_库存增加.PerformClick();
            btn_现金减少.PerformClick();
            btn_应收减少.PerformClick();
            MessageBox.Show("商品ID");
        }

        /// <summary>
        /// The payment buttons combine only two animations: cash and either the payable or the
        /// receivable side.
        /// </summary>
        private void btn_应付付款_Click(object sender, EventArgs e)
        {
            btn_现金减少.PerformClick();
            btn_应付减少.PerformClick();
            MessageBox.Show("商品ID");
        }

        private void btn_应收付款_Click(object sender, EventArgs e)
        {
            btn_现金增加.PerformClick();
            btn_应收减少.PerformClick();
            MessageBox.Show("商品ID");
        }

        /// <summary>
        /// Transfer, loss and surplus approvals each touch inventory only, so each replays a single
        /// button.
        /// </summary>
        private void btn_调库审核_Click(object sender, EventArgs e)
        {
            btn_调库动画.PerformClick();
            MessageBox.Show("商品ID");
  
        }

        private void btn_报损审核_Click(object sender, EventArgs e)
        {
            btn_库存减少动画.PerformClick();
            MessageBox.Show("商品ID");

        }

        private void btn_报溢审核_Click(object sender, EventArgs e)
        {
            btn_库存增加.PerformClick();
            MessageBox.Show("商品ID");

        }
        private void btn_顺序播放_Click(object sender, EventArgs e)
        {
            // execute forwards only args[0], which is empty here, so the caption is blank and the
            // values 6 and 0 never reach PlayAction.
            execute("green_库存增加", "", "6", "0");
            MessageBox.Show("商品ID");
        }

        /// <summary>
        /// Plays one action animation (Common.CommonFunction.PlayAction); the first extra argument,
        /// when given, is the text shown on it.
        /// </summary>
        private void execute(string actionKind, params string[] args)
        {
            // With no extra arguments, args is an empty array rather than null, so the length
            // check picks the empty caption.
            Common.CommonFunction.PlayAction(actionKind, args.Length > 0 ? args[0] : "");
        }

        private void show_日志列表()
        {
            lst_显示日志列表.Items.Clear();
            // Candidate folder names are generated rather than enumerated. Every month from
            // January 2009 to December 2049 is tried, 492 names in all, and each is probed with
            // Directory.Exists.
            int year = 2009;
            int month = 0;
            
                 for (; year < 2050; year++)
                 {
                     for (month = 1; month <= 12; month++)
                     {
                         string sql = year.ToString();
                         // Months below 10 get a leading zero so the stamp is always six digits.
                         // For example, year 2015 and month 3 give 201503 and the name
                         // lgs_201503_log.
                         if (month < 10)
                         {
                             sql = sql + "0" + month.ToString();
                         }
                         else
                         {
                             sql = sql + month.ToString();
                         }
                         sql = "lgs_" + sql + "_log";
                         // The name is appended to save_log_Path with no separator added, so that
                         // setting must already end with one for the probe to look inside it.
                         string combine = global_Set.save_log_Path + sql;
                         if (!System.IO.Directory.Exists(combine))
                         {
                             continue;
                         }

                         // Only the bare folder name is stored. show_日志 rebuilds the full path
                         // from save_log_Path, so both must use the same base.
                         lst_显示日志列表.Items.Add(sql);
                     }
                 }
        }


        /// <summary>
        /// Runs the same scan as show_日志列表, but for folders with the cs_ prefix, and fills the
        /// second list.
        /// </summary>
        private void show_程序日志列表()
        {
            lst_显示程序日志列表.Items.Clear();
            int year = 2009;
            int month = 0;

            for (; year < 2050; year++)
            {
                for (month = 1; month <= 12; month++)
                {
                    string sql = year.ToString();
                    if (month < 10)
                    {
                        sql = sql + "0" + month.ToString();
                    }
                    else
                    {
                        sql = sql + month.ToString();
                    }
                    sql = "cs_" + sql + "_log";
                    string combine = global_Set.save_log_Path + sql;
                    if (!System.IO.Directory.Exists(combine))
                    {
                        continue;
                    }

                    lst_显示程序日志列表.Items.Add(sql);
                }
            }
        }

        private void listBox_显示日志列表_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 显示日志
        /// </summary>
        /// <param name="isWriteNewLog">isWriteNewLog: 为true是表示把解密内容写入文件，而不显示</param>
        private void show_日志(bool isWriteNewLog)
        {
            SymmetryCrypt SC = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.Rijndael);

            // With nothing selected, the display is cleared and nothing is written, even when
            // isWriteNewLog is true.
            if (lst_显示日志列表.SelectedIndex < 0)
            {
                txt_显示日志.Clear();
                return;
            }
            string sql = lst_显示日志列表.Items[lst_显示日志列表.SelectedIndex].ToString();
            string combine = global_Set.save_log_Path + sql;
            // A folder that has vanished since the list was built is skipped silently, leaving the
            // text box unchanged.
            if (!System.IO.Directory.Exists(combine))
            {
                return;
            }

            MyFile_Write filePath;
            if (isWriteNewLog)
            {
                // The output file is created inside the log folder being read.
                filePath = new MyFile_Write(combine + "\\增量Log解密内容.txt", false);
            }
            else
            {
                // filePath stays null in display mode; every later use of it is guarded by
                // isWriteNewLog.
                filePath = null;

                //显示日志
                txt_显示日志.Clear();
            }

            try
            {
                txt_显示日志.ResumeLayout(false);
                this.Cursor = Cursors.WaitCursor;

                // Only files matching the pattern in global_Set.lgsExtensionDirString are taken.
                // The wait cursor covers just this listing, not the decoding loop.
                string[] sqlArray = System.IO.Directory.GetFiles(combine, global_Set.lgsExtensionDirString);
                this.Cursor = Cursors.Default;
                string new_className = "";
                // Each entry returned by GetFiles is passed to DecryptString, and the results
                // accumulate in new_className until the next flush.
                for (int i = 0; i < sqlArray.Length; i++)
                {

                    //显示日志
                    new_className += SC.DecryptString(sqlArray[i]);

                    // A flush happens whenever i is a multiple of 100, so the first flush carries
                    // only entry 0 and later ones carry 100 entries each. With 250 entries,
                    // flushes at 0, 100 and 200 cover 1, 100 and 100 entries, and the remaining 49
                    // are emitted after the loop.
                    if (i % 100 == 0)
                    {
                        if (isWriteNewLog)
                        {
                            filePath.WriteLine(new_className);
                        }
                        else
                        {
                            txt_显示日志.AppendText(new_className);
                        }
                        new_className = "";

                        // Progress shows the index of the flush point, e.g. 200/250. Refresh and
                        // DoEvents let the label repaint and the form handle input while the loop
                        // continues.
                        lb_进度.Text = i.ToString() + "/" + sqlArray.Length.ToString();
                        lb_进度.Refresh();
                        Application.DoEvents();
                    }
                }

                // The tail batch after the last multiple of 100 is emitted here. The writer is
                // closed and a completion message shown only in file mode.
                if (isWriteNewLog)   //保存最后
                {
                    filePath.WriteLine(new_className);
                    filePath.Close();
                    MessageBox.Show("增量Log解密内容保存完成");
                }
                else
                {
                    txt_显示日志.AppendText(new_className);
                }
                txt_显示日志.ResumeLayout(true);    //恢复控件刷新
                // The label ends at the full count, e.g. 250/250, since the last flush point is
                // usually below it.
                lb_进度.Text = sqlArray.Length.ToString() + "/" + sqlArray.Length.ToString();
            }
            catch (Exception ex)
            {
                // On failure the error text is shown and the cursor and layout are restored; text
                // already appended stays in the box.
                MessageBox.Show(ex.Message);

                this.Cursor = Cursors.Default;

                txt_显示日志.ResumeLayout(true);    //恢复控件刷新
            }
        }
    }
}
