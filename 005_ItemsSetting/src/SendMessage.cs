/*
 * Sends SMS messages, checks credentials and the account balance, and changes the password against
 * two remote SMS back ends. The send, bulk-send, balance and password methods read the account
 * code, name and password from Frame.global_Set, while Reg_注册 takes them as arguments. Except for
 * Updata_密码, each chooses a back end by the account code's prefix. A leading "a" selects plain
 * form posts built with 表单编码 and sent through remotePost; any other value goes through the Wss
 * service object after a "person:" prefix is stripped. Reply codes become readable text through
 * 错误参数说明 or gy错误参数说明, and the balance and registration methods return a number on success but
 * throw an Exception carrying the error text otherwise.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using ItemsSetting.com._020sms.y;
using System.IO;
using System.Runtime.CompilerServices;



namespace ItemsSetting
{
    public class SendMessage
    {
        /// <summary>
        /// Service object used for every call on the non-"a" path. It is created once per instance
        /// in the constructor, so one SendMessage can serve many sends.
        /// </summary>
        private ISmsService Wss;

        /// <summary>
        /// Base address that the "a" path appends service method paths to. The bulk send posts to
        /// its own fixed address instead.
        /// </summary>
        string urlx;

        /// <summary>
        /// 构造函数发送对象初始化new一次使用单粒。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SendMessage()
        {
            urlx = "http://smsapi.example:8888/";

            Wss = new ISmsService();
        }

        /// <summary>
        /// 发送短信内容
        /// </summary>
        /// <param name="str_手机号码">手机号码,号码之间用","必须是英文的逗号</param>
        /// <param name="str_发送内容">发送内容</param>
        /// <returns>成功 成功ID,失败 返回错误ID并列出错误说明[false]:发送内容</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Send_短信(string str_手机号码, string str_发送内容)
        {
            string str_Return = "";

            // A leading "a" on the configured account code chooses the form-post back end. Any
            // other value, including one starting with "person:", goes to Wss in the else branch.
            if (Frame.global_Set.qydm_短信群发.StartsWith("a"))
            {
                try
                {
                    string str_qydm = Frame.global_Set.qydm_短信群发;

                    if (str_qydm.StartsWith("a"))
                    {
                        // Drops only the first "a", so a configured "a1001" is sent as account
                        // "1001".
                        str_qydm = str_qydm.Substring("a".Length);
                    }

                    String url = urlx + "OpenService.asmx/sendmsg";
                    // Every field is percent-encoded, so commas between numbers (sent as %2C) and
                    // characters like & or = in the content cannot split the form into extra
                    // fields.
                    String strMessage = "account=" + 表单编码(str_qydm) + "&password=" + 表单编码(Frame.global_Set.pw_短信群发) + "&mobile=" + 表单编码(str_手机号码) + "&content=" + 表单编码(str_发送内容); ;

                    // remotePost does not throw for network errors; it returns the exception text
                    // instead. That text fails the "true" check below and is handed back to the
                    // caller unchanged.
                    str_Return = remotePost(url, strMessage);

                    // Only a reply starting with "true" counts as success. It is replaced by the
                    // fixed success text that Send_批量短信 compares against; any other reply is
                    // returned as is.
                    if (str_Return.StartsWith("true"))
                    {
                        str_Return = "成功发送条数";
                    }
                }
                catch (Exception)
                {
                    // Any exception raised inside this try is reduced to a generic retry message
                    // rather than propagated.
                    str_Return = "发送异常,请稍后重试!";
                }
            }


            else
            {
                try
                {
                    string str_qydm = Frame.global_Set.qydm_短信群发;
                    string str_Name = Frame.global_Set.sn_短信群发;

                    if (str_qydm.StartsWith("person:"))
                    {
                        str_qydm = str_qydm.Substring("person:".Length);
                    }

                    if (str_Name.StartsWith("person:"))
                    {
                        str_Name = str_Name.Substring("person:".Length);
                    }

                    // Sends through the service with the stripped account code and the configured
                    // password. The reply is a code in text form that is parsed as an integer
                    // below.
                    str_Return = Wss.smsSend(str_qydm, "", str_qydm, Frame.global_Set.pw_短信群发, str_手机号码, str_发送内容, "", "", "");

                    // Code 1 becomes the success text. Code 0 or any code above 1 is returned as
                    // the raw number, which Send_批量短信 then records as a failure. A negative code
                    // such as "-8" is mapped by 错误参数说明 to its message.
                    if (int.Parse(str_Return) >= 0)
                    {
                        if (int.Parse(str_Return) == 1)
                        {
                            str_Return = "成功发送条数";
                        }
                    }
                    else
                    {
                        if (str_Return == "SOAP_ENV:Server")
                        {
                            str_Return = "服务器异常，请稍后重试！";
                        }
                        else
                        {
                            str_Return = 错误参数说明(str_Return);
                        }
                    }

                }
                catch (WebException)
                {
                    // Only WebException is caught on this path. A non-numeric reply makes
                    // int.Parse throw FormatException, which reaches the caller.
                    str_Return = "发送异常,请稍后重试!";
                }

            }

            return str_Return;
        }

        
        /// <summary>
        /// 发送群发短信内容
        /// </summary>
        /// <param name="list_手机号">list格式存放的手机号码</param>
        /// <param name="str_发送内容">发送内容</param> 
        /// <returns>Dictionary 键:发送失败的手机号;值:失败原因。如果返回的集合为null就表示全部发送成功。</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Dictionary<string, string> Send_批量短信(List<string> list_手机号, string str_发送内容)
        {
            
            // Collects failures keyed by phone number. An empty dictionary, not null, comes back
            // when everything succeeds, and a number listed twice makes Add throw
            // ArgumentException.
            Dictionary<string, string> _dic失败 = new Dictionary<string, string>();
            string str_Result = "";
           

        if (Frame.global_Set.qydm_短信群发.StartsWith("a"))
            {
                string userid = Frame.global_Set.qydm_短信群发;
                if (userid.StartsWith("a"))
                {
                    userid = userid.Substring("a".Length);
                }
                string 手机号码 = "";
                foreach (string str in list_手机号)
                {
                    // Prepending each number reverses the order and leaves a trailing comma. For
                    // example, [A, B] becomes "B,A,", and Trim(',') turns it into "B,A", so the
                    // whole list goes out in one request.
                    手机号码 = str + "," + 手机号码;
                }
                手机号码 = 手机号码.Trim(',');

                string strMessage = "account=" + 表单编码(userid) + "&password=" + 表单编码(Frame.global_Set.pw_短信群发) + "&mobile=" + 表单编码(手机号码) + "&content=" + 表单编码(str_发送内容);
                // This path posts to a fixed address rather than urlx, with the same encoded form
                // fields as Send_短信.
                string postUrl = "http://sms.example/Service/Stand/RequestPost.ajax.aspx";
                string str_退出状态原因 = "";
            
            try
            {
               str_Result = remotePost(postUrl, strMessage);
               // Success is all-or-nothing: a reply starting with "true" returns the empty
               // dictionary at once, and any other reply marks every number with the same reason.
               if (!str_Result.StartsWith("true"))
                    {
                        // These are substring checks, not exact matches, so a reply containing
                        // "-1" anywhere sets the reason. A reply with none of the three codes
                        // leaves the reason empty.
                        if (str_Result.Contains("-1"))
                        {
                            str_退出状态原因 = "账户费用不足";
                        }
                        if (str_Result.Contains("-2"))
                        {
                            str_退出状态原因 = "账户费用不足";
                        }
                        if (str_Result.Contains("-3"))
                        {
                            str_退出状态原因 = "账户费用不足";
                        }
                    }
               else
               {
                   return _dic失败;
               }
                }
            catch (Exception)
                {
                    str_退出状态原因 = "发送异常,请稍后重试!";
                }
            // Runs after both a rejected reply and an exception, giving every number in the list
            // the same reason.
            foreach (string str_Phone in list_手机号)
            {
                _dic失败.Add(str_Phone, str_退出状态原因);
            }

           }

            else
            {
                // The non-"a" path sends one request per number through Send_短信 and records only
                // those whose result differs from the success text, so partial failure is possible
                // here.
                foreach (string str in list_手机号)
                {
                    str_Result = Send_短信(str, str_发送内容);

                    if (str_Result != "成功发送条数")
                    {
                        _dic失败.Add(str, str_Result);
                    }
                }
            }

            return _dic失败;
        }
        


        /// <summary>
        /// 注册方式,提供接口,企业代码，发送手机，发送名，发送密码
        /// </summary>
        /// <param name="str_企业代码">企业代码</param>
        /// <param name="str_用户名">用户名</param>
        /// <param name="str_密码">密码</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Reg_注册(string str_企业代码,string str_用户名,string str_密码)
        {
            string str_Return="";
            int int_return=0;


            // Checks the supplied code and password with the balance query. Unlike the other
            // methods, it works on its arguments rather than on Frame.global_Set.
            if (str_企业代码.StartsWith("a"))
            {
                try
                {
                    str_企业代码 = str_企业代码.Substring("a".Length);

                    String url = urlx + "OpenService.asmx/queryfee";
                    String strMessage = "account=" + 表单编码(str_企业代码) + "&password=" + 表单编码(str_密码);

                    str_Return = remotePost(url, strMessage);
                    // A non-negative reply is returned as the number. A negative one is mapped by
                    // gy错误参数说明, which knows only -2 and -3, so any other negative code ends as an
                    // Exception with an empty message.
                    if (int.Parse(str_Return) < 0)
                    {
                        str_Return = gy错误参数说明(str_Return);
                    }
                    else
                    {
                        int_return = int.Parse(str_Return);
                        return int_return;
                    }
                }
                catch (Exception)
                {
                    // Because this catch takes any Exception, it also covers int.Parse failing on
                    // a non-numeric reply, such as exception text from remotePost. That case also
                    // ends in the retry message.
                    str_Return = "发送异常,请稍后重试!";
                }
            }


            else
            {

                try
                {
                    // The non-"a" path strips "person:" from both the code and the name, then asks
                    // Wss.account; a non-negative reply is returned.
                    if (str_企业代码.StartsWith("person:"))
                    {
                        str_企业代码 = str_企业代码.Substring("person:".Length);
                    }

                    if (str_用户名.StartsWith("person:"))
                    {
                        str_用户名 = str_用户名.Substring("person:".Length);
                    }

                    str_Return = Wss.account(str_企业代码, str_用户名, str_密码);

                    if (int.Parse(str_Return) < 0)
                    {
                        str_Return = 错误参数说明(str_Return);
                    }
                    else
                    {
                        int_return = int.Parse(str_Return);
                        return int_return;
                    }
                }
                catch (WebException)
                {
                    // Only WebException is caught here, so a FormatException from a non-numeric
                    // reply propagates to the caller.
                    str_Return = "发送异常,请稍后重试!";
                }

            }          

            // Reached only on failure, because every success returns earlier. Callers get either
            // the number or an Exception whose message is the mapped error or the retry text.
            throw new Exception(str_Return);
        }

        /// <summary>
        /// 更新密码.该功能需提供接口来处理。
        /// </summary>
        /// <param name="str_新密码">新密码</param>
        /// <returns>成功 成功ID,失败 返回错误ID并列出错误说明</returns>
         [MethodImpl(MethodImplOptions.NoInlining)]
        public string Updata_密码(string str_新密码)
        {
            string str_Return = "";

            try
            {
                // Always uses Wss, whatever prefix the account code has. Any non-negative code
                // counts as success, and a negative one is mapped by 错误参数说明.
                string str_qydm = Frame.global_Set.qydm_短信群发;
                string str_Name = Frame.global_Set.sn_短信群发;

                if (str_qydm.StartsWith("person:"))
                {
                    str_qydm = str_qydm.Substring("person:".Length);
                }

                if (str_Name.StartsWith("person:"))
                {
                    str_Name = str_Name.Substring("person:".Length);
                }

                str_Return = Wss.updatePassword(str_qydm, str_Name, Frame.global_Set.pw_短信群发, str_新密码);

                if (int.Parse(str_Return) >= 0)
                {
                    str_Return = "更改密码成功";
                }
                else
                {
                    str_Return = 错误参数说明(str_Return);
                }

            }
            catch (WebException)
            {
                // A network failure returns text instead of throwing, keeping the string-result
                // style of Send_短信.
                return "修改密码异常,请稍后重试";
            }

            return str_Return;
        }
        
        /// <summary>
        /// 获取账户余额
        /// </summary>
        /// <returns>账户余额</returns>
         [MethodImpl(MethodImplOptions.NoInlining)]
        public int Accout_余额()
        {           
            string mes="";
            int int_Return=0;
            // Same prefix split as Send_短信. Both branches return a non-negative balance directly
            // and fall through to the throw at the end on any error.
            if (Frame.global_Set.qydm_短信群发.StartsWith("a"))
            {
                try
                {
                    string str_qydm = Frame.global_Set.qydm_短信群发;

                    if (str_qydm.StartsWith("a"))
                    {
                        str_qydm = str_qydm.Substring("a".Length);
                    }

                    String url = urlx + "OpenService.asmx/queryfee";
                    String strMessage = "account=" + 表单编码(str_qydm) + "&password=" + 表单编码(Frame.global_Set.pw_短信群发);

                    mes = remotePost(url, strMessage);
                    // For example, a reply of "-2" is mapped to the wrong-password text and then
                    // ends in the throw below. Exception text from remotePost fails int.Parse and
                    // lands in the catch instead.
                    if (int.Parse(mes) < 0)
                    {
                        mes = 错误参数说明(mes);
                    }
                    else
                    {
                        int_Return = int.Parse(mes);
                        return int_Return;
                    }
                }

                catch (Exception)
                {
                    mes = "发送异常,请稍后重试!";
                }

            }

            else
            {
                try
                {
                    string str_qydm = Frame.global_Set.qydm_短信群发;
                    string str_Name = Frame.global_Set.sn_短信群发;

                    if (str_qydm.StartsWith("person:"))
                    {
                        str_qydm = str_qydm.Substring("person:".Length);
                    }
                    if (str_Name.StartsWith("person:"))
                    {
                        str_Name = str_Name.Substring("person:".Length);
                    }


                    mes = Wss.account(str_qydm, str_Name, Frame.global_Set.pw_短信群发);

                    if (int.Parse(mes) < 0)
                    {
                        mes = 错误参数说明(mes);
                    }
                    else
                    {
                        int_Return = int.Parse(mes);
                        return int_Return;
                    }

                }

                catch (WebException)
                {
                    mes = "发送异常,请稍后重试!";
                }

            }

            // Callers must handle this Exception, since no return value signals failure.
            throw new Exception(mes);
        }
        /// <summary>
        /// 云短信错误参数代号
        /// </summary>
        /// <param name="参数">错误代号</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string 错误参数说明(string 参数)
        {
            string str_返回结果中的错误参数信息;
            // Maps the service's negative codes to messages. A code not listed here, such as "-11"
            // or a positive value, gets the generic text in default.
            switch (参数)
            {
                case "-1":
                    str_返回结果中的错误参数信息 = "无此用户";
                    break;
                case "-2":
                    str_返回结果中的错误参数信息 = "密码错";
                    break;
                case "-3":
                    str_返回结果中的错误参数信息 = "提交信息末尾未签名，请添加中文的企业签名【 】或未加入商行神！";
                    break;
                case "-4":
                    str_返回结果中的错误参数信息 = "手机号码为空";
                    break;
                case "-5":
                    str_返回结果中的错误参数信息 = "短信内容为空";
                    break;
                case "-6":
                    str_返回结果中的错误参数信息 = "下发短信含有敏感字符";
                    break;
                case "-7":
                    str_返回结果中的错误参数信息 = "计费号码不具备发送资格";
                    break;
                case "-8":
                    str_返回结果中的错误参数信息 = "手机号码不正确";
                    break;
                case "-9":
                    str_返回结果中的错误参数信息 = "扩展码非法";
                    break;
                case "-10":
                    str_返回结果中的错误参数信息 = "系统将其加入黑名单";
                    break;
                case "-12":
                    str_返回结果中的错误参数信息 = "含非法链接地址";
                    break;
                case "-13":
                    str_返回结果中的错误参数信息 = "账户可用条数不足";
                    break;
                case "-14":
                    str_返回结果中的错误参数信息 = "账户费用不足";
                    break;
                case "-15":
                    str_返回结果中的错误参数信息 = "连接断网";
                    break;
                case "-16":
                    str_返回结果中的错误参数信息 = "其他错误";
                    break;
                case "-17":
                    str_返回结果中的错误参数信息 = "定制时间非法";
                    break;
                case "-98":
                    str_返回结果中的错误参数信息 = "方法不允许访问，请使用POST方式";
                    break;
                case "-99":
                    str_返回结果中的错误参数信息 = "系统忙";
                    break;
                case "SOAP_ENV:Server":
                    str_返回结果中的错误参数信息 = "服务器异常，请稍后重试！";
                    break;
                default:
                    str_返回结果中的错误参数信息 = "异常";
                    break;
            }

            return str_返回结果中的错误参数信息;
        }







        //群发模块,返回示例
        /*
       <?xml version="1.0" encoding="utf-8"?>

        <string xmlns="">true</string>    true or false 表示成功失败
       
       */
        #region "远程提交"
        /// <summary>
         /// 远程提交
        /// </summary>
        /// <param name="Url">目标地址</param>
        /// <param name="strMessage">数据</param>
        /// <returns>成功:“status=0&describe=提交成功&fee=所用条数&balance=余额 ” 失败：返回错误信息</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public String remotePost(string Url, String strMessage) 
        {
            // Sends a form-encoded POST with UTF-8 in both directions. A new WebClient is created
            // on each call.
            WebClient look = new WebClient();
                      look.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
            try
            {
                byte[] postData = look.UploadData(Url, "POST", Encoding.GetEncoding("utf-8").GetBytes(strMessage));
                return Encoding.GetEncoding("utf-8").GetString(postData);
            }
            catch (Exception e)
            {
                // Any failure, including an HTTP error status that WebClient reports as
                // WebException, returns the exception text instead of throwing. Callers must
                // therefore treat a reply that is not "true…" or not a number as failure.
                return e.ToString();
            }
        } 
        #endregion


        #region "云短信"

        private static string 表单编码(string value)
        {
            // Null becomes an empty field. Other values are percent-encoded, so "a b&c" becomes
            // "a%20b%26c" and cannot split the form.
            return value == null ? "" : Uri.EscapeDataString(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string gy错误参数说明(string 参数)
        {
            string 错误参数说明;
            // Only -2 and -3 are recognised; any other code yields an empty string.
            switch (参数)
            {
                case "-2":
                    错误参数说明 = "无此用户";
                    break;
                case "-3":
                    错误参数说明 = "密码错";
                    break;
                default:
                    错误参数说明 = "";
                    break;
            }

            return 错误参数说明;
        }
        #endregion

        #region "HttpPost方法"
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string doPostRequest(string url, byte[] bData)
        {
            try
            {
                    string strResult = string.Empty;
                    //实例化HttpWebRequest对象
                    HttpWebRequest hwRequest = (HttpWebRequest)WebRequest.Create(url);
                    // Uses a 5000 ms timeout. The body is written and the stream closed before
                    // GetResponse collects the reply.
                    hwRequest.Timeout = 5000;
                    hwRequest.Method = "POST";
                    hwRequest.ContentType = "application/x-www-form-urlencoded";
                    hwRequest.ContentLength = bData.Length;
                    Stream smWrite = hwRequest.GetRequestStream();
                    smWrite.Write(bData, 0, bData.Length);
                    smWrite.Close();

                //实例化HttpWebResponse对象
                try
                {
                    HttpWebResponse hwResponse = (HttpWebResponse)hwRequest.GetResponse();
                    // Decodes the reply as ASCII, so any non-ASCII bytes come out as '?'.
                    StreamReader srReader = new StreamReader(hwResponse.GetResponseStream(), Encoding.ASCII);
                    strResult = srReader.ReadToEnd();
                    srReader.Close();
                    hwResponse.Close();
                }
                catch (Exception)
                {
                    // strResult is still empty at this point, so callers see an empty string for
                    // response failures just as for request failures.
                    return strResult;
                }
                return strResult;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string doGetRequest(string url)
        {
            //实例化HttpWebRequest对象
            try
            {
                string strResult = string.Empty;
                HttpWebRequest hwRequest = (HttpWebRequest)WebRequest.Create(url);
                // Same timeout, ASCII decoding and empty-on-failure behaviour as doPostRequest,
                // but no request body is sent.
                hwRequest.Timeout = 5000;
                hwRequest.Method = "GET";
                hwRequest.ContentType = "application/x-www-form-urlencoded";
                //实例化HttpWebResponse对象
                try
                {
                    HttpWebResponse hwResponse = (HttpWebResponse)hwRequest.GetResponse();
                    StreamReader srReader = new StreamReader(hwResponse.GetResponseStream(), Encoding.ASCII);
                    strResult = srReader.ReadToEnd();
                    srReader.Close();
                    hwResponse.Close();
                }
                catch (Exception)
                {
                    return strResult;
                }
                return strResult;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion
    }
}
