/*
 * Wraps two web-service proxies in static methods that never throw to their callers. The IP and
 * account lookups return the service reply only when it passes a check and no error came back.
 * Otherwise they return an empty string and write a reason, prefixed with the method name, into
 * the ref error argument. Get_DownLoadURL and getXuanChuan discard exceptions; getXuanChuan first
 * confirms the network answers before querying the service. Both proxies are built once and shared
 * by every method.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;

namespace Frame
{
    public class WebService_API
    {
        /// <summary>
        /// Created once in the static constructor, before any method of the class runs, and then
        /// reused by every call.
        /// </summary>
        static Frame.Service1.Web1.Service1 myService1;
        static Frame.ServerRent.Web1.ServerRent myServerRent1;

        static WebService_API()
        {
            myService1 = new Frame.Service1.Web1.Service1();
            myServerRent1 = new Frame.ServerRent.Web1.ServerRent();
        }

        //========================================
        public static string MibeRix_GetIP(string str_新海账号, string str_新海密码, ref string str_Err)
        {
            // Cleared first so that only the service call's error output counts and a value passed
            // in by the caller never leaks through.
            str_Err = "";
            string cRet = "";
            string str_ErrRet = "";
            try
            {
                cRet = myService1.GetIP2(str_新海账号, str_新海密码, ref str_Err);
                if (MyString.IsIP(cRet) && str_Err == "")
                {
                    return cRet;
                }
                // A service error takes precedence; the else branch covers a reply that failed the
                // IP check while no error text was given.
                if (str_Err != "")
                {
                    str_ErrRet = str_Err;
                }
                else
                {
                    str_ErrRet = "获取IP失败！错误是：" + str_Err + "";
                }
            }
            catch (Exception ex)
            {
                str_ErrRet = ex.Message;
            }
            // Every failure path ends here, so the caller sees the method name before the reason;
            // the empty return marks failure.
            str_Err = "MibeRix_GetIP:" + str_ErrRet;
            return "";

        }
        //========================================
        public static string MibeRix_GetQQs(string cond, ref string str_Err)
        {
            str_Err = "";
            string cRet = "";
            string str_ErrRet = "";
            try
            {
                cRet = myService1.Get_QQs(cond, ref str_Err);
                // Any non-empty reply counts as success here; its format is not checked.
                if (cRet != "" && str_Err == "")
                {
                    return cRet;
                }
                if (str_Err != "")
                {
                    str_ErrRet = str_Err;
                }
                else
                {
                    str_ErrRet = "获取账号失败！错误是：" + str_Err + "";
                }
            }
            catch (Exception ex)
            {
                str_ErrRet = ex.Message;
            }
            str_Err = "MibeRix_GetQQs:" + str_ErrRet;
            return "";
        }
        //========================================
        public static string ServerRent_GetIP(string str_卡号,string str_密码, ref string str_Err)
        {
            str_Err = "";
            string cRet = "";
            string str_ErrRet = "";
            try
            {
                // This proxy call has no error argument, so str_Err stays empty and a rejected
                // reply always takes the fixed message branch.
                cRet = myServerRent1.ServerRent_GetIP(str_卡号, str_密码);
                if (MyString.IsIP(cRet) && str_Err == "")
                {
                    return cRet;
                }
                if (str_Err != "")
                {
                    str_ErrRet = str_Err;
                }
                else
                {
                    str_ErrRet = "获取IP失败！错误是：" + str_Err + "";
                }
            }
            catch (Exception ex)
            {
                str_ErrRet = ex.Message;
            }
            str_Err = "ServerRent_GetIP:" + str_ErrRet;
            return "";
        }
        //========================================
        public static string Get_DownLoadURL(string str_type)
        {
            // An empty return means failure, whether the service returned nothing or threw.
            try
            {
                string cRet = myService1.Get_DownLoadURL(str_type);
                if (cRet != "")
                {
                    return cRet;
                }
            }
            catch (Exception ex)
            {
            }
            return "";
        }

        //========================================
        public static void getXuanChuan(ref string str_标题, ref string str_网址, ref DateTime dt)
        {
            // DNS, ping and service exceptions are all discarded, and on any early return the
            // three ref arguments keep the values they were passed in with.
            try
            {
                IPAddress[] ips;
                // Resolving and pinging this host serves as a connectivity check before the
                // service is called.
                ips = Dns.GetHostAddresses("www.baidu.com");

                if (ips == null)
                {
                    return;
                }
                else
                {
                    if (ips.Length == 0)
                    {
                        return;
                    }
                    string address = ips[0].ToString();
                    Ping ping = new Ping();

                    PingReply reply = ping.Send(address);
                    if (reply.Status == IPStatus.Success)
                    {
                    }
                    else
                    {
                        return;
                    }
                }
                string softKey = "<soft-key>";

                // The ref arguments are overwritten only when the service returns a record.
                Frame.Service1.Web1.o_XuanChuan o_xuan = myService1.querySoftXuanChuanDateTime(softKey, global_Set.dt_宣传信息不显示);
                if (o_xuan != null)
                {
                    str_标题 = o_xuan.标题;
                    str_网址 = o_xuan.网址;
                    dt = o_xuan.添加日期;
                }

            }
            catch (Exception ex1)
            {
            }
            return;
        }
    }
}
