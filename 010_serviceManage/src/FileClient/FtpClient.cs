/*
 * Wraps FtpWebRequest to upload, download, delete and list files on one FTP server, create folders
 * there, check whether a file exists, read a file's size and add up a folder's size recursively.
 * Each call builds its own request from the root URL fixed in the constructor, plus the caller's
 * path and name. Most methods return an empty string on success and the exception message on
 * failure. The two transfer methods share the counters behind MaxSize and SentSize. If a
 * BackgroundWorker was attached through Set_BackgroundWorker before the transfer starts, they
 * report a percentage to it after every chunk and stop when it asks for cancellation.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net;
using System.ComponentModel;

namespace FileClient
{
    /// <summary>
    /// Keeps no connection between calls. One instance's counters and worker are shared by every
    /// transfer it runs, so two transfers at once on the same instance overwrite each other's
    /// progress values.
    /// </summary>
    public class FtpClient
    {
        /// <summary>
        /// Total byte count of the current or last transfer: the local file length for uploads, or
        /// the server-reported size for downloads.
        /// </summary>
        private long long_MaxSize;
        /// <summary>
        /// Bytes counted so far in the current or last transfer. It is reset to 0 before each chunk
        /// loop and raised before each chunk is written.
        /// </summary>
        private long long_SentSize;
        /// <summary>
        /// Optional. When null, transfers run without progress reports or cancellation checks.
        /// </summary>
        private BackgroundWorker myWorker;

        #region 公有方法
        /// <summary>
        /// Must be called before fileUpload or fileDownload for that transfer to see it. The worker
        /// is kept for every later transfer until it is replaced.
        /// </summary>
        public void Set_BackgroundWorker(BackgroundWorker thisWorker)
        {
            this.myWorker = thisWorker;
        }

        public long MaxSize
        {
            get { return long_MaxSize; }
        }

        public long SentSize
        {
            get { return long_SentSize; }
        }

        #endregion

        #region FTP基本参数
        private string ftpUser;
        private string ftpPassword;
        /// <summary>
        /// Always ends with a slash, so each path passed to the methods below is appended without a
        /// leading slash.
        /// </summary>
        private string ftpRootURL;

        public FtpClient(string url, string userid, string password)
        {
            ftpRootURL = "";
            {
                ftpUser = "";
                ftpPassword = "";
            }
            ftpRootURL = "ftp://" + url + @"/";
            ftpUser = userid;
            ftpPassword = password;
        }
        
        #endregion

        #region
        /// <summary>
        /// 文件上传
        /// </summary>
        /// <param name="localFile">上传的文件</param>
        /// <param name="ftpPath">ftp路径</param>
        /// <param name="ftpFileName">保存在ftp中的名称</param>
        /// <returns>空：成功</returns>
        public string fileUpload(FileInfo localFile, string ftpPath, string ftpFileName)
        {
            // Returns an empty string on success. Any failure, including cancellation through the
            // worker, is caught and its message returned, and the finally block closes whichever
            // streams were opened.
            string returnStr = "";
            FileStream fileStream = null;
            Stream stream = null;
            if (1==1)
            {
                try
                {
                    // ftpPath is joined directly to the file name, so it must be empty or end with
                    // a slash.
                    string uri = ftpRootURL + ftpPath + ftpFileName;
                    System.Net.FtpWebRequest reqFTP;
                    reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(uri));
                    reqFTP.Credentials = new NetworkCredential(ftpUser, ftpPassword);  //FTP登录名和密码

                    reqFTP.UseBinary = true;//设置为二进制传输，FileTransferType.Binary
                    reqFTP.KeepAlive = false;
                    reqFTP.Method = System.Net.WebRequestMethods.Ftp.UploadFile;

                    // Tells the server the exact byte count to expect, and fixes MaxSize before
                    // any progress is reported.
                    reqFTP.ContentLength = localFile.Length;
                    long_MaxSize = localFile.Length;//文件总大小

                    //建立读取本地文件流
                    fileStream = localFile.OpenRead();
                    //设置包含多少字节的缓冲区
                    int buffLength = 16384;
                    byte[] buff = new byte[buffLength];

                    // Login or path errors from the server surface here or at the first write, and
                    // end up as the returned message.
                    stream = reqFTP.GetRequestStream();
                    //每次传送buffLength个字节数据 传送到FTP服务器上，然后再次读取stream流
                    int contentLen = fileStream.Read(buff, 0, buffLength);
                    long_SentSize = 0;//已传送大小
                    // Read returns 0 only at end of file, which ends the loop. A chunk may be
                    // shorter than the buffer, so only contentLen bytes are counted and written.
                    while (contentLen != 0)
                    {
                        //如果文件过大，用户点击了取消，则抛出异常（异常提示：操作取消），并中止文件上传进程
                        if (myWorker != null && myWorker.CancellationPending)
                        {
                            throw new Exception("用户终止了文件传输...!");
                        }
                        //记录已传送的大小
                        long_SentSize += contentLen;
                        //订阅进度条进度
                        if (myWorker != null)
                        {
                            int i计算进度百分比 = do_计算进度百分比(long_SentSize, long_MaxSize);
                            // ReportProgress throws InvalidOperationException when the worker's
                            // WorkerReportsProgress is false. That exception would end the upload,
                            // and its message would be returned.
                            myWorker.ReportProgress(i计算进度百分比);
                        }
                        //每次传送buffLength个字节数据 传送到FTP服务器上，然后再次读取stream流
                        //从记住的地方在执行发送
                        stream.Write(buff, 0, contentLen);//FTP流上传文件，准备好以后，套接字才能在FTP连接上读取和写入字节
                        //每次传送buffLength个字节数据 传送到FTP服务器上，然后再次读取stream流
                        contentLen = fileStream.Read(buff, 0, buffLength);
                    }
                }
                catch (Exception ex)
                {
                    returnStr = ex.Message;
                }
                finally
                {
                    if (stream != null) stream.Close();
                    if (fileStream != null) fileStream.Close();
                }
            }

            return returnStr;
        }

        /// <summary>
        /// 上传文件到远程服务器（ftp服务器）
        /// </summary>
        /// <param name="localPath">本地路径</param>
        /// <param name="ftpPath">ftp路径</param>
        /// <param name="ftpFileName">保存在ftp中的名称</param>
        /// <returns>空：成功</returns>
        public string fileUpload(string localPath, string ftpPath, string ftpFileName)
        {
            string returnStr = "";

            try
            {
                FileInfo localFile = new FileInfo(localPath);
                // Checking existence first means a missing file gives the not-found message with
                // the path appended instead of an exception. Errors from FileInfo itself, such as
                // an invalid path, are caught and returned as their message.
                if (localFile.Exists)
                {
                    returnStr = fileUpload(localFile, ftpPath, ftpFileName);
                }
                else
                {
                    returnStr = "系统找不到指定文件: " + localPath;
                }
            }
            catch (Exception ex)
            {
                returnStr = ex.Message;
            }
            return returnStr;
        }

        /// <summary>
        /// ftp文件下载
        /// </summary>
        /// <param name="localPath">下载文件存放路径</param>
        /// <param name="localFileName">下载文件存放名字</param>
        /// <param name="ftpPath">ftp文件路径</param>
        /// <param name="ftpFileName">ftp文件名字</param>
        /// <returns>空：成功</returns>
        public string fileDownload(string localPath, string localFileName, string ftpPath, string ftpFileName)
        {
            // Returns an empty string on success or the error message otherwise. The finally block
            // closes the local file, the response stream and the response in every case, including
            // the early return below.
            string returnStr = "";

            FtpWebRequest reqFTP = null;
            FtpWebResponse ftpresponse = null;
            Stream reqStream = null;
            FileStream outputStream = null;
            try
            {
                try
                {
                    // The local file is created, or truncated if it exists, before any request is
                    // made, so it stays in place, possibly empty or partial, when the download
                    // fails or is cancelled. localPath and localFileName are concatenated
                    // directly, so localPath must end with a directory separator.
                    outputStream = new FileStream(localPath + localFileName, FileMode.Create);//准备好写入该filestream
                    string ftpURL = ftpRootURL + ftpPath + ftpFileName;//完整的ftp路径

                    reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(ftpURL));//创建一个连接的url
                    reqFTP.Credentials = new NetworkCredential(ftpUser, ftpPassword);//ftp用户名和密码
                    reqFTP.UseBinary = true;//告诉ftp讲以二进制的方式传输
                    reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;//发出下载文件的命令
                    ftpresponse = (FtpWebResponse)reqFTP.GetResponse();//创建一个ftp相应实例去接受远程返回的内容
                    reqStream = ftpresponse.GetResponseStream();//获取一个流的实例
                    long cl = ftpresponse.ContentLength;//获取要下载的文件的大小
                    decimal get文件大小 = new decimal();
                    // The total size comes from a separate GetFileSize request made while the
                    // download response is still open. If that request fails, its message is
                    // returned at once and nothing is written to the local file.
                    returnStr = GetFileSize(ftpPath, ftpFileName, ref get文件大小);
                    if (returnStr != "") return returnStr;

                    // The decimal holds a whole byte count copied from a long, so its string form
                    // parses back into a long: 5000 becomes "5000" and then 5000.
                    long_MaxSize = long.Parse(get文件大小.ToString());//文件总大小
                    int bufferSize = 2048;//将缓存设置为2048
                    byte[] buffer = new byte[bufferSize];
                    int readCount;
                    readCount = reqStream.Read(buffer, 0, bufferSize);//开始读取，每次读取缓存的大小

                    long_SentSize = 0;//已传送大小
                    // Each read can return fewer than 2048 bytes, so only readCount bytes are
                    // counted and written. A read of 0 marks the end of the stream.
                    while (readCount > 0)
                    {
                        //如果文件过大，用户点击了取消，则抛出异常（异常提示：操作取消），并中止文件上传进程
                        if (myWorker != null && myWorker.CancellationPending)
                        {
                            throw new Exception("用户终止了文件传输...!");
                        }
                        //记录已传送的大小
                        long_SentSize += readCount;
                        //订阅进度条进度
                        if (myWorker != null)
                        {
                            int i计算进度百分比 = do_计算进度百分比(long_SentSize, long_MaxSize);
                            myWorker.ReportProgress(i计算进度百分比);
                        }

                        outputStream.Write(buffer, 0, readCount);//每次读取缓存的大小
                        readCount = reqStream.Read(buffer, 0, bufferSize);//每次读取缓存的大小
                    }
                }
                catch (Exception ex)
                {
                    returnStr = ex.Message;
                }
            }
            finally
            {
                if (outputStream != null)
                    outputStream.Close();
                if (reqStream != null)
                    reqStream.Close();
                if (ftpresponse != null)
                    ftpresponse.Close();
            }
            return returnStr;
        }

        /// <summary>
        /// 删除ftp文件
        /// </summary>
        /// <param name="ftpPath">ftp路径</param>
        /// <param name="ftpName">ftp文件名</param>
        /// <returns></returns>
        public string fileDelete(string ftpPath, string ftpName)
        {
            // Returns an empty string when the server accepts the delete, and the exception
            // message otherwise, for instance when the server answers with an error status.
            string returnStr = "";
            System.Net.FtpWebResponse response = null;
            Stream responseStream = null;
            StreamReader reader = null;
            try
            {
                string ftpURL = ftpRootURL + ftpPath + ftpName;//完整的ftp路径

                FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(ftpURL));
                reqFTP.Credentials = new NetworkCredential(ftpUser, ftpPassword);
                reqFTP.KeepAlive = false;
                reqFTP.Method = WebRequestMethods.Ftp.DeleteFile;

                response = (FtpWebResponse)reqFTP.GetResponse();
                long size = response.ContentLength;
                responseStream = response.GetResponseStream();
                reader = new StreamReader(responseStream);
                string datas = string.Empty;
                // The reply body is read to the end and not used. Only whether GetResponse and the
                // read succeed decides the result.
                datas = reader.ReadToEnd();
            }
            catch (Exception ex)
            {
                returnStr = ex.Message;
            }

            finally
            {
                if (reader != null)
                    reader.Close();
                if (responseStream != null)
                    responseStream.Close();
                if (response != null)
                    response.Close();
            }
            return returnStr;
        }

        /// <summary>
        /// 文件重命名
        /// </summary>
        /// <param name="ftpPath">ftp路径</param>
        /// <param name="currentFileName">当前ftp文件名</param>
        /// <param name="newFileName">要修改的ftp文件名</param>
        /// <returns></returns>
        public bool fileRename(string ftpPath, string currentFileName, string newFileName)
        {
            return false;
        }

        /// <summary>
        /// 创建文件夹. 创建成功返回空, 其他情况返回错误原因
        /// </summary>
        /// <param name="ftpPath">路径</param>
        /// <returns></returns>
        public string MakeDir(string ftpPath)
        {
            FtpWebResponse response = null;
            Stream ftpStream = null;
            try
            {
                // ftpPath names the new folder itself, relative to the root URL, and is appended
                // without a file name.
                System.Net.FtpWebRequest reqFTP = (System.Net.FtpWebRequest)System.Net.WebRequest.Create(new Uri(ftpRootURL + ftpPath));
                reqFTP.Method = System.Net.WebRequestMethods.Ftp.MakeDirectory;
                reqFTP.UseBinary = true;
                reqFTP.Credentials = new System.Net.NetworkCredential(ftpUser, ftpPassword);
                response = (FtpWebResponse)reqFTP.GetResponse();
                ftpStream = response.GetResponseStream();
                ftpStream.Close();
                response.Close();
                return "";
            }

            catch (Exception ex)
            {
                return ex.Message;
            }
        }
                

        /// <summary>
        /// 确定某文件是否存在ftp中
        /// </summary>
        /// <param name="ftpPath">ftp路径</param>
        /// <param name="ftpName">ftp中的文件名称</param>
        /// <returns></returns>
        public bool fileCheckExist(string ftpPath, string ftpName)
        {
            // Lists only names in ftpPath and compares each line to ftpName. Any error, such as a
            // missing folder or failed login, yields false, so false does not tell an absent file
            // from an unreachable server.
            bool returnStr = false;
            System.Net.WebResponse response = null;
            StreamReader reader = null;
            try
            {
                FtpWebRequest reqFTP = (FtpWebRequest)FtpWebRequest.Create(new Uri(ftpRootURL + ftpPath));
                reqFTP.Credentials = new NetworkCredential(ftpUser, ftpPassword);
                reqFTP.Method = WebRequestMethods.Ftp.ListDirectory;
                reqFTP.KeepAlive = false;
                response = reqFTP.GetResponse();
                reader = new StreamReader(response.GetResponseStream());
                string line = reader.ReadLine();
                while (line != null)
                {
                    // Exact ordinal match: "A.txt" and "a.txt" differ, and surrounding whitespace
                    // in a listing line prevents a match.
                    if (line == ftpName)
                    {
                        returnStr = true;
                        break;
                    }
                    line = reader.ReadLine();
                }
            }
            catch (Exception)
            {
                returnStr = false;
            }
            finally
            {
                if (reader != null)
                    reader.Close();
                if (response != null)
                    response.Close();
            }

            return returnStr;
        }

        /// <summary>
        /// 获取某特定文件的大小
        /// </summary>
        /// <param name="ftpPath">ftp路径</param>
        /// <param name="file">ftp中的文件名称</param>
        /// <param name="return_文件大小">参数说明：文件lenth的大小</param>
        /// <returns></returns>
        public string GetFileSize(string ftpPath, string file, ref decimal return_文件大小)
        {
            try
            {
                // Reset first, so a failed request leaves 0 in the caller's variable rather than
                // its earlier value.
                return_文件大小 = 0;

                System.Text.StringBuilder result = new System.Text.StringBuilder();
                // Asks the server for the size without transferring the file. The reply's
                // ContentLength carries the byte count.
                FtpWebRequest reqFTP = (FtpWebRequest)FtpWebRequest.Create(new Uri(ftpRootURL + ftpPath + file));
                reqFTP.UseBinary = true;
                reqFTP.Credentials = new NetworkCredential(ftpUser, ftpPassword);
                reqFTP.Method = WebRequestMethods.Ftp.GetFileSize;
                using (WebResponse sizeResponse = reqFTP.GetResponse())
                {
                    return_文件大小 = sizeResponse.ContentLength; //得到文件大小
                }

                return "";
            } 
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 获取目录列表
        /// </summary>
        /// <param name="ftpPath">ftp路径</param>
        /// <param name="downloadFiles">存储返回的目录下的文件</param>
        /// <param name="is_返回文件明细列表">FTP上文件的明细  true-返回"d---------   1 ftp      ftp            80 Nov 11 22:58 fmode"  这样的值   false-返回 "fmode"</param>
        /// <returns></returns>
        public string GetFileList(string ftpPath, ref string[] downloadFiles, bool is_返回文件明细列表)
        {
            StringBuilder result;
            // Set to null first, so on any failure the caller sees null together with the returned
            // message.
            downloadFiles = null;
            result = new StringBuilder();
            
            try
            {
                FtpWebRequest reqFTP = (FtpWebRequest)FtpWebRequest.Create(new Uri(ftpRootURL + ftpPath));
                reqFTP.UseBinary = true;
                reqFTP.Credentials = new NetworkCredential(ftpUser, ftpPassword);
                
                if (is_返回文件明细列表 == true)
                {
                    reqFTP.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                }
                else
                {
                    reqFTP.Method = WebRequestMethods.Ftp.ListDirectory;
                }

                WebResponse response = reqFTP.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());
                
                string line = reader.ReadLine();
                while (line != null)
                {
                    // Lines are joined with "\n" here and split again below, so the array holds
                    // each listing line in order without line endings.
                    result.Append(line);
                    result.Append("\n");
                    line = reader.ReadLine();
                }
                //去掉最后一行回车换行
                if (result.Length > 0)
                {
                    // Only the final separator is removed, so Split yields no trailing empty
                    // entry: lines "a" and "b" become "a\nb" and split into two items. An empty
                    // listing leaves an empty string, which splits into an array holding one empty
                    // string, not an empty array.
                    result.Remove(result.ToString().LastIndexOf('\n'), 1);
                }

                reader.Close();
                response.Close();

                downloadFiles = result.ToString().Split('\n');
                return "";
            } 
            catch (Exception ex)
            {
                return ex.Message;
            }

        }
                
        /// <summary>
        /// 获取某文件大小(递归)
        /// </summary>
        /// <param name="ftpPath">ftp路径</param>
        /// <param name="retrun_文件夹大小">z参数说明：文件夹的大小</param>
        /// <returns></returns>
        public string GetDirectorySize(string ftpPath, ref decimal retrun_文件夹大小)
        {
            // Adds to retrun_文件夹大小 rather than assigning it, so the caller must set it to 0 first.
            // The recursion passes the same reference down, so every level adds into one total.
            string[] downloadFiles = null;
            string str返回处理结果 = "";

            //获取目录下的文件
            str返回处理结果 = GetFileList(ftpPath, ref downloadFiles, true);

            // Only a failure of this level's listing is returned. Nested calls below discard their
            // result, so a subfolder whose listing fails adds nothing and does not stop the sum.
            if (str返回处理结果 != "") { return str返回处理结果; }
            if (downloadFiles != null)
            {
                for (int i = 0; i < downloadFiles.Length; ++i)
                {
                    string buf = downloadFiles[i];
                    List<string> returnFileList = service_Manage.CommonX.return_ftp文件明细(buf);//返回文件明细
                    // Only a leading 'd' type flag in the listing line marks a folder.
                    if (buf.StartsWith("d"))
                    {//如果包含d，表明是文件夹
                        // The folder name is taken from index 3 of the split detail line and
                        // appended to ftpPath with a trailing separator, so the starting ftpPath
                        // must end with a separator (or be empty) for the nested path to resolve.
                        string sFileName = returnFileList[3];
                        // Skipping these entries keeps the recursion from re-entering the same
                        // folder or its parent when a server lists them.
                        if (sFileName == "." || sFileName == "..") continue;
                        GetDirectorySize(ftpPath + sFileName + "/", ref retrun_文件夹大小);
                        continue;
                    }

                    decimal iSize = 0;
                    try {
                        // Index 2 of the detail list is read as the size. If it is missing or not
                        // a number, the exception is swallowed and the entry counts as 0.
                        iSize = decimal.Parse(returnFileList[2]); //文件大小
                    }
                    catch { }

                    // Decimal division gives megabytes with fractions, e.g. 524288 bytes adds 0.5.
                    iSize = iSize / (1024 * 1024); //转换为M 
                    retrun_文件夹大小 = retrun_文件夹大小 + iSize;
                }
            }
            return "";
        }
        #endregion

        /// <summary>
        /// 计算文件上传进度百分比
        /// </summary>
        /// <param name="sentSize">已上传大小</param>
        /// <param name="MaxSize">文件总大小</param>
        private int do_计算进度百分比(long sentSize, long MaxSize)
        {
            // Called after each chunk with the running count, and yields a whole percent rounded
            // down.
            int iReturn=0;
            //计算进度百分比
            //1,初始化进度大小
            if (MaxSize == 0)
            {
                // A zero total reports 10, which also avoids the division below.
                return 10;//10%
            }
            else
            {
                iReturn = 0;
            }
            //2，计算当前进度大小百分比
            try
            {
                // Multiplying before dividing keeps the integer result accurate: 8192 of 32768
                // bytes gives 819200 / 32768 = 25.
                iReturn = (int)(sentSize * 100 / MaxSize);
            }
            catch
            {

            }
            return iReturn;
        }

    }
}
