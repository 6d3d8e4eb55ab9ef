/*
 * Manages the Access .mdb databases in _DBPath and their dated .bak copies in _BackUpPath. On
 * load, FunctionName picks the mode: the "本机备份" value shows the backup, restore, USB and cloud
 * tabs and fills the backup lists, and any other value shows only the tab that lists the .mdb
 * files. do_设置新备份路径 resolves _BackUpPath, which the pruning, backup and backup-listing methods all
 * read, so it has to run before them. Backup file names follow the pattern database name,
 * underscore, timestamp, ".bak", and the listing, same-day check and age-based pruning all depend
 * on that pattern.
 */
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;//P-可移动设备托管代码服务

namespace Frame.Database
{
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        /// <summary>
        /// These values match the Windows WM_DEVICECHANGE message and its device-arrival and
        /// removal-complete event codes, which are used to react to removable drives being plugged
        /// in or taken out.
        /// </summary>
        public const int WM_DEVICECHANGE = 0x219;
        public const int DBT_DEVICEARRIVAL = 0x8000;
        public const int DBT_DEVICEREMOVECOMPLETE = 0x8004;

        private string _DBPath;
        private string _BackUpPath;
        private List<string> _list_U盘列表;
        private bool _isShow;
        private bool _is备份还原成功;
        private string _SourcePath;
        private string _TargetPath;

        private string _str_RefreshErr;
        private DataTable _dt_云备份列表;
        private string _str_SendErr;
        private string _str_ReceiveErr;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_还原帐套;
        private DevComponents.DotNetBar.ButtonX btn_新建数据库;
        private DevComponents.DotNetBar.ButtonX btn_备份帐套;
        private DevComponents.DotNetBar.ButtonX btn_压缩数据库;
        private DevComponents.DotNetBar.ButtonX btn_删除数据库;
        private DevComponents.DotNetBar.ButtonX btn_设为当前帐套;
        private DevComponents.DotNetBar.ButtonX btn_删除备份;
        private DevComponents.DotNetBar.ButtonX btn_打开备份目录;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_帐套;
        private DevComponents.DotNetBar.TabControl tab_数据库管理;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_数据库备份还原;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_数据库管理;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数据库_备份还原;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_所有备份;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_DB_BakPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐套名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 创建时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 当前帐套;
        private System.Windows.Forms.DataGridViewTextBoxColumn 文件名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private DevComponents.DotNetBar.TabControlPanel Panel_备份到U盘;
        private DevComponents.DotNetBar.TabItem tabItem_U盘一键备份还原;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数据库_U盘备份还原;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.ButtonX btn_一键还原;
        private DevComponents.DotNetBar.ButtonX btn_一键备份;
        private DevComponents.DotNetBar.ButtonX btn_刷新U盘列表;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_U盘列表;
        private System.Windows.Forms.PictureBox image_U盘;
        private System.ComponentModel.BackgroundWorker backgroundWorker_U盘备份;
        private System.ComponentModel.BackgroundWorker backgroundWorker_U盘还原;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_备份到云;
        private DevComponents.DotNetBar.ButtonX btn_刷新;
        private DevComponents.DotNetBar.ButtonX btn_删除云备份;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_备份到云;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject;
        private System.Windows.Forms.DataGridViewTextBoxColumn size;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数据库_备份到云;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.ButtonX btn_从云还原;
        private DevComponents.DotNetBar.ButtonX btn_备份到云;
        private System.ComponentModel.BackgroundWorker backgroundWorker_备份到云;
        private System.ComponentModel.BackgroundWorker backgroundWorker_从云还原;
        private System.ComponentModel.BackgroundWorker backgroundWorker_刷新云备份;
        private DevComponents.DotNetBar.ButtonX btn_手工还原_备份到U盘;

