/*
 * Wraps the rar.exe command-line tool to create, extract and list RAR archives by building
 * argument strings and running the tool as a hidden child process. Each public method first checks
 * that rar.exe exists and quotes names, paths and passwords through the two formatting helpers. It
 * then starts the process, blocks until it exits and reports success only for exit code 0. Any
 * exception thrown while starting or waiting is caught and turned into false, so callers only ever
 * see a boolean.
 */
using System;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

namespace service_Manage
{
    public class myRar
    {
        //RAR可执行文件路径
        private static string rarExePath = Application.StartupPath + "//WinRAR//rar.exe";
        
        /// <summary>
        /// 说明
        /// </summary>
        private string str_说明 = "myRar就是用于生成winrar压缩和解压文件。其中RAR(打包)有几个重要的成员，输入1：需要打包文件或文件夹，输入2：生成的压缩文件路径，输入3：生成压缩文件的名称，输入：压缩文件的密码啦啦啦啦啦。和删除文件中的输入一样哈。";
        #region 内部处理函数
        /// <summary>
        /// 格式化命令行参数
        /// </summary>
        static string formatargs(object arg)
        {
            // Wrapping in double quotes keeps a path or name containing spaces as one argument, so
            // C:\My Files becomes "C:\My Files".
            return string.Format("\"{0}\"", arg);
        }

        /// <summary>
        /// 格式化密码参数
        /// </summary>
        static string formatpassword(string password)
        {
            if (password == null)
                return password;
            // Embedded quotes are doubled before wrapping, so ab"c becomes "ab""c"; a null
            // password is handed back unchanged by the check above.
            return formatargs(password.Replace("\"", "\"\""));
        }
        #endregion

        #region 压缩方法
        /// <summary>
        /// 压缩文件或文件夹
        /// </summary>
        /// <param name="sourceFileOrPath">要压缩的文件或文件夹</param>
        /// <param name="rarPath">压缩后的目标文件夹</param>
        /// <param name="password">压缩密码,为空表示不加密</param>
        public static bool RAR(string sourceFileOrPath, string rarPath, string rarName, string password)
        {
            #region 验证参数

            // Guarantees a trailing backslash so that rarPath + rarName forms a full file path for
            // the existence check below.
            if (!rarPath.EndsWith("\\")) rarPath += "\\";

            if (!File.Exists(rarExePath))
                return false;
            
            // Compression runs only when the target archive does not exist yet; if it already
            // exists, the method falls through and returns false.
            if (!File.Exists(rarPath + rarName))
            {
                bool isSucceed = false;
                try
                {
                    sourceFileOrPath = formatargs(sourceFileOrPath);
                    using (Process p = new Process())
                    {
                        string[] temp = new string[5];
                        // a adds files to the archive, creating it if needed.
                        temp[0] = " a  ";   //压缩命令
                        temp[1] = formatargs(rarName);  //rar文件名
                        // -o+ overwrites without prompting, and -r in temp[4] recurses into
                        // subfolders of the source.
                        temp[2] = " -o+ ";
                        temp[3] = sourceFileOrPath;//打包文件名  
                        temp[4] = " -r ";   //压缩子文件夹目录
                        // rarName goes in quoted and is resolved against the working directory
                        // set below, so a name with spaces stays a single argument.
                        string commandargs = string.Concat(temp);

                        //设置压缩密码
                        if (password != "")
                            commandargs += " -p" + formatpassword(password);

                        p.StartInfo.FileName = rarExePath;
                        // Setting the working directory to the target folder makes the archive
                        // land in rarPath.
                        p.StartInfo.WorkingDirectory = rarPath;
                        p.StartInfo.Arguments = commandargs;

                        //隐藏cmd窗口
                        p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        p.Start();
                        p.WaitForExit();
                        // WaitForExit has already blocked until the process ended, so this in
                        // effect tests only for exit code 0.
                        if (p.HasExited && p.ExitCode == 0)
                        {
                            isSucceed = true;
                        }
                        p.Close();
                    }
                }
                catch (Exception ex)//如果出现错误，压缩失败
                {
                    isSucceed = false;
                }
                return isSucceed;
            }
            #endregion

            return false;
        }
        #endregion

