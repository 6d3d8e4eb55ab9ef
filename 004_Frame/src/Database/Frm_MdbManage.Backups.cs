/*
 * Button handlers for a database-management form: they delete backup files, switch the active
 * account set, and copy .mdb files between the database folder and a removable drive. The backup
 * handler and both restore handlers follow one sequence. Each refreshes the drive list, checks
 * both combo boxes and sets the shared _SourcePath and _TargetPath fields. It then asks for
 * confirmation, sets _isShow, starts a background worker and spins the UI thread until _isShow is
 * cleared. Finally it reads _is备份还原成功 to report the result. Switching the account set, or
 * restoring the active database, ends the process.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame.Database
{
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        #region 按钮事件
        /// <summary>
        /// 删除备份
        /// </summary>
        private void btn_删除备份_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the backup grid has at least one row and one selected row.
            if (dgv_所有备份.RowCount < 1)
            {
                return;
            }

            if (dgv_所有备份.SelectedRows.Count < 1)
            {
                return;
            }

            // The file name comes from the current row, not SelectedRows. It is appended to
            // _BackUpPath with no separator, so the path only resolves if _BackUpPath already ends
            // with one.
            string _str_Path = dgv_所有备份.CurrentRow.Cells[文件名.Name].Value.ToString();

            if (MessageBox.Show(@"是否[删除]所有备份，不可恢复，请确认。", "再次确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // The grid is reloaded only when a file was actually deleted. A missing file is
            // skipped silently.
            if (File.Exists(_BackUpPath + _str_Path))
            {
                File.Delete(_BackUpPath + _str_Path);

                Refresh_所有备份();
            }
        }
        /// <summary>
        /// 设为当前帐套
        /// </summary>
        private void btn_设为当前帐套_Click(object sender, EventArgs e)
        {
            if (dgv_帐套.RowCount < 1)
            {
                return;
            }
            if (dgv_帐套.SelectedRows.Count < 1)
            {
                return;
            }
            // Names are compared case-insensitively. Choosing the set that is already active does
            // nothing.
            if (global_Set.sIniDataBase.ToUpper() == dgv_帐套.SelectedRows[0].Cells[帐套名称.Name].Value.ToString().ToUpper())
            {
                return;
            }
            if (MessageBox.Show("是否[切换帐套]，本事操作[不会]删除原注解,请确认。", "再次确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            global_Set.sIniDataBase = dgv_帐套.SelectedRows[0].Cells[帐套名称.Name].Value.ToString();
            // The new set name is written through SaveConfig before the restart. On failure the
            // user is told and the process keeps running.
            if (!global_Set.SaveConfig())
            {
                MyMessageBox.ShowInformation("切换帐套失败！");
                return;
            }
            MyMessageBox.ShowInformation("成功切换帐套。");
            // Kill stops the process at once, with no normal form shutdown. The saved account set
            // is then used at the next start.
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }
        /// <summary>
        /// 打开备份目录
        /// </summary>
        private void btn_打开备份目录_Click(object sender, EventArgs e)
        {
            Open_Dir(_BackUpPath);
        }

        /// <summary>
        /// 一键备份
        /// </summary>
        private void btn_一键备份_Click(object sender, EventArgs e)
        {
            // Running the refresh handler first makes the drive combo match the drives plugged in
            // right now, before the selections below are checked.
            btn_刷新U盘列表.PerformClick();

            if (cb_数据库_U盘备份还原.Items.Count < 1)
            {
                return;
            }
            if (cb_数据库_U盘备份还原.SelectedIndex < 0)
            {
                return;
            }
            if (cb_U盘列表.Items.Count < 1)
            {
                return;
            }
            if (cb_U盘列表.SelectedIndex < 0)
            {
                return;
            }

            // Example: database "Data" and drive "E:\" give source _DBPath\Data.mdb and target
            // E:\Data.mdb. DriveInfo names end in a backslash, so the drive text needs no
            // separator here.
            _SourcePath = _DBPath + "\\" + cb_数据库_U盘备份还原.Text + ".mdb";
            _TargetPath = cb_U盘列表.Text + cb_数据库_U盘备份还原.Text + ".mdb";

            // A longer warning appears when an existing copy on the drive would be overwritten.
            if (File.Exists(_TargetPath))
            {
                if (MessageBox.Show(@"是否将[【当前数据库】]备份到[【U盘】]。文件大小约10M左右，请耐心等待。请确认。", "再次确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                if (MessageBox.Show(@"是否开始备份？", "备份确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }

            // _isShow must be set before the worker starts, or the wait loop below would be
            // skipped.
            _isShow = true;

            Frm_进度条 _add = new Frm_进度条();
            _add._str_标题 = @"正在备份...";
            _add.Show();

            backgroundWorker_U盘备份.RunWorkerAsync();

            int i = 0;
            // The loop blocks the UI thread and polls every 100 ms. i runs 1 to 29 and then wraps
            // to 0, so the bar cycles about every three seconds. Refresh repaints the progress
            // form because no message pump runs during the loop.
            while (_isShow)
            {
                System.Threading.Thread.Sleep(100);

                i++;
                if (i >= 30)
                {
                    i = 0;
                }
                _add.AddValue(30, i);
                _add.Refresh();
            }
            _add.Close();

            // The outcome is read only after the loop exits, so the flag must be final by the time
            // _isShow is cleared.
            if (!_is备份还原成功)
            {
                MyMessageBox.ShowInformation("备份失败！");
                return;
            }

            MyMessageBox.ShowInformation("备份成功！");
        }

        /// <summary>
        ///一键还原
        /// </summary>
        private void btn_一键还原_Click(object sender, EventArgs e)
        {
            btn_刷新U盘列表.PerformClick();

            if (cb_数据库_U盘备份还原.Items.Count < 1)
            {
                return;
            }
            if (cb_数据库_U盘备份还原.SelectedIndex < 0)
            {
                return;
            }
            if (cb_U盘列表.Items.Count < 1)
            {
                return;
            }
            if (cb_U盘列表.SelectedIndex < 0)
            {
                return;
            }

            // The direction is the reverse of the backup: the drive copy overwrites the file in
            // _DBPath.
            _SourcePath = cb_U盘列表.Text + cb_数据库_U盘备份还原.Text + ".mdb";
            _TargetPath = _DBPath + "\\" + cb_数据库_U盘备份还原.Text + ".mdb";

            // A restore needs a file named after the selected database at the root of the selected
            // drive.
            if (!File.Exists(_SourcePath))
            {
                MyMessageBox.ShowInformation("找不到文件：" + _SourcePath + "，请确认。");
                return;
            }

            if (MessageBox.Show(@"是否将[【当前数据库】]还原为[【U盘里的数据库】]。文件大小约10M左右，请耐心等待。请确认。", "再次确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            _isShow = true;

            Frm_进度条 _add = new Frm_进度条();
            _add._str_标题 = @"正在还原...";
            _add.Show();

            backgroundWorker_U盘还原.RunWorkerAsync();

            int i = 0;
            while (_isShow)
            {
                System.Threading.Thread.Sleep(100);

                i++;
                if (i >= 30)
                {
                    i = 0;
                }
                _add.AddValue(30, i);
                _add.Refresh();
            }
            _add.Close();

            if (!_is备份还原成功)
            {
                MyMessageBox.ShowInformation("还原失败！");
                return;
            }

            // Restoring a database other than the active one leaves the running program usable.
            // Overwriting the active one forces a restart.
            if (global_Set.sIniDataBase.ToUpper() != cb_数据库_U盘备份还原.Text.ToUpper())
            {
                MyMessageBox.ShowInformation("还原成功！");
                return;
            }

            MyMessageBox.ShowInformation("还原成功，请重新启动软件。");
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// 手工还原U盘
        /// </summary>
        private void btn_手工还原_U盘_Click(object sender, EventArgs e)
        {
            btn_刷新U盘列表.PerformClick();

            if (cb_数据库_U盘备份还原.Items.Count < 1)
            {
                return;
            }
            if (cb_数据库_U盘备份还原.SelectedIndex < 0)
            {
                return;
            }
            if (cb_U盘列表.Items.Count < 1)
            {
                return;
            }
            if (cb_U盘列表.SelectedIndex < 0)
            {
                return;
            }

            // Here the user may pick any .mdb file, starting in the selected drive. The target is
            // still named after the selected database, so a differently named file replaces it.
            OpenFileDialog _addOpenFileDialog = new OpenFileDialog();
            _addOpenFileDialog.InitialDirectory = cb_U盘列表.Text;
            _addOpenFileDialog.Filter = @"数据库文件(*.mdb)|*.mdb";
            _addOpenFileDialog.FilterIndex = 1;
            _addOpenFileDialog.Multiselect = false;
            if (_addOpenFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            _SourcePath = _addOpenFileDialog.FileName;
            _TargetPath = _DBPath + "\\" + cb_数据库_U盘备份还原.Text + ".mdb";

            // The dialog returns a chosen path, and it is checked again before anything is
            // overwritten.
            if (!File.Exists(_SourcePath))
            {
                MyMessageBox.ShowInformation("找不到文件：" + _SourcePath + "，请确认。");
                return;
            }

            if (MessageBox.Show(@"是否将[【当前数据库】]还原为[【U盘里的数据库】]。文件大小约10M左右，请耐心等待。请确认。", "再次确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            _isShow = true;

            Frm_进度条 _add = new Frm_进度条();
            _add._str_标题 = @"正在还原...";
            _add.Show();

            backgroundWorker_U盘还原.RunWorkerAsync();

            int i = 0;
            while (_isShow)
            {
                System.Threading.Thread.Sleep(100);

                i++;
                if (i >= 30)
                {
                    i = 0;
                }
                _add.AddValue(30, i);
                _add.Refresh();
            }
            _add.Close();

            if (!_is备份还原成功)
            {
                MyMessageBox.ShowInformation("还原失败！");
                return;
            }

            if (global_Set.sIniDataBase.ToUpper() != cb_数据库_U盘备份还原.Text.ToUpper())
            {
                MyMessageBox.ShowInformation("还原成功！");
                return;
            }

            MyMessageBox.ShowInformation("还原成功，请重新启动软件。");
            // As in the one-click restore, the process ends only when the restored file is the
            // active account set.
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }
        /// <summary>
        /// 刷新U盘列表
        /// </summary>
        private void btn_刷新U盘列表_Click(object sender, EventArgs e)
        {
            // The typed or selected drive text is kept, so the choice survives the rebuild when
            // that drive is still listed.
            string _txt = cb_U盘列表.Text;
            cb_U盘列表.Items.Clear();
            DriveInfo[] _drives = DriveInfo.GetDrives();
            for (int i = 0; i < _drives.Length; i++)
            {
                DriveInfo _addD = _drives[i];
                // Drives whose names are in _list_U盘列表 are listed too, even when Windows does not
                // report them as removable.
                if (_addD.DriveType == DriveType.Removable || _list_U盘列表.Contains(_addD.Name))
                {
                    cb_U盘列表.Items.Add(_addD.Name);
                }
            }

            cb_U盘列表.Text = _txt;
            // If the old text no longer matches an item, SelectedIndex stays -1, and the first
            // drive is chosen instead.
            if (cb_U盘列表.Items.Count > 0 && cb_U盘列表.SelectedIndex < 0)
            {
                cb_U盘列表.SelectedIndex = 0;
            }

            // The icon shows whether any usable drive was found.
            if (cb_U盘列表.Items.Count > 0)
            {
                image_U盘.Image = global::Frame.Properties.Resources.符合小键;
            }
            else
            {
                image_U盘.Image = null;
            }
        }

        /// <summary>
        /// 刷新备份
        /// </summary>
        private void cb_数据库_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the selected database reloads the backup list.
            Refresh_所有备份();
        }
        #endregion
    }

}