        /// <summary>
        /// Picks a backup folder, stores it in both _BackUpPath and global_Set.DB_备份路径, and returns
        /// false only when the configured folder and both fallback folders are missing.
        /// </summary>
        private bool do_设置新备份路径()
        {
            string str_备份路径= @"D:\文档\备份";
            // With an empty setting, the D: default is taken and the method returns true at once,
            // without checking that the folder exists or creating it.
            if (global_Set.DB_备份路径 == "")
            {
                str_备份路径 = @"D:\文档\备份";
                _BackUpPath = str_备份路径;
                global_Set.DB_备份路径 = str_备份路径;
                return true;
            }
            // The existence test strips a "file:" prefix and keeps only the text before the first
            // underscore, so a setting like "E:\Bak_2" is judged by whether "E:\Bak" exists, while
            // _BackUpPath keeps the full value.
            if (Directory.Exists(global_Set.DB_备份路径.Replace("file:", "").Split('_')[0]))
            {
                _BackUpPath = global_Set.DB_备份路径;
            }
            else
            {
                // Fallback order is the D: folder, then the C: folder; the first one that exists
                // is taken and also written back into the global setting.
                str_备份路径 = @"D:\文档\备份";
                if (Directory.Exists(str_备份路径.Replace("file:", "").Split('_')[0]))
                {
                    _BackUpPath = str_备份路径;
                    global_Set.DB_备份路径 = str_备份路径;
                }
                else
                {
                    str_备份路径 = @"C:\文档\备份";
                    if (Directory.Exists(str_备份路径.Replace("file:", "").Split('_')[0]))
                    {
                        _BackUpPath = str_备份路径;
                        global_Set.DB_备份路径 = str_备份路径;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // Reached only after the trimmed path passed the existence test, so this creates the
            // full folder when it differs from the trimmed one.
            if (!Directory.Exists(_BackUpPath))
            {
                Directory.CreateDirectory(_BackUpPath);
            }
            return true;
        }

        private void Frm_MdbManage_Load(object sender, EventArgs e)
        {
            // One form serves two menu functions, and each hides the tabs that belong to the
            // other.
            if (this.FunctionName == "本机备份")
            {
                tabItem_数据库管理.Visible = false;
                Refresh_数据库列表();
                Refresh_所有备份();
                // Clicking the refresh button in code reuses its handler to fill the removable
                // drive list.
                btn_刷新U盘列表.PerformClick();
                Get_云备份参数();
                tabItem_备份到云.Visible = global_Set.Cloud_Enable_云备份;
            }
            else
            {
                tabItem_数据库备份还原.Visible = false;
                tabItem_U盘一键备份还原.Visible = false;
                tabItem_备份到云.Visible = false;
                Refresh_帐套();
            }
            lb_Caption.Text = this.FunctionName;
        }

        private void Frm_MdbManage_Shown(object sender, EventArgs e)
        {
            // For non-Access databases the whole tab control is disabled, because every operation
            // here works on .mdb files copied on disk.
            if (!global_Set.isAccessDatabase)
            {
                tab_数据库管理.Enabled = false;
                SaveLog.Write_Sql("打开[" + FunctionName + "]");
            }
        }

        /// <summary>
        /// Deletes backups of the current database once there are at least 35 of them, keeping
        /// those from the last 35 days; with fewer files it does nothing.
        /// </summary>
        public void delOld_删除旧数据库备份()
        {
            if (!Directory.Exists(_BackUpPath))
            {
                return;
            }
            DirectoryInfo theFolder = new DirectoryInfo(_BackUpPath);
            //遍历文件夹
            FileInfo[] FileArr = theFolder.GetFiles(global_Set.sIniDataBase + "_*.bak");
            if (FileArr.Length >= 35)
            {
                // limitDate is the database name plus "_yyyyMMdd" for 35 days ago. Because
                // yyyyMMdd digits sort the same way as the dates they encode, an ordinal compare
                // of each name's prefix of the same length against limitDate finds the older
                // files.
                string limitDate = global_Set.sIniDataBase + DateTime.Now.AddDays(-35).ToString("_yyyyMMdd");

                string fileName = "";
                for (int i = 0; i < FileArr.Length; i++)
                {
                    // The prefix cut from each name has exactly limitDate's length, so it holds
                    // the database name and the eight date digits, and the time part and extension
                    // are ignored.
                    fileName = FileArr[i].Name.Substring(0, limitDate.Length);
                    if (string.CompareOrdinal(fileName, limitDate) < 0)
                    {
                        FileArr[i].Delete();
                    }
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Copies the current .mdb into _BackUpPath at most once per calendar day, and returns true
        /// when a backup for today already exists or the copy succeeds.
        /// </summary>
        public bool bakDb_备份数据库()
        {
            bool isBakSucc = false;
            // Without an existing backup folder nothing is copied and the method reports failure.
            if (!Directory.Exists(_BackUpPath))
            {
                return false;
            }

            string sDB实例名称 = _DBPath + global_Set.sIniDataBase + ".mdb";
            try
            {
                // The wildcard after today's yyyyMMdd matches any time suffix, so an earlier
                // backup from the same day counts as today's backup and no second copy is made.
                if (System.IO.Directory.GetFiles(_BackUpPath, global_Set.sIniDataBase + "_" + DateTime.Now.ToString("yyyyMMdd*") + ".bak").Length > 0)
                {
                    isBakSucc = true;
                }
                else
                {
                    var fromFile = sDB实例名称;
                    // The destination name carries a yyyyMMddHHmmss stamp, which is what the
                    // same-day check and delOld_删除旧数据库备份 both parse by position.
                    var destFile = System.IO.Path.Combine(_BackUpPath, global_Set.sIniDataBase + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".bak");
                    File.Copy(fromFile, destFile, true);//将原文件复制到另一个地方。如果第3个参数是true，则如果目标位置有同名文件，会被覆盖；
                    isBakSucc = true;
                }
            }
            catch (Exception ex)
            {
                // A failed copy, for example a locked or missing source file, is logged with its
                // full exception text and turned into a false result rather than thrown.
                SaveLog.Write_Sql("备份数据库失败：" + ex.ToString(), SqlLogType.Error);
                isBakSucc = false;
            }
            return isBakSucc;
        }

        /// <summary>
        /// Rebuilds the grid of databases from every file in _DBPath, keeping only names whose last
        /// extension is .mdb in any letter case.
        /// </summary>
        private void Refresh_帐套()
        {
            #region 设置DataGridView的数据源

            dgv_帐套.Rows.Clear();
            string[] DbPathList = System.IO.Directory.GetFiles(_DBPath);
            if (DbPathList != null && DbPathList.Length > 0)
            {
                string DBName;
                string dbNameWithoutExtend;
                FileInfo nameFileInfo;
                DateTime CreationTime;
                int rowIndex;
                string CaCode;
                foreach (string dbPath in DbPathList)
                {
                    DBName = dbPath;
                    nameFileInfo = new FileInfo(DBName);
                    CreationTime = nameFileInfo.CreationTime;
                    // The file name is taken after the last directory separator; names without any
                    // dot are skipped next.
                    dbNameWithoutExtend = DBName.Substring(DBName.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                    if (dbNameWithoutExtend.LastIndexOf(".") < 0)
                    {
                        continue;
                    }
                    if (!dbNameWithoutExtend.Substring(dbNameWithoutExtend.LastIndexOf('.')).ToLower().Equals(".mdb"))
                    {
                        continue;
                    }

                    rowIndex = dgv_帐套.Rows.Add();
                    // The database name is the file name without its final extension, so "a.b.mdb"
                    // is shown as "a.b".
                    CaCode = dbNameWithoutExtend.ToString().Substring(0, dbNameWithoutExtend.LastIndexOf("."));

                    dgv_帐套.Rows[rowIndex].Cells["帐套名称"].Value = CaCode;
                    // The row is marked as the current database when its name equals
                    // global_Set.sIniDataBase, ignoring case.
                    dgv_帐套.Rows[rowIndex].Cells["当前帐套"].Value = (CaCode.ToLower() == global_Set.sIniDataBase.ToLower()) ? "当前" : "";
                    dgv_帐套.Rows[rowIndex].Cells["创建时间"].Value = CreationTime.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            #endregion
        }

        /// <summary>
        /// Rebuilds the backup grid from _BackUpPath, listing only .bak files whose names start
        /// with the database chosen in cb_数据库_备份还原 followed by an underscore.
        /// </summary>
        private void Refresh_所有备份()
        {
            dgv_所有备份.Rows.Clear();
            string[] DbIndex = (System.IO.Directory.GetFiles(_BackUpPath));
            if (DbIndex != null && DbIndex.Length > 0)
            {
                foreach (string index in DbIndex)
                {
                    string file = index;
                    FileInfo fi = new FileInfo(file);
                    System.DateTime LastTime = fi.CreationTime;
                    string fileNameExtend = file.Substring(file.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                    // When the combo box has no items, every file is skipped, so the grid stays
                    // empty.
                    if (cb_数据库_备份还原.Items.Count <= 0)
                    {
                        continue;
                    }
                    if (fileNameExtend.LastIndexOf(".") < 0)
                    {
                        continue;
                    }
                    if (!fileNameExtend.Substring(fileNameExtend.LastIndexOf('.')).ToLower().Equals(".bak"))
                    {
                        continue;
                    }
                    // The match must sit at position 0, so with "acc" selected, "acc_x.bak" is
                    // listed but "acc2_x.bak" and "old_acc_x.bak" are not.
                    if (fileNameExtend.IndexOf(cb_数据库_备份还原.Text + "_") != 0)
                    {
                        continue;
                    }
                    int rowIndex = dgv_所有备份.Rows.Add();
                    string filename = "";
                    filename = fileNameExtend.ToString().Substring(0, fileNameExtend.LastIndexOf('.'));
                    dgv_所有备份.Rows[rowIndex].Cells["文件名"].Value = filename + ".bak";
                    // The date column shows the file's creation time, not the timestamp written
                    // into its name.
                    dgv_所有备份.Rows[rowIndex].Cells["日期"].Value = LastTime.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
        }
    }
}
