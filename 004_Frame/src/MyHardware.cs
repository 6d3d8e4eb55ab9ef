/*
 * Checks whether a TCP port is in use by running netstat inside a hidden cmd process and scanning
 * its output. Each TCP row is collapsed into comma-separated fields, and its local address field
 * is matched against the port.
 */
using System;
using System.Diagnostics;

namespace Frame
{
    /// <summary>
    /// 框架硬件类
    /// 该类型是非线程安全的，如果需要将实例变量暴露给多线程，则需要加锁
    /// </summary>
    public class MyHardware
    {
        //端口被占用检测函数
        //返回值bool值，true被占用，false未被占用
        //该函数相对慢一点
        public static bool Is_端口已经被占用(int int_端口号)
        {
            Process _myprocess = new Process();
            try
            {
                _myprocess.StartInfo.FileName = "cmd.exe";//设定需要执行的命令
                _myprocess.StartInfo.UseShellExecute = false;//不使用系统外壳程序启动(是否采用操作系统shell启动)
                _myprocess.StartInfo.RedirectStandardInput = true;//重定向标准输入
                _myprocess.StartInfo.RedirectStandardOutput = true;//重定向标准输出
                _myprocess.StartInfo.RedirectStandardError = true;//重定向错误输出
                _myprocess.StartInfo.CreateNoWindow = true;//是否创建窗口

                _myprocess.Start();//启动程序
                _myprocess.StandardInput.WriteLine("netstat -ano"); //向cmd窗口发送输入信息
                // Sending exit makes cmd end, so its output stream closes and ReadLine eventually
                // returns null, which ends the loop.
                _myprocess.StandardInput.WriteLine("exit"); //退出cmd，使输出结束

                var _regex2 = new System.Text.RegularExpressions.Regex("[ ]+", System.Text.RegularExpressions.RegexOptions.Compiled);//替换连续多个空格为逗号

                string _cmdmsg = null;//读进来的字符串信息

                while (true)
                {
                    _cmdmsg = _myprocess.StandardOutput.ReadLine();
                    if (_cmdmsg == null)
                    {
                        _myprocess.Close(); //关闭程序
                        break;
                    }

                    _cmdmsg = _cmdmsg.Trim();//去掉左右的空格回车换行等
                    // Only TCP rows are checked, so UDP rows and header lines are skipped.
                    if (!_cmdmsg.StartsWith("TCP", StringComparison.OrdinalIgnoreCase)) continue;//筛选是TCP的数据

                    _cmdmsg = _regex2.Replace(_cmdmsg, ",");//替换连续多个空格为逗号

                    string[] _a = _cmdmsg.Split(new Char[] { ',' });  //按逗号分割
                    if (_a[1].EndsWith("" + ":" + int_端口号))
                        return true;
                }

            }
            catch
            {
                // Any exception during the run leads to the false result below.
                _myprocess.Close();
            }

            return false;//未被占用
        }




    }
}
