/*
 * Tracks installs: make_用户号 creates a user number once and saves it in the global settings, and
 * UpLoad_首次安装信息 reports a first install to the MyService web service. The upload runs only while
 * the 首次连接 setting is non-empty and the service passes a reachability probe. An empty reply from
 * Update_Install then clears that setting, so later calls return early, while a non-empty reply
 * leaves it set for another try. Exceptions inside the upload step are logged through
 * Frame.SaveLog, not thrown.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Net;
using System.Diagnostics;

namespace Parameters
{
    public class web_InstallQuery
    {
    #region --生成用户号
        public static void make_用户号()
        {
            // 判断是否已经存在
            if (Frame.global_Set.Used_用户号 != "")
            {
                // A number that already exists is kept, so one is generated only while Used_用户号 is
                // empty.
                return;
            }

            // 生成
            Random ran1 = new Random();
            int thenum;

            do
            {
                // Next(1, 999999) gives a value from 1 to 999998.
                thenum = ran1.Next(1, 999999);
            } while (0<0);

            System.DateTime Date_now = DateTime.Now;    //获取时间

            // The number is six yyMMdd date digits followed by the random value, which has no
            // padding. For example, a draw of 42 adds just "42", so the length varies.
            Frame.global_Set.Used_用户号 = Date_now.ToString("yyMMdd") + thenum.ToString();
            // Saving it under 功能设置/用户号 lets later runs find the number and return early.
            Frame.IniSetting.SaveGlobalSet("功能设置", "用户号", Frame.global_Set.Used_用户号); return;
        }
    #endregion

    #region --上传首次安装信息
        public static void UpLoad_首次安装信息(string str_软件名称, string str_用户号, string str_来源)
        {
            // 准备
            string str_StartConnect;
            Parameters.norvovan.MyService ws_Connect = null;
            string str_Info = "";

            #region --检查
            str_StartConnect = Frame.IniSetting.LoadGlobalSet("功能设置", "首次连接", "");
            // While 首次连接 is empty nothing is sent, and that is the state a successful upload
            // leaves behind.
            if (str_StartConnect == "")
            {
                return;
            }

            ws_Connect = new Parameters.norvovan.MyService();

            // If the probe fails, the method returns without logging and keeps 首次连接, so the next
            // call tries again.
            if (CheckActiveWebService(ws_Connect.Url) == false)
            {
                return;
            }
            #endregion

            // 数据写入
            try
            {
                // Source text longer than 200 characters is cut to its first 200 before sending.
                if (str_来源.Length > 200)
                {
                    str_来源 = str_来源.Substring(0, 200);
                }

                // An empty reply means success. Any other text is logged as the message, and the
                // setting is kept.
                str_Info = ws_Connect.Update_Install(str_用户号, str_软件名称, str_来源);
                if (str_Info != "")
                {
                    Frame.SaveLog.Write_App("记录首次安装信息: " + str_Info, true);
                }
                else
                {
                    // Clearing 首次连接 records that the install was reported. If that save fails, it
                    // is logged, and a later call will send again.
                    if (Frame.IniSetting.SaveGlobalSet("功能设置", "首次连接", "") == false)
                    {
                        Frame.SaveLog.Write_App("记录首次安装信息: 保存设置失败", true);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Frame.SaveLog.Write_App("记录首次安装信息: " + ex.Message, true);
            }
        }
    #endregion

        #region --序列化DataTable至XML XmlDocument
        /// <summary>  
        /// 序列化DataTable至XML XmlDocument  
        /// </summary>  
        private static string SerializeDataTableXml(object pDt)
        {
            // A null argument gives an empty string.
            if (pDt != null)
            {
                StringBuilder sb = new StringBuilder();

                using (XmlWriter xw = XmlWriter.Create(sb))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(Parameters.norvovan.MyService));

                    serializer.Serialize(xw, pDt);
                }

                return sb.ToString();
            }

            return string.Empty;
        }
        #endregion

        #region --测试Web连接是否OK - "...apping-st/download.exe"
        /// <summary>
        /// 测试URL是否活动的Web服务器
        /// </summary>
        private static bool CheckActiveWebService(object url)
        {
            try
            {
                // The suffix is joined to the URL's string form as it is, with no separator added.
                string str_url = url + "apping-st/download.exe";
                HttpWebRequest myRequest = (HttpWebRequest)WebRequest.Create(str_url);
                myRequest.UseDefaultCredentials = true;
                myRequest.Method = "GET";
                // Waits at most 5000 ms for a response.
                myRequest.Timeout = 5000;
                HttpWebResponse res = (HttpWebResponse)myRequest.GetResponse();
                if (res.StatusCode == HttpStatusCode.OK)
                {
                    // A 200 reply counts as live only when its content type begins with
                    // "text/xml". Any type shorter than 8 characters fails.
                    if (res.ContentType.Length < 8 || res.ContentType.Substring(0, 8) != "text/xml")
                    {
                        return false;
                    }

                    return true;
                }
                return false;
            }
            catch (System.Net.WebException ex)
            {
                // GetResponse raises WebException for network errors and for non-success statuses,
                // and both are traced and reported as not reachable.
                Trace.Write(ex.Message);
                return false;
            }
        }
        #endregion
    }
}
