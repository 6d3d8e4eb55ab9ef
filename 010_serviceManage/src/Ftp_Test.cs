/*
 * Lets a user upload a local file to an FTP folder, list that folder, and download a chosen entry,
 * with transfers reported through the form's two background workers. Each action builds a fresh
 * FtpManage from the server, account and password boxes and stores it in the shared ftpManage
 * field. The completion handlers later read _return_Err from that field to choose between an error
 * box and a success box. Progress events from both workers drive the one shared bar and label.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace service_Manage
{
    public partial class Ftp_Test : Form
    {
        /// <summary>
        /// Replaced on every upload, list or download click, so completion handlers read whichever
        /// instance the latest click created.
        /// </summary>
        FtpManage ftpManage;

        public Ftp_Test()
        {
            InitializeComponent();
        }

        private void Ftp_Test_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The path box is read-only, so this dialog is the only way to fill it.
        /// </summary>
        private void btn_选择文件_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = "f:\\";//注意这里写路径时要用c:\\而不是c:\
            openFileDialog.Filter = "文件(*.*)|*.*"; //设置要选择的文件的类型
            openFileDialog.RestoreDirectory = true;
            openFileDialog.FilterIndex = 2;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.txt_上传_本地文件全路径.Text = openFileDialog.FileName;
            }
        }

        private void btn_上传_Click(object sender, EventArgs e)
        {
            string ftp目录;
            string 本地文件全路径 =  this.txt_上传_本地文件全路径.Text;
            // With no backslash, LastIndexOf gives -1, so the name is the whole text and the
            // folder cut below, which keeps its closing backslash, is empty.
            string 本地文件名 = 本地文件全路径.Substring(本地文件全路径.LastIndexOf("\\") + 1);
            try
            {
                if (!System.IO.File.Exists(this.txt_上传_本地文件全路径.Text.Trim()))
                {
                    MessageBox.Show("本地文件不存在！");
                    return;
                }
                this.ftpManage = new FtpManage(this.txt_服务器IP.Text.Trim(), this.txt_user.Text, this.txt_password.Text);
                // For example, "f:\data\a.bak" gives folder "f:\data\" and name "a.bak", and the
                // file keeps that same name in the remote folder from txt_ftpPath.
                ftp目录 = 本地文件全路径.Substring(0, 本地文件全路径.LastIndexOf("\\") + 1);
                ftpManage.Do_上传(ftp目录, 本地文件名, this.txt_ftpPath.Text, 本地文件名, ref backgroundWorker_上传);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
        }

        private void backgroundWorker_上传_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The bar keeps its default 0–100 range, so a percentage outside it throws here.
            this.progressBar_进度.Value = e.ProgressPercentage;
            this.lb_上传完成进度.Text ="上传完成进度："+ this.progressBar_进度.Value.ToString() + "%";
        }

        private void backgroundWorker_上传_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any value other than the empty string is treated as an error message.
            if (ftpManage._return_Err != "")
            {
                MessageBox.Show(ftpManage._return_Err);
            }
            else
            {
                MessageBox.Show("上传完成！");
            }
        }

        private void btn_取消上传_Click(object sender, EventArgs e)
        {
            // Only raises CancellationPending on the worker, and the running work has to check
            // that flag to stop. This needs WorkerSupportsCancellation, which the designer sets to
            // true; otherwise CancelAsync throws InvalidOperationException.
            this.backgroundWorker_上传.CancelAsync();
        }

        private void btn_获取备份列表_Click(object sender, EventArgs e)
        {
            string[] 文件名 = null;
            string returnError;
            try
            {
                this.ftpManage = new FtpManage(this.txt_服务器IP.Text.Trim(), this.txt_user.Text, this.txt_password.Text);
                // The file names come back through the ref array, and the error text comes back
                // through the return value.
                returnError = ftpManage.Do_获取服务器文件列表(this.txt_ftpPath.Text,false , ref 文件名);
                // Bound before the error check, so whatever array came back is shown even when an
                // error is reported.
                this.list_Files.DataSource = 文件名;
                if (returnError != "" && returnError != null)
                {
                    MessageBox.Show("备份文件列表获取失败！\n原因：" + returnError);
                }
            }
            catch (Exception ex)
            {
                文件名 = null;
                MessageBox.Show("备份文件列表获取失败！\n原因：" + ex.ToString());
            }
        }

        private void btn_下载_Click(object sender, EventArgs e)
        {

            string 本地文件名;
            string ftp文件名;
            string 本地存放位置;
            Object o;
            try
            {
                // With nothing selected, SelectedIndex is -1 and the indexer throws, which the
                // catch below shows in a message box.
                o = this.list_Files.Items[this.list_Files.SelectedIndex];
                //ftp服务器地址、登录账号、密码
                this.ftpManage = new FtpManage(this.txt_服务器IP.Text.Trim(), this.txt_user.Text, this.txt_password.Text);
                //本地存放位置  
                本地存放位置 = this.txt_下载_本地存放位置.Text;

                本地文件名 = o.ToString();
                if (本地文件名 == "" || 本地文件名 == null)
                {
                    return;
                }
                // The selected entry's text serves as both the remote name and the local name
                // under the folder typed in txt_下载_本地存放位置.
                ftp文件名 = 本地文件名;
                ftpManage.Do_下载(本地存放位置, 本地文件名, this.txt_ftpPath.Text, ftp文件名, ref  backgroundWorker_下载);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
        }

        private void backgroundWorker_下载_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progressBar_进度.Value = e.ProgressPercentage;
            this.lb_上传完成进度.Text = "上传完成进度：" + this.progressBar_进度.Value.ToString() + "%";
        }

        private void backgroundWorker_下载_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (ftpManage._return_Err != "")
            {
                MessageBox.Show(ftpManage._return_Err);
            }
            else
            {
                MessageBox.Show("下载完成！");
            }
        }

        private void btn_取消下载_Click(object sender, EventArgs e)
        {
            this.backgroundWorker_下载.CancelAsync();
        }




    }
}
