/*
 * Manages the Access (.mdb) account sets kept as files in the database folder: listing them,
 * creating one from a template, deleting, compacting, backing up and restoring. Each handler reads
 * the user's pick from a grid or combo box and builds file paths by joining _DBPath or _BackUpPath
 * directly with the set name and ".mdb", so those paths must end with a separator. It then calls a
 * DBCommonObject helper and refreshes the affected list. The backup, restore and create helpers
 * report failure as a non-empty message string, while delete reports it as false. Work on the set
 * currently logged in needs extra steps, closing and reopening the shared connection or ending the
 * process.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using DevComponents.DotNetBar;


namespace Frame.Database
{
    public partial class Frm_MdbManage : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 刷新数据库列表方法
        /// </summary>
        private void Refresh_数据库列表()
        {
            string[] ss = null;
            string sPath;

            //取得帐套列表（查找数据库目录下的所有帐套）
            ss = Directory.GetFiles(_DBPath);
            if (ss != null && ss.Length > 0)
            {
                // Both combo boxes are cleared only when the folder holds at least one file; an
                // empty folder leaves their old items in place.
                cb_数据库_备份还原.Items.Clear();
                cb_数据库_U盘备份还原.Items.Clear();

                for (int i = 0; i < ss.Length; i++)
                {
                    sPath = ss[i];
                    // Keeps just the file name, e.g. "C:\app\数据库\Shop.MDB" becomes "Shop.MDB".
                    sPath = sPath.Substring(sPath.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                    // Files with no extension are skipped, since the extension test below needs a
                    // dot.
                    if (sPath.LastIndexOf('.') < 0)
                    {
                        continue;
                    }
                    // The extension check ignores case, so "Shop.MDB" is listed as "Shop".
                    if (sPath.Substring(sPath.LastIndexOf('.')).ToLower() != ".mdb")
                    {
                        continue;
                    }

                    dgv_帐套.Rows.Clear();
                    string file = sPath.Substring(0, sPath.LastIndexOf('.'));
                    cb_数据库_备份还原.Items.Add(file);
                    cb_数据库_U盘备份还原.Items.Add(file);
                }

                // The configured login set is preselected only when at least one .mdb was listed.
                if (cb_数据库_备份还原.Items.Count > 0)
                {
                    cb_数据库_备份还原.Text = global_Set.sIniDataBase;
                    cb_数据库_U盘备份还原.Text = global_Set.sIniDataBase;
                }
            }

            // The cloud backup box lists full subfolder paths, not .mdb set names.
            string[] arrPath = Directory.GetDirectories(_DBPath);
            cb_数据库_备份到云.DataSource = arrPath;
            cb_数据库_备份到云.Text = global_Set.sIniDataBase;
        }
        /// <summary>
        /// 获取当前登录数据库的名称列表
        /// </summary>
        /// <param name="db_Path"></param>
        /// <returns></returns>
        public static string[] Get_数据库名称列表(string db_Path)
        {
            // Names are gathered as a comma-joined string and split at the end.
            string s1 = "";
            string[] ff = Directory.GetFiles(db_Path);
            string path = "";

            if (ff != null && ff.Length > 0)
            {
                foreach (string f in ff)
                {
                    path = f;
                    // Unlike Refresh_数据库列表, this splits on a literal backslash rather than the
                    // platform separator.
                    path = path.Substring(path.LastIndexOf('\\') + 1);
                    if (path.LastIndexOf('.') >= 0)
                    {
                        if (path.Substring(path.LastIndexOf('.')).ToLower() == ".mdb")
                        {
                            string file = path.Substring(0, path.LastIndexOf('.'));
                            s1 = string.Concat(s1, ",", file);
                        }
                    }
                }
            }
            // Example: files "a.mdb", "b.txt" and "c.MDB" give ",a,c", trimmed to "a,c" and
            // returned as {"a","c"}.
            s1 = s1.Trim(new char[] { ',' });
            if (s1 != "")
            {
                return s1.Split(new char[] { ',' });
            }
            // Returns null, not an empty array, when the folder has no .mdb files.
            return null;
        }
        /// <summary>
        /// 新建帐套按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_新建帐套_Click(object sender, EventArgs e)
        {
            FrmD_InputPath frm = new FrmD_InputPath();
            frm._InputType = "数据库";
            frm.lb_提示信息.Text = "当前数据库存储路径：" + _DBPath + "\\";
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            if (frm._strName.Trim() == "")
            {
                MessageBox.Show("帐套名称不能为空");
                return;
            }

            // The new set is a file copy of the "初始化数据库" template, named after the text entered in
            // the dialog.
            string sPath = _DBPath + frm._strName + ".mdb";
            string sPath1 = _DBPath + "初始化数据库.mdb";
            // The template is checked before the target, so a missing template is reported even
            // when the name is already taken.
            if (File.Exists(sPath1) == false)
            {
                MessageBox.Show("缺少初始化数据库，不能新建帐套：" + sPath1, "提示");
                return;
            }
            if (File.Exists(sPath) == true)
            {
                MessageBox.Show("帐套已经存在", "提示", MessageBoxButtons.OK);
                return;
            }

            // BackupAccess copies the template to the new path; any non-empty return is an error
            // message shown to the user.
            string sMsg = DBCommonObject.BackupAccess(sPath1, sPath);
            if (sMsg != "")
            {
                MessageBox.Show(sMsg);
                return;
            }
            Refresh_帐套();
        }
        /// <summary>
        /// 删除帐套按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_删除帐套_Click(object sender, EventArgs e)
        {
            if (this.dgv_帐套.RowCount < 1)
            {
                return;
            }
            if (this.dgv_帐套.SelectedRows.Count < 1)
            {
                return;
            }

            DataGridViewRow row = this.dgv_帐套.SelectedRows[0];
            // The template set is protected whatever its case, since it is the source for every
            // new set.
            if (row.Cells["帐套名称"].Value.ToString().ToLower() == "初始化数据库".ToLower())
            {
                MessageBox.Show("初始化数据库不能删除");
                return;
            }
            // The set in use is the row Refresh_帐套 marks 当前 in its 当前帐套 cell.
            if (row.Cells["当前帐套"].Value.ToString() == "当前")
            {
                MessageBox.Show("不能删除当前登录的帐套");
                return;
            }
            if (MessageBox.Show("删除帐套，意味着将无法恢复帐套中的所有材料/菜品及单据数据！\r\n\r\n\r\n确定要删除数据库帐套吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // Column 0 is taken as the set name when building the file path.
            string sPath = _DBPath + row.Cells[0].Value.ToString() + ".mdb";
            // The grid is refreshed only when DeleteAccess reports success.
            if (DBCommonObject.DeleteAccess(sPath))
            {
                Refresh_帐套();
            }
        }
        /// <summary>
        /// 压缩帐套按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_压缩帐套_Click(object sender, EventArgs e)
        {
            if (this.dgv_帐套.RowCount < 1)
            {
                return;
            }
            if (this.dgv_帐套.SelectedRows.Count < 1)
            {
                return;
            }
            if (MessageBox.Show("帐套极易损坏，压缩前一定要提前备份帐套。\r\n\r\n\r\n确定要压缩数据库吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            string sName = this.dgv_帐套.SelectedRows[0].Cells[0].Value.ToString();
            // This path is built from the application start folder plus "数据库\" rather than from
            // _DBPath.
            string sPath = global_Set.AppStartPath + "数据库\\" + sName + ".mdb";
            // The name match ignores case, matching how the login set name is compared elsewhere
            // in this form.
            bool bCurrent = global_Set.sIniDataBase.ToLower() == sName.ToLower();
            if (bCurrent)
            {
                // The shared connection to the logged-in set is closed first so the file is not
                // held open while it is compacted.
                base_db.dbFunction.DbConnect1.Close();
            }

            DBCommonObject.CompactAccess(sPath);

            if (bCurrent)
            {
                // Afterwards the connection is rebuilt from the saved XML connection settings so
                // the rest of the program can use it again.
                ConnectMsg pMsg = new ConnectMsg();
                pMsg.Read_XML_File();
                base_db.dbFunction.IniConnect(pMsg);
            }

            MessageBox.Show("压缩帐套完成");
        }
        /// <summary>
        /// 备份帐套按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_备份帐套_Click(object sender, EventArgs e)
        {
            if (this.cb_数据库_备份还原.Items.Count < 1)
            {
                return;
            }
            if (this.cb_数据库_备份还原.SelectedIndex < 0)
            {
                return;
            }
            if (Directory.Exists(_BackUpPath) == false)
            {
                MessageBox.Show("备份文件存储路径有错");
                return;
            }

            // The set being backed up is the one named in the backup/restore combo box.
            string sPath = _DBPath + cb_数据库_备份还原.Text + ".mdb";
            string[] strList = new string[5];
            strList[0] = _BackUpPath;
            strList[1] = cb_数据库_备份还原.Text;
            strList[2] = "-";
            // "hh" is the 12-hour clock with no AM/PM marker, so a morning and an evening backup
            // at the same clock time get the same name.
            strList[3] = DateTime.Now.ToString("yyyy-MM-dd hh-mm-ss");
            strList[4] = "(备份).mdb";
            // Example: set "Shop" gives _BackUpPath + "Shop-yyyy-MM-dd hh-mm-ss(备份).mdb", with the
            // current time filled in.
            string sPath2 = string.Concat(strList);

            if (MessageBox.Show("为了您的数据安全，在备份前请确认帐套在其它计算机没有使用。\r\n\r\n确定要备份帐套吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // An existing file with the same name is overwritten only after the user confirms.
            if (File.Exists(sPath2))
            {
                if (MessageBox.Show("备份文件已存在。\r\n\r\n确定要覆盖吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }

            // Only a generic failure text is shown here; the helper's own message is discarded.
            string sMsg = DBCommonObject.BackupAccess(sPath, sPath2);
            if (sMsg != "")
            {
                MessageBox.Show("备份帐套失败");
                return;
            }

            MessageBox.Show("备份帐套成功");
            Refresh_所有备份();
        }
        /// <summary>
        /// 还原帐原按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_还原帐套_Click(object sender, EventArgs e)
        {
            if (this.dgv_所有备份.RowCount < 1)
            {
                return;
            }
            if (this.dgv_所有备份.SelectedRows.Count < 1)
            {
                return;
            }

            // The backup is taken from the grid's current row, and the target set is the one
            // chosen in the combo box.
            string filePath = _BackUpPath + this.dgv_所有备份.CurrentRow.Cells["文件名"].Value.ToString();
            string sPath = _DBPath + cb_数据库_备份还原.Text + ".mdb";

            if (MessageBox.Show("还原帐套（强制换链接[备份帐套文件]的文件）。\r\n\r\n确定要还原数据库帐套吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // RecoverAccess copies the backup over the target set; a non-empty return is shown as
            // the error.
            string sMsg = DBCommonObject.RecoverAccess(filePath, sPath);
            if (sMsg != "")
            {
                MessageBox.Show(sMsg);
                return;
            }

            // If the restored set is the logged-in one, the running process is ended so that no
            // stale connection or cached data stays in use, and the user must log in again.
            if (global_Set.sIniDataBase.ToLower() == cb_数据库_备份还原.Text.ToLower())
            {
                MessageBox.Show("还原帐套成功，系统将关闭，请重新登录。");
                Process.GetCurrentProcess().Kill();
                return;
            }

            MessageBox.Show("还原帐套成功。");
        }
    }
}
