/*
 * Wraps FileClient.FtpClient for FTP upload, download, listing, deletion and directory creation,
 * using the server address and login fixed at construction. Every operation builds a new
 * FtpClient. By the code's convention an empty string means success and any other string is an
 * error message. The synchronous overloads return the client's result directly. The
 * BackgroundWorker overloads attach a self-removing DoWork handler, start the worker and return ""
 * at once, leaving the client's result in _return_Err.
 */
using System.ComponentModel;

namespace service_Manage
{
    public class FtpManage
    {
        /// <summary>  /// 服务器IP地址  /// </summary>  
        private string _ftpIP;  
        /// <summary> /// ftp用户名 /// </summary> 
        private string _ftpUser;  
        /// <summary>/// ftp密码/// </summary> 
        private string _ftpPassWord; 

        /// <summary>/// 上传文件路径/// </summary>
        private string _localPath;  
        /// <summary> /// 上传的文件名 /// </summary> 
        private string _localFileName;  

        /// <summary> /// ftp目标位置/// </summary> 
        private string _ftpPath;  
        /// <summary> /// ftp文件名 /// </summary> 
        private string _ftpFileName;

        /// <summary>
        /// Each holds the client from the most recent call of its kind; a new one replaces it every
        /// time.
        /// </summary>
        private FileClient.FtpClient client_上传 ;
        private FileClient.FtpClient client_下载 ;

        /// <summary>
        /// Kept so the DoWork handlers can reach the worker to unhook themselves and to hand it to
        /// the client.
        /// </summary>
        private BackgroundWorker _backgroundWorker_上传;
        private BackgroundWorker _backgroundWorker_下载;
        /// <summary> /// 返回值 /// </summary> 
        public string _return_Err;  

        /// <summary>
        /// Every field starts at "", and only the login fields are then assigned; the path fields
        /// stay empty until an operation sets them.
        /// </summary>
        public FtpManage(string serverIP, string user, string passWord)
        {
            _ftpIP = "";
            _ftpUser = "";
               _ftpPassWord = "";
               _localPath = "";
               _localFileName = "";
               _ftpPath = "";
               _return_Err = "";
               _ftpFileName = "";

               _ftpIP = serverIP;
            _ftpUser = user;
            _ftpPassWord = passWord; 
        }

        public string Do_上传(string localPath, string localFileName, string ftpPath, string ftpFileName)
        {
            _localPath = localPath;
            _localFileName = localFileName;
            _ftpPath = ftpPath;
            _ftpFileName = ftpFileName;

            client_上传 = new FileClient.FtpClient(_ftpIP, _ftpUser, _ftpPassWord);
            // The local path and name are joined with no separator, so localPath must end with
            // one; for example "C:\out\" plus "a.txt" gives "C:\out\a.txt".
            _return_Err = client_上传.fileUpload(_localPath + _localFileName, _ftpPath, _ftpFileName); 

            return _return_Err;
        }


        public string Do_上传(string localPath, string localFileName, string ftpPath, string ftpFileName, ref  BackgroundWorker backgroundWorker_上传)
        {
            // Returns a message instead of throwing, matching the error-string convention.
            if (backgroundWorker_上传 == null)
            {
                return "参数错误：传入的 BackgroundWorker 为 null";
            }

            //异步模式上传
            if (backgroundWorker_上传.IsBusy)
            {
                // A busy worker is refused here because RunWorkerAsync throws
                // InvalidOperationException when the worker is already running.
                return "窗口忙，请稍后上传";
            }

            _backgroundWorker_上传 = backgroundWorker_上传;


            // ReportProgress throws unless WorkerReportsProgress is true, and the client receives
            // this worker for progress reporting.
            _backgroundWorker_上传.WorkerReportsProgress = true;
            _backgroundWorker_上传.WorkerSupportsCancellation = true;

            // The handler detaches itself when it runs, so reusing one BackgroundWorker, also
            // with a new FtpManage, runs the upload once per call. The same applies to downloads.
            _backgroundWorker_上传.DoWork += new DoWorkEventHandler(_backgroundWorker_上传_DoWork);

            _localPath = localPath;
            _localFileName = localFileName;
            _ftpPath = ftpPath;
            _ftpFileName = ftpFileName;
            // Returning "" here only means the work was started, not that the upload succeeded.
            backgroundWorker_上传.RunWorkerAsync(new string[] { localPath, localFileName, ftpPath, ftpFileName });


            return "";
        }

        /// <summary>
        /// Runs on a pool thread and reads the paths passed to RunWorkerAsync, so a second call on
        /// another worker does not change them.
        /// </summary>
        private void _backgroundWorker_上传_DoWork(object sender, DoWorkEventArgs e)
        {
            _backgroundWorker_上传.DoWork -= new DoWorkEventHandler(_backgroundWorker_上传_DoWork);
            client_上传 = new FileClient.FtpClient(_ftpIP, _ftpUser, _ftpPassWord);

            //进度条
            client_上传.Set_BackgroundWorker(_backgroundWorker_上传);

            string[] args = (string[])e.Argument;
            // Runs on the worker thread and overwrites the shared _return_Err.
            _return_Err = client_上传.fileUpload(args[0] + args[1], args[2], args[3]);
        }






