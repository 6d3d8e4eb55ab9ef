/*
 * Wraps three calls on one static service proxy, folding its ref error string and any exception
 * into one message. The getter returns the address only when CommonX.IsIP accepts it and no error
 * came back; otherwise it returns an empty string and writes a prefixed message to the error
 * argument. The two setters log a success or failure line through SaveLog.Write_App, then return
 * an empty string on success or the logged text on failure.
 */
using System;
using service_Manage.com.norvovan.www;
using System.Runtime.CompilerServices;


namespace service_Manage
{
    public class Common
    {
        /// <summary>
        /// One proxy instance is shared by every method in this class.
        /// </summary>
        private static Service1 myService = new Service1();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetIP_新海账号(string str_新海账号, string str_新海密码, ref string str_Err)
        {
            string str3 = "";
            string str = "";
            // Cleared first so the check below sees only what the service writes.
            str_Err = "";
            try
            {
                str = myService.GetIP2(str_新海账号, str_新海密码, ref str_Err);
                // Both conditions must hold, so a valid address that comes with an error falls
                // through to the failure path, and so does a reply with no error that is not an
                // address.
                if (CommonX.IsIP(str) && str_Err == "")
                {
                    return str;
                }
                if (str_Err != "")
                {
                    str3 = str_Err;
                }
                else
                {
                    // Reached when the service reported no error yet returned nothing IsIP
                    // accepts.
                    str3 = "服务器返回空IP";
                }
            }
            catch (Exception exception)
            {
                str3 = exception.Message;
            }
            // Every failure, including an exception, ends here with the prefix added and an empty
            // return.
            str_Err = "执行服务器方法出错，异常信息：" + str3;
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SetIP_新海账号(string str_新海账号, string str_新海密码)
        {
            string str = "";
            try
            {
                // Failure is reported only through the ref string, and empty means success.
                myService.SetIP2(str_新海账号, str_新海密码, ref str);
            }
            catch (Exception exception)
            {
                str = exception.Message;
            }
            string str2 = "为账号[" + str_新海账号 + "]设置服务器安全IP：";
            if (str == "")
            {
                str2 = str2 + "OK 执行完成";
            }
            else
            {
                str2 = str2 + "执行失败:" + str;
                str2 = str2 + ". FAIL" + Environment.NewLine;
            }
            SaveLog.Write_App(str2, false);
            if (str != "")
            {
                return str2;
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SetIP_SendIP(string str_新海账号, string str_新海密码, string str_IP)
        {
            string str = "";
            string str2 = "";
            string str3;
            try
            {
                myService.SetIP_New(str_新海账号, str_新海密码, str_IP, ref str);
            }
            catch (Exception exception)
            {
                str = exception.Message;
            }
            str3 = "为账号[" + str_新海账号 + "]设置服务器安全IP：";
            if (str == "" && str2 == "")
            {
                str3 = str3 + "OK 执行完成";
            }
            else
            {
                if (str != "")
                {
                    str3 = str3 + "执行失败:" + str;
                }
                else
                {
                    str3 = str3 + "执行成功." + Environment.NewLine;
                }
                if (str2 != "")
                {
                    str3 = str3 + "服务器返回:" + str2;
                }
                else
                {
                    str3 = str3 + "\tSendIP...OK!" + Environment.NewLine;
                }
                str3 = str3 + ". FAIL" + Environment.NewLine;
            }
            SaveLog.Write_App(str3, false);
            // Only the service or exception error decides the result: empty on success, otherwise
            // the logged text.
            if (str == "")
            {
                return "";
            }
            if (str2 != "")
            {
                return str3;
            }
            return str3;
        }
    }
}
