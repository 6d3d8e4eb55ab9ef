/*
 * Compresses a backup source with a WinRAR executable next to the application, uploads the archive
 * over FTP into a folder named by the card number, looks up FTP server details from a web service,
 * and reports backup statistics. Each step writes progress and errors to a TextBox through CommonX
 * and returns a bool or an error string, so a caller can run compression, then upload, and stop on
 * the first failure. The two service proxies are static fields shared by all calls, and each
 * service method sets their CertificationProxyValue, built from global_Set.int_ServerRentID,
 * before calling.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace service_Manage
{
    public class Class_云备份功能函数
    {
        /// <summary>
        /// Shared by every call in this class; each service method overwrites
        /// CertificationProxyValue before using it.
        /// </summary>
        private static service_Manage.com.norvovan.www.Service1 _myService = new service_Manage.com.norvovan.www.Service1();
        private static service_Manage.com.norvovan.www.ServerRent.ServerRent _myService_ServerRent = new service_Manage.com.norvovan.www.ServerRent.ServerRent();

        //--------------------------
        //压缩文件夹
        //--------------------------
        public static bool Do_压缩文件(TextBox writeText, string str_源文件, string str_压缩文件存放目录, string str_压缩文件名称, string str_压缩密码)
        {
            CommonX.Write_显示信息_换行(writeText, "压缩文件中...");
            string str_WinRAR路径 = System.Windows.Forms.Application.StartupPath + "\\WinRAR.exe";

            // WinRAR.exe must sit in the application's startup folder, otherwise compression is
            // refused before anything is deleted.
            if (!File.Exists(str_WinRAR路径))
            {
                CommonX.Write_出错信息(writeText, "CloudBackup_Err", "云备份路径不存在 " + str_WinRAR路径);
                return false;
            }

            // Plain concatenation with no separator, so the directory must end in a backslash:
            // "D:\bak\" + "a.rar" gives "D:\bak\a.rar", but "D:\bak" would give "D:\baka.rar".
            string str_压缩文件名 = str_压缩文件存放目录 + str_压缩文件名称;

            //若压缩文件已存在，则删除再重压
            try
            {
                // Removes any archive left from an earlier run so the result holds only this run;
                // if the delete fails, the method logs it and returns false without compressing.
                if (File.Exists(str_压缩文件名))
                {
                    File.Delete(str_压缩文件名);
                }
            }
            catch (Exception exp)
            {
                SaveLog.Write_App("失败：" + exp.Message, false);
                CommonX.Write_出错信息(writeText, "CloudBackup_Err", "Do_弹出文件压缩过程	压缩文件已存在，在删除时出错");
                return false;
            }

            //调用 WinRAR 进行压缩
            if (!(myRar.RAR(str_源文件, str_压缩文件存放目录, str_压缩文件名称, str_压缩密码)))
            {
                SaveLog.Write_App("Do_弹出文件压缩过程	调用WinRAR失败", false);
                CommonX.Write_出错信息(writeText, "CloudBackup_RarErr", "Do_弹出文件压缩过程	调用WinRAR失败");
                return false;
            }

            CommonX.Write_显示信息(writeText, "完成");
            return true;
        }


        //-------------------------
        //上传过程
        //-------------------------
        public static bool Do_上传文件的过程(TextBox writeText, string string_本地文件, string ftp_服务器IP, string ftp_账号, string ftp_密码, string ftp_文件名, string ftp_相对文件夹名称, string user_卡号)
        {
            // FtpManage results use an empty string for success and a message for failure.
            string Result_上传描述 = ""; //用于存储上传后反馈的信息

            //连接ftp服务器，上传文件
            FtpManage myFtpManage = new FtpManage(ftp_服务器IP, ftp_账号, ftp_密码);
            CommonX.Write_显示信息_换行(writeText, "正在连接ftp服务器");
            // The per-card folder under global_Set._ftpPath is checked and created before any
            // upload; a non-empty result stops the upload.
            Result_上传描述 = myFtpManage.Do_检查并创建服务器指定文件夹(global_Set._ftpPath, user_卡号);
            if (Result_上传描述 != "")
            {
                // Log line with card number, server IP and FTP account; the password is not
                // included.
                string[] s = new string[8];
                s[0] = "创建服务器文件夹失败：" + Result_上传描述;
                s[1] = " 卡号：";
                s[2] = user_卡号;
                s[3] = "  服务器：";
                s[4] = ftp_服务器IP;
                s[5] = "  ";
                s[6] = ftp_账号;
                s[7] = " ";
                string str_Ftp相关信息_缩略 = String.Concat(s);
                SaveLog.Write_App(str_Ftp相关信息_缩略, false);
                CommonX.Write_出错信息(writeText, "CloudBackup_Err", Result_上传描述);
                CommonX.Write_显示信息(writeText, "上传失败");
                return false;
            }

            CommonX.Write_显示信息(writeText, "完成");
            CommonX.Write_显示信息(writeText, "正在上传文件");
            // Splits at the last backslash: "C:\bak\a.rar" gives file "a.rar" and path "C:\bak\".
            // With no backslash, LastIndexOf returns -1, so the file is the whole string and the
            // path is empty.
            string local_file = string_本地文件.Substring(string_本地文件.LastIndexOf("\\") + 1);
            string local_Path = string_本地文件.Substring(0, string_本地文件.LastIndexOf("\\") + 1);
            Result_上传描述 = myFtpManage.Do_上传(local_Path, local_file, ftp_相对文件夹名称, ftp_文件名);

            if (Result_上传描述 != "")
            {
                string[] s = new string[8];
                s[0] = "上传失败：" + Result_上传描述;
                s[1] = " 卡号：";
                s[2] = user_卡号;
                s[3] = "  服务器：";
                s[4] = ftp_服务器IP;
                s[5] = "  ";
                s[6] = ftp_账号;
                s[7] = " ";
                string str_Ftp相关信息_缩略 = String.Concat(s);
                SaveLog.Write_App(str_Ftp相关信息_缩略, false);
                // This failure is shown as a plain message line rather than through Write_出错信息
                // with an error code.
                CommonX.Write_显示信息_换行(writeText, "上传出错：" + Result_上传描述);
                return false;
            }

            CommonX.Write_显示信息_换行(writeText, "上传成功");
            return true;
        }

        //延时
        public static void do_延时()
        {
            // Waits about one second as ten 100 ms sleeps, calling DoEvents between them so the
            // form keeps handling messages.
            int count = 0;
            while (true)
            {
                if (count >= 10) return;
                System.Threading.Thread.Sleep(100);
                System.Windows.Forms.Application.DoEvents();
                count++;
            }
        }
        //获取ftp信息
        public static service_Manage.com.norvovan.www.os_CloudServer GetFtp信息By_备份方案ID(string str_备份方案ID, ref string Err)
        {
            service_Manage.com.norvovan.www.os_CloudServer os_CloudServerValue;

            // Cleared first so a value passed in by the caller is not mistaken for a service
            // error.
            Err = "";
            try
            {
                service_Manage.com.norvovan.www.CertificationProxy PassText = new service_Manage.com.norvovan.www.CertificationProxy();
                PassText.CardName = global_Set.int_ServerRentID.ToString();
                PassText.Key = KeyManage.CreateKey(global_Set.int_ServerRentID.ToString());

                _myService.CertificationProxyValue = PassText;
                // A non-empty Err from the service is rethrown so service errors and exceptions
                // share one catch path.
                os_CloudServerValue = _myService.Get_CloudServers("备份方案ID:" + str_备份方案ID, ref Err);
                if (Err != "")
                {
                    throw new Exception(Err);
                }
            }
            catch (Exception exp)
            {
                Err = exp.Message;
                // Messages containing "关键词" are reported as an unknown user; every failure returns
                // null with Err set.
                if (exp.Message.Contains("关键词"))
                {
                    Err = "该用户不存在";
                }
                return null;
            }

            return os_CloudServerValue;
        }
        //获取ftp信息
        public static service_Manage.com.norvovan.www.os_CloudServer GetFtp信息By_卡号密码(string user_卡号, string user_密码, ref string Err)
        {
            service_Manage.com.norvovan.www.os_CloudServer os_CloudServerValue;
            Err = "";
            try
            {
                service_Manage.com.norvovan.www.CertificationProxy PassText = new service_Manage.com.norvovan.www.CertificationProxy();
                PassText.CardName = global_Set.int_ServerRentID.ToString();
                PassText.Key = KeyManage.CreateKey(global_Set.int_ServerRentID.ToString());
                _myService.CertificationProxyValue = PassText;
                // Same pattern as the lookup by backup plan ID, but by card number and password;
                // "关键词" errors become a wrong card or password message.
                os_CloudServerValue = _myService.Get_UserCloudServers(user_卡号, user_密码, ref Err);
                if (Err != "")
                {
                    throw new Exception(Err);
                }
            }
            catch (Exception exp)
            {
                Err = exp.Message;
                if (exp.Message.Contains("关键词"))
                {
                    Err = "卡号或密码错误";
                }
                return null;
            }

            return os_CloudServerValue;
        }
        /// <summary>
        /// 上传云备份统计情况
        /// </summary>
        /// <param name="int_服务器ID"></param>
        /// <param name="db_数据库帐套名"></param>
        public static string do_上传云备份统计情况(int int_服务器ID, string db_数据库帐套名)
        {
            // Returns an empty string on success or the exception message on failure, so no
            // exception reaches the caller.
            try
            {
                service_Manage.com.norvovan.www.CertificationProxy PassText = new service_Manage.com.norvovan.www.CertificationProxy();
                PassText.CardName = global_Set.int_ServerRentID.ToString();
                PassText.Key = KeyManage.CreateKey(global_Set.int_ServerRentID.ToString());
                _myService_ServerRent.CertificationProxyValue = PassText;
                _myService_ServerRent.UpdateDB_BackupInfo(int_服务器ID, db_数据库帐套名);
            }
            catch (Exception exp)
            {
                return exp.Message;
            }

            return "";
        }
    }
}