        #region 解压方法
        /// <summary>
        /// 解压文件
        /// </summary>
        /// <param name="unRarFiles_Path">解压到的文件夹</param>
        /// <param name="rarName">要解压的文件名</param>
        /// <param name="password">解压密码，为空表示是无密码压缩包</param>
        public static bool UnRAR(string unRarFiles_Path, string rarName, string password)
        {
            #region 验证参数
            
            if (!unRarFiles_Path.EndsWith("\\")) 
                unRarFiles_Path += "\\";
            // Quotes are stripped only for the existence check; the quoted form built below is
            // what reaches the command line.
            string rarFile = rarName.Replace("\"", "");
            if (!File.Exists(rarExePath))
                return false;
            if (!File.Exists(rarFile))
                return false;
            unRarFiles_Path = formatargs(unRarFiles_Path);
            rarName = formatargs(rarName);

            #endregion
            bool bool_成功 = false;
            try
            {
                using (Process p = new Process())
                {
                    string[] temp = new string[5];
                    // x extracts with full paths into the folder in temp[3]; -inul suppresses
                    // rar's messages.
                    temp[0] = " x ";    //解压命令
                    temp[1] = rarName;  //要解压的文件名
                    temp[2] = " -o+ ";
                    temp[3] = unRarFiles_Path;//解压到的文件夹
                    temp[4] = " -inul ";    //不显示cmd窗口
                    string arg = string.Concat(temp);
                    //解压密码
                    if (password != "")
                        arg += " -p" + formatpassword(password);

                    p.StartInfo.FileName = rarExePath;
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    // This receives the bare path of the folder, without the quotes.
                    p.StartInfo.WorkingDirectory = unRarFiles_Path.Replace("\"", "");
                    p.StartInfo.Arguments = arg;

                    p.Start();
                    p.WaitForExit();
                    // Only exit code 0 counts as a successful extraction; any other code leaves
                    // the result false.
                    if (p.HasExited && p.ExitCode == 0)
                    {
                        bool_成功 = true;
                    }

                    p.Close();
                }
            }
            catch (Exception ex)//如果出现错误，解压失败
            {
                bool_成功 = false;
            }
            return bool_成功;
        }

        #endregion

        #region 密码判断RAR压缩包

        /// <summary>
        /// 判断RAR压缩包是否有密码
        /// </summary>
        /// <param name="rarName">要检测的文件名</param>		
        public static bool TestRAR(string rarName, string password)
        {
            #region 验证参数
            if (!File.Exists(rarExePath))
                return false;
            // Quotes are stripped for the existence check, and the name is quoted again before it
            // is passed to rar.
            if (!File.Exists(rarName.Replace("\"", "")))
                return false;
            rarName = formatargs(rarName);
            #endregion

            bool isEncrypt = false;
            try
            {
                using (Process p = new Process())
                {
                    // The list command is run only for its exit code; its output is not read.
                    string arg = " l " + rarName;     //列出命令

                    //解压密码
                    if (password != "")
                        arg += " -p" + formatpassword(password);

                    p.StartInfo.FileName = rarExePath;
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                    // No working directory is set here, so a relative rarName is resolved from the
                    // current directory of this process.
                    p.StartInfo.Arguments = arg;

                    p.Start();
                    p.WaitForExit();
                    // True means rar listed the archive with the given password and exited with
                    // code 0; any other exit code or an exception gives false.
                    if (p.HasExited && p.ExitCode == 0)
                    {
                        isEncrypt = true;
                    }

                    p.Close();
                }
            }
            catch (Exception ex)//如果出现错误，解压失败
            {
                isEncrypt = false;
            }
            return isEncrypt;
        }

        #endregion
    }

}
