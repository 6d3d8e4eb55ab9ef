/*
 * Lists the monthly log files found under global_Set.save_log_Path and lets the user view or
 * delete the selected one. On load, show_日志列表 probes one file name per month and fills the list
 * with labelled entries. Selecting an entry runs show_日志, which turns the label back into a file
 * name through getLogName, decrypts each line, cuts it down to its marker parts, drops repeats and
 * fills the read-only text box. Reading pumps the message loop on every line, so the selection
 * handler and the Stop button share the is_停止 and is_切换日志文件 flags while a file loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Schedule;
using Frame;
using Common;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ItemsSetting
{
    /// <summary>
    /// Inherits lb_Caption, panel_Top, panel_Main and panel_Close from FrmBaseFrame;
    /// InitializeComponent only restyles those and adds this form's own controls to panel_Main.
    /// </summary>
    public class Frm_LogManage : FrmBaseFrame
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lb_日志;
        private System.Windows.Forms.RichTextBox txt_日志内容;
        private System.Windows.Forms.ListBox lst_日志列表;
        private DevComponents.DotNetBar.ButtonX btn_删除日志;
        private System.Windows.Forms.Label lb_读日志进度;
        private DevComponents.DotNetBar.ButtonX btn_停止;

        /// <summary>
        /// Read by have重复的功能名称, where an empty value makes every function name count as new.
        /// </summary>
        String LastFuctionName = "";  //上一条日志的功能名称

        public Frm_LogManage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reentry guard: false while show_日志 runs, so a selection change raised during its
        /// DoEvents calls is undone instead of starting a second read.
        /// </summary>
        bool is_切换日志文件 = true;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the Stop button starts hidden and is shown only while a log is being
        /// read, and the list and delete button are wired to their handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_日志 = new System.Windows.Forms.Label();
            this.txt_日志内容 = new System.Windows.Forms.RichTextBox();
            this.lst_日志列表 = new System.Windows.Forms.ListBox();
            this.btn_删除日志 = new DevComponents.DotNetBar.ButtonX();
            this.lb_读日志进度 = new System.Windows.Forms.Label();
            this.btn_停止 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(897, 40);
            this.lb_Caption.Text = "日志管理";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(800, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(897, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_停止);
            this.panel_Main.Controls.Add(this.lb_读日志进度);
            this.panel_Main.Controls.Add(this.btn_删除日志);
            this.panel_Main.Controls.Add(this.lb_日志);
            this.panel_Main.Controls.Add(this.txt_日志内容);
            this.panel_Main.Controls.Add(this.lst_日志列表);
            this.panel_Main.Size = new System.Drawing.Size(897, 402);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lb_日志
            // 
            this.lb_日志.AutoSize = true;
            this.lb_日志.Location = new System.Drawing.Point(168, 25);
            this.lb_日志.Name = "lb_日志";
            this.lb_日志.Size = new System.Drawing.Size(63, 14);
            this.lb_日志.TabIndex = 33;
            this.lb_日志.Text = "日志";
            // 
            // txt_日志内容
            // 
            this.txt_日志内容.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_日志内容.AutoWordSelection = true;
            this.txt_日志内容.BackColor = System.Drawing.Color.White;
            this.txt_日志内容.Location = new System.Drawing.Point(171, 44);
            this.txt_日志内容.Name = "txt_日志内容";
            this.txt_日志内容.ReadOnly = true;
            this.txt_日志内容.Size = new System.Drawing.Size(724, 355);
            this.txt_日志内容.TabIndex = 34;
            this.txt_日志内容.Text = "";
            // 
            // lst_日志列表
            // 
            this.lst_日志列表.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lst_日志列表.FormattingEnabled = true;
            this.lst_日志列表.ItemHeight = 14;
            this.lst_日志列表.Location = new System.Drawing.Point(4, 44);
            this.lst_日志列表.Name = "lst_日志列表";
            this.lst_日志列表.Size = new System.Drawing.Size(161, 270);
            this.lst_日志列表.TabIndex = 32;
            this.lst_日志列表.SelectedIndexChanged += new System.EventHandler(this.lst_日志列表_SelectedIndexChanged);
            // 
            // btn_删除日志
            // 
            this.btn_删除日志.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除日志.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_删除日志.Location = new System.Drawing.Point(32, 320);
            this.btn_删除日志.Name = "btn_删除日志";
            this.btn_删除日志.Size = new System.Drawing.Size(100, 24);
            this.btn_删除日志.TabIndex = 35;
            this.btn_删除日志.Text = "删除日志";
            this.btn_删除日志.Click += new System.EventHandler(this.btn_删除日志_Click);
            // 
            // lb_读日志进度
            // 
            this.lb_读日志进度.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_读日志进度.AutoSize = true;
            this.lb_读日志进度.Location = new System.Drawing.Point(802, 27);
            this.lb_读日志进度.Name = "lb_读日志进度";
            this.lb_读日志进度.Size = new System.Drawing.Size(63, 14);
            this.lb_读日志进度.TabIndex = 36;
            this.lb_读日志进度.Text = "日志";
            // 
            // btn_停止
            // 
            this.btn_停止.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_停止.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_停止.Location = new System.Drawing.Point(699, 17);
            this.btn_停止.Name = "btn_停止";
            this.btn_停止.Size = new System.Drawing.Size(64, 24);
            this.btn_停止.TabIndex = 38;
            this.btn_停止.Text = "停止";
            this.btn_停止.Visible = false;
            this.btn_停止.Click += new System.EventHandler(this.btn_停止_Click);
            // 
            // Frm_LogManage
            // 
            this.ClientSize = new System.Drawing.Size(897, 442);
            this.Name = "Frm_LogManage";
            this.Load += new System.EventHandler(this.Frm_LogManage_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private void Frm_LogManage_Load(object sender, EventArgs e)
        {
            show_日志列表();
            // Clears the progress label's design-time placeholder text.
            lb_读日志进度.Text = "";
        }

        //显示日志列表
        private void show_日志列表()
        {
            
            string str="";
            int i, ii;
            string strname;
            FileInfo fi;
            double dd;
            string[] str列;

            lst_日志列表.Items.Clear();
            // Probes every month from 2009-01 to 2049-12, so any file outside those years is never
            // listed.
            for (ii=2009; ii<2050; ii++)
            {
                for (i = 1; i <= 12; i++)
                {
                    strname = ii.ToString();
                    if (i < 10)
                    {
                        strname = strname + "0" + i.ToString();
                        str = "0" + i.ToString();
                    }
                    else
                    {
                        strname = strname + i.ToString();
                        str = i.ToString();
                    }

                    // The name is appended to save_log_Path with no separator, so that path must
                    // end with one for any file to be found.
                    strname = "Log" + strname + ".log";
                    strname = global_Set.save_log_Path + strname;

                    fi = new FileInfo(strname);
                    if (fi.Exists == false)
                        continue;

                    // Bytes to megabytes: a 2,621,440-byte file gives 2.5.
                    dd = fi.Length / 1048576.0 ;
                    if (dd < 0.1)   //不足0.1M 按0.1M显示
                        dd = 0.1;

                    str列=new string[6];
                    str列[0]=ii.ToString();
                    str列[1]="年";
                    str列[2]=str;
                    str列[3]="月 日志 大小：";
                    // "#00.00" pads to two integer digits, so 2.5 shows as "02.50" and the 0.1
                    // floor shows as "00.10", giving an entry such as "2010年03月 日志 大小：02.50 MB".
                    str列[4]=dd.ToString("#00.00");
                    str列[5]= " MB";

                    strname = string.Concat(str列);
                    lst_日志列表.Items.Add(strname);
                }
            }
        }


        //显示日志
        private void show_日志()
        {
            string str日志文件;
            SymmetryCrypt symm;

            symm = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);


            string LogLine;
            string savelogline;
            string[] str_AllLogLines;

            bool is_重复;
            int i, count;
            string str, str_标记, str_LogName;
            List<String> list;

            //没有选中的日志
            if (lst_日志列表.SelectedIndex < 0)
            {
                txt_日志内容.Clear();
                return;
            }

            str_LogName = lst_日志列表.Items[lst_日志列表.SelectedIndex].ToString();
            // getLogName depends on the list entry keeping the year in characters 0–3 and the
            // month in characters 5–6.
            str_LogName = getLogName(str_LogName);

            if (File.Exists(global_Set.save_log_Path + str_LogName) == false)
            {
                txt_日志内容.Clear();
                return;
            }

            str日志文件 = global_Set.save_log_Path + str_LogName;

            if (File.Exists(str日志文件) == false)
                return;

            lb_日志.Text = "当前日志：" + lst_日志列表.Items[lst_日志列表.SelectedIndex].ToString();
            txt_日志内容.Clear();

            //日志文件正在被使用
            if (new LPTControl().isUsed(str日志文件))
            {
                MessageBox.Show("日志文件正在使用，请稍后再试！");
                return;
            }

            // The box stays hidden while it is filled and is shown again only after the last
            // append.
            txt_日志内容.Visible = false;
            LogLine = "";
            list = new List<string>();
            // Encoding.Default reads the file in the system's ANSI code page.
            str_AllLogLines = File.ReadAllLines(str日志文件, System.Text.Encoding.Default);

            for (i = 0; i < str_AllLogLines.Length; i++)
            {
                if (is_停止)
                    break;

                LogLine = str_AllLogLines[i];
                // Reading ends at the first empty line, so any lines after it are never shown.
                if (LogLine == "")
                    break;
                if (LogLine == null)
                    break;

                //解密
                LogLine = symm.DecryptString(LogLine);

                // Later checks override earlier ones, so if a line holds both alternate markers,
                // the second one is used.
                str_标记 = @"-->\(";
                if (LogLine.Contains("藄射線裂"))
                    str_标记 = @"藄射線裂\(";
                if (LogLine.Contains("骕骖霗霘"))
                    str_标记 = @"骕骖霗霘\(";

                // Keeps only the run of digits, colons and dots just before the marker, with the
                // marker text itself removed. When there is no such run, Match returns an empty
                // Value and str is just "\n".
                str = Regex.Match(LogLine, @"[\d:.]+" + str_标记).Value.Replace(str_标记.Replace(@"\", ""), "") + "\n";
                if (!Regex.IsMatch(LogLine, str_标记)) str = LogLine.TrimEnd() + "\n"; //Frame.SaveLog's entries carry no call marker
                // Each bracketed group found is added on its own line after a space, in the order
                // "(>", then the alternate group, then "(<"; only the first match of each kind is
                // taken.
                if (LogLine.Contains("(>"))
                    str = str + " " + Regex.Match(LogLine, @"\(>[^)]*\)").Value + "\n";
                if (LogLine.Contains("(骕骖霗霘"))
                    str = str + " " + Regex.Match(LogLine, @"\(骕骖霗霘[^)]*\)").Value + "\n";
                if (LogLine.Contains("(<"))
                    str = str + " " + Regex.Match(LogLine, @"\(<[^)]*\)").Value + "\n";

                lb_读日志进度.Text = (i + 1).ToString() + "/" + str_AllLogLines.Length.ToString();
                lb_读日志进度.Refresh();
                // DoEvents lets a Stop click set is_停止, which the next pass of the loop sees, and
                // lets selection changes reach the guarded handler.
                Application.DoEvents();

                //去掉重复的日志
                is_重复 = false;
                // Only the first occurrence of an entry is kept; a later identical entry is
                // dropped wherever it appears in the file.
                foreach (var item in list)
                {
                    if (item.Replace("\r\n", "") == str.Replace("\r\n", ""))
                        is_重复 = true;
                }
                if (!is_重复 && str != "")
                    list.Add(str);
            }

            //每满100行填充到日志内容框内
            savelogline = "";
            // count % 100 == 0 flushes at indexes 0, 100, 200…, so 250 entries are appended as 1,
            // 100 and 100, with the final AppendText adding the last 49.
            for (count = 0; count < list.Count; count++)
            {
                savelogline = savelogline + list[count];
                if (count % 100 == 0)
                {
                    txt_日志内容.AppendText(savelogline);
                    savelogline = "";
                }
            }
            txt_日志内容.AppendText(savelogline);
            txt_日志内容.Visible = true;
        }

        private void AppendText(string str_LogLine)
        {
            // Skips the line when its function name matches the previous one, or when it is empty
            // brackets.
            if (have重复的功能名称(str_LogLine)) return;
            AppendTo日志内容(str_LogLine);
        }

        //是否有重复的功能名称
        private bool have重复的功能名称(string str_LogLine)
        {
            string Fuction_name = getFuctionName(str_LogLine);
            if (Fuction_name == "-->()")
                return true;
            // With no previous name recorded, every name is treated as new.
            if (LastFuctionName == "")
                return false;
            if (Fuction_name != LastFuctionName)
                return false;
            return true;
        }

        //获取Fuction_name
        private string getFuctionName(string str_LogLine)
        {
            // For "x-->(A)，-->(B)" the text is trimmed to start at "-->(" and the result is
            // "-->(A)，", including the full-width comma. If either marker is missing, it returns
            // "".
            int n;
            int n1;
            n1 = -1;
            n = str_LogLine.IndexOf("-->(");
            if (n <= -1) return "";
            str_LogLine = str_LogLine.Substring(n);
            n1 = str_LogLine.IndexOf("，-->(");
            if (n1 <= -1) return "";
            return str_LogLine.Substring(0, n1 + 1);
        }

        private void AppendTo日志内容(String LogLine)
        {
            bool is_AddEnter;
            int n, n1;
            String nodeid, methonname, subname, return_value, parameters, creattime;

            is_AddEnter = false;
            n = -1;

            // Writes the segment up to ")", then up to "，", then up to "；", each on its own line.
            // The "(<", alternate and "(>" groups follow, each ending at the next newline.
            n1 = LogLine.IndexOf("-->(");
            if (n1 > -1)
            {
                LogLine = LogLine.Substring(n1);

                n = LogLine.IndexOf(")");
                if (n > -1)
                {
                    nodeid = LogLine.Substring(0, n);
                    txt_日志内容.AppendText(nodeid + "\n");
                    LogLine = LogLine.Substring(nodeid.Length);
                    is_AddEnter = true;
                }

                n = LogLine.IndexOf("，");
                if (n > -1)
                {
                    methonname = LogLine.Substring(0, n);
                    txt_日志内容.AppendText(methonname + "\n");
                    LogLine = LogLine.Substring(methonname.Length);
                    is_AddEnter = true;
                }

                n = LogLine.IndexOf("；");
                if (n > -1)
                {
                    subname = LogLine.Substring(0, n);
                    txt_日志内容.AppendText(subname + "\n");
                    LogLine = LogLine.Substring(subname.Length);
                    is_AddEnter = true;
                }
            }

            n1 = LogLine.IndexOf("(<");
            if (n1 > -1)
            {
                LogLine = LogLine.Substring(n1);
                n = LogLine.IndexOf("\n");
                if (n > -1)
                {
                    return_value = LogLine.Substring(0, n);
                    txt_日志内容.AppendText(return_value + "\n");
                    LogLine = LogLine.Substring(return_value.Length);
                    is_AddEnter = true;
                }
            }

            n1 = LogLine.IndexOf("(骕骖霗霘");
            if (n1 > -1)
            {
                LogLine = LogLine.Substring(n1);
                n = LogLine.IndexOf("\n");
                if (n > -1)
                {
                    parameters = LogLine.Substring(0, n);
                    txt_日志内容.AppendText(parameters + "\n");
                    LogLine = LogLine.Substring(parameters.Length);
                    is_AddEnter = true;
                }
            }

            n1 = LogLine.IndexOf("(>");
            if (n1 > -1)
            {
                LogLine = LogLine.Substring(n1);
                n = LogLine.IndexOf("\n");
                if (n > -1)
                {
                    creattime = LogLine.Substring(0, n);
                    txt_日志内容.AppendText(" " + creattime + "\n");
                    LogLine = LogLine.Substring(creattime.Length);
                    is_AddEnter = true;
                }
            }

            // Recurses on the unconsumed remainder whenever anything was written, and stops once a
            // pass finds nothing left to split.
            if (is_AddEnter)
                AppendTo日志内容(LogLine);
        }


        //根据日期获取日志文件名
        private string getLogName(string str_date)
        {
            string str;
            // "2010年03月 …" gives "2010" and then "03" (character 4 is 年), so the result is
            // "Log201003.log".
            str = str_date.Substring(0, 4);
            str = str + str_date.Substring(5, 2);
            str = "Log" + str + ".log";

            return str;
        }


        private void btn_删除日志_Click(object sender, EventArgs e)
        {
            string str_Selected_FileName;
            string str_日志文件;

            //没有选中的日志
            if (lst_日志列表.SelectedIndex < 0)
            {
                MessageBox.Show("请先选择要删除的日志！");
                return;
            }

            // Button2 makes "No" the default, so pressing Enter does not delete the file.
            if (MessageBox.Show("删除选中的日志文件？", "删除日志", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;

            //取得选中内容
            str_Selected_FileName = lst_日志列表.Items[lst_日志列表.SelectedIndex].ToString();

            //转换为日志文件名
            str_日志文件 = getLogName(str_Selected_FileName);

            //转换为日志完整路径
            str_日志文件 = global_Set.save_log_Path + str_日志文件;

            //文件存在才删除
            if (File.Exists(str_日志文件) == false)
                return;

            //清空日志显示内容
            txt_日志内容.Clear();

            //对文件进行删除
            File.Delete(str_日志文件);

            //刷新列表
            lst_日志列表.Items.RemoveAt(lst_日志列表.SelectedIndex);
        }

        private void lst_日志列表_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Starts a read only when none is running; the flag and the Stop button are restored
            // after show_日志 returns.
            if (is_切换日志文件)
            {
                is_切换日志文件 = false;
                int_当前日志索引 = lst_日志列表.SelectedIndex;
                btn_停止.Visible = true;
                is_停止 = false;
                show_日志();
                is_切换日志文件 = true;
                btn_停止.Visible = false;
                return;
            }
            // During a read, any new selection is put back to the entry being loaded.
            lst_日志列表.SelectedIndex = int_当前日志索引;
        }

        /// <summary>
        /// Index of the entry being loaded, used to undo selection changes made while it reads.
        /// </summary>
        int int_当前日志索引 = 0;

        private void btn_停止_Click(object sender, EventArgs e)
        {
            // Only sets the flag; the read loop stops at its next line and shows whatever it has
            // collected so far.
            is_停止 = true;
        }
        bool is_停止 = false;


    }
}