        /// <summary>
        /// Unlike the upload, the download passes the folder and file name to the client
        /// separately.
        /// </summary>
        public string Do_下载(string localPath, string localFileName, string ftpPath, string ftpFileName)
        {
            client_下载 = new FileClient.FtpClient(_ftpIP, _ftpUser, _ftpPassWord);

            _localPath = localPath;
            _localFileName = localFileName;
            _ftpPath = ftpPath;
            _ftpFileName = ftpFileName;

            _return_Err = client_下载.fileDownload(_localPath, _localFileName, _ftpPath, _ftpFileName);

            return _return_Err;
        }



        public string Do_下载(string localPath, string localFileName, string ftpPath, string ftpFileName, ref  BackgroundWorker backgroundWorker_下载)
        {
            if (backgroundWorker_下载 == null)
            {
                return "参数错误：传入的 BackgroundWorker 为 null";
            }

            //异步模式下载
            if (backgroundWorker_下载.IsBusy)
            {
                return "窗口忙，请稍后下载";
            }

            _backgroundWorker_下载 = backgroundWorker_下载;


            _backgroundWorker_下载.WorkerReportsProgress = true;
            _backgroundWorker_下载.WorkerSupportsCancellation = true;

            _backgroundWorker_下载.DoWork += new DoWorkEventHandler(_backgroundWorker_下载_DoWork);

            _localPath = localPath;
            _localFileName = localFileName;
            _ftpPath = ftpPath;
            _ftpFileName = ftpFileName;

            // No argument is passed, so DoWork reads the instance fields when it runs. They must
            // therefore be set before this call, and they hold whatever the latest call on this
            // instance stored.
            backgroundWorker_下载.RunWorkerAsync();


            return "";
        }



        private void _backgroundWorker_下载_DoWork(object sender, DoWorkEventArgs e)
        {
            _backgroundWorker_下载.DoWork -= new DoWorkEventHandler(_backgroundWorker_下载_DoWork);
            client_下载 = new FileClient.FtpClient(_ftpIP, _ftpUser, _ftpPassWord);

            //进度条
            client_下载.Set_BackgroundWorker(_backgroundWorker_下载);

            _return_Err = client_下载.fileDownload(_localPath, _localFileName, _ftpPath, _ftpFileName);
        }



        /// <summary>
        /// The client fills fileList through the ref parameter; is_返回明细列表 selects a detailed
        /// listing instead of names only.
        /// </summary>
        public string Do_获取服务器文件列表(string ftpPath, bool is_返回明细列表, ref string[] fileList)
        {
            FileClient.FtpClient client获取文件列表 = new FileClient.FtpClient(_ftpIP, _ftpUser, _ftpPassWord);

            string 返回错误信息 = "";
            
            返回错误信息 = client获取文件列表.GetFileList(ftpPath, ref fileList, is_返回明细列表);

            // Equivalent to returning the client's string directly, since "" means success either
            // way.
            if (返回错误信息 != "")
            {
                return 返回错误信息; 
            }

            return ""; 
        }

        public string Do_删除服务器指定文件(string ftpPath, string ftpName)
        {
            FileClient.FtpClient client删除文件 = new FileClient.FtpClient(_ftpIP, _ftpUser, _ftpPassWord);

            string 返回错误信息 = "";

            返回错误信息 = client删除文件.fileDelete(ftpPath, ftpName);

            if (返回错误信息 != "")
            {
                return 返回错误信息;
            }

            return "";

        }

        /// <summary>
        /// Ensures a folder named str_卡号 exists under ftpPath by listing names only and creating
        /// the folder if no entry matches.
        /// </summary>
        public string Do_检查并创建服务器指定文件夹(string ftpPath,string str_卡号)
        {
            FileClient.FtpClient client删除文件 = new FileClient.FtpClient(_ftpIP, _ftpUser, _ftpPassWord);

            string 返回错误信息 = "";

            string[]  fileList=null;
            string 当前文件名="";


            // Relies on fileList being filled whenever GetFileList returns "".
            返回错误信息 = client删除文件.GetFileList(ftpPath, ref fileList, false);

            if (返回错误信息 != "")
            {
                return 返回错误信息;
            }
       
            //判断是不是有当前文件夹存在
            for (int li_file_num = 0; li_file_num < fileList.Length; li_file_num++)
            {

                当前文件名 = fileList[li_file_num];

                // The comparison is exact and case-sensitive; any entry with that name, file or
                // folder, counts as present.
                if (当前文件名 == str_卡号)
                {
                    return "";
                }
            }


            //创建文件夹
            return client删除文件.MakeDir(ftpPath + str_卡号);

        }
    }
}
