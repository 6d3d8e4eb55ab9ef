/*
 * Queries remote HTTP services to report whether an account number is online, fetch its nickname
 * and find the machine's public IP address. IsQQOnline reads the path the request ends up on,
 * while getQQName downloads text through getContent and picks a field out of it. The IP lookup
 * tries two pages in turn and checks each candidate with MyString.IsIP. Every public method
 * returns false or an empty string on failure instead of throwing.
 */
using System;
using System.Text;
using System.Data;
using Frame;
using System.Net;
using System.Text.RegularExpressions;
using System.IO;

namespace Frame
{
    public class MyNetWork
    {
        /// <summary>
        /// 判断QQ是否在线
        /// </summary>
        /// <param name="qq">QQ号</param>
        /// <returns>在线返回“True”，不在线返回“False”</returns>
        public static bool IsQQOnline(string qq)
        {
            // An empty number returns false at once without sending a request.
            if (qq == "")
            {
                return false;
            }
            try
            {
                string portrait = "http://www.qqstatus.example/uin.asp?uin={0}";
                portrait = string.Format(portrait, qq);
                HttpWebRequest uriRequest = (HttpWebRequest)WebRequest.Create(portrait);
                // The no-cache header asks caches along the way not to answer with a stored reply.
                uriRequest.Headers.Set("Pragma", "no-cache");
                string uriStr = "";
                HttpWebResponse uriResponse = (HttpWebResponse)uriRequest.GetResponse();
                // ResponseUri is the final address after any redirects are followed, so its path
                // shows which status page the server chose.
                uriStr = uriResponse.ResponseUri.PathAndQuery;
                uriResponse.Close();
                if (uriStr.EndsWith("/online.asp"))
                {
                    return true;
                }
                else
                {
                    // Only a final path ending in /no.asp counts as offline; any other path,
                    // including the unredirected request, is reported as online.
                    if (uriStr.EndsWith("/no.asp"))
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                // Network failures and error statuses, which make GetResponse throw, are reported
                // as offline.
                return false;
            }


        }

        /// <summary>
        /// 获取qq昵称
        /// </summary>
        /// <param name="qq">qq号码</param>
        /// <returns>返回昵称，失败返回空</returns>
        public static string getQQName(string qq)
        {
            string nicheng;
            Regex nichengReg;
            string[] sArray;

            if (qq == "")
            {
                return "";
            }
            try
            {
                string url = "http://nc.qqstatus.example/cgi-bin/r.cgi?uin={0}";
                url = string.Format(url, qq);//填写你要获取昵称的qq
                nicheng = getContent(url);
                nichengReg = new Regex("\"{][,q]+\"");
                nicheng = nichengReg.Match(nicheng).Value;
                // For example, a match of a,b,c,d,e,f,"nick" splits into seven pieces, and index 6
                // with its quotes removed gives nick; fewer pieces give an empty name.
                sArray = nicheng.Split(',');
                if (sArray.Length >= 7)
                {
                    nicheng = sArray[6].Replace("\"", "");
                }
                else
                {
                    nicheng = "";
                }
            }
            catch (Exception)
            {
                nicheng = "";
                
            }
            return nicheng;

        }

        /// <summary>
        /// Has no catch, so failures reach the caller, which getQQName handles. Waits up to 30
        /// seconds and decodes the body as UTF-8 whatever the response declares.
        /// </summary>
        private static string getContent(object Url)
        {
            string content = "";
            HttpWebRequest req;
            HttpWebResponse rsp = null;
            Stream stream;
            Encoding code;
            req = (HttpWebRequest)WebRequest.Create((string)Url);
            req.Timeout = 30000;
            req.Headers.Set("Pragma", "no-cache");
            rsp = (HttpWebResponse)req.GetResponse();
            stream = rsp.GetResponseStream();
            code = Encoding.GetEncoding("utf-8");
            StreamReader scrip = new StreamReader(stream, code);
            content = scrip.ReadToEnd();
            // Closing the reader also closes the response stream.
            scrip.Close();
            return content;
        }

        /// <summary>
        /// 获取外网ip
        /// </summary>
        public static string Get_本机对应的外网IP地址()
        {
            string file = "";
            string files = "";
            try
            {
                WebRequest input = WebRequest.Create("http://www.ip138.com/ip2city.asp");
                WebResponse response = input.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("gb2312"));
                files = reader.ReadToEnd();
                file = Regex.Match(files, "(\\d+)\\.(\\d+)\\.(\\d+)\\.(\\d+)").ToString();
                // Keeps the text between the first '[' and the last ']'; if the brackets are
                // missing, the range can become invalid and the catch clears the result.
                file = files.Substring(files.IndexOf("[") + 1, files.LastIndexOf("]") - files.IndexOf("[") - 1);
            }
            catch
            {
                file = "";
            }
            // If the result is not accepted as an IP, the second page is tried.
            if (MyString.IsIP(file))
            {
                return file;
            }
            try
            {
                WebClient client = new WebClient();
                byte[] bytes = client.DownloadData("http://www.ip138.com/ips1388.asp");
                string text = Encoding.GetEncoding("gb2312").GetString(bytes);
                // Takes the first dotted group of four numbers in the GB2312-decoded page.
                file = Regex.Match(text, "(\\d+)\\.(\\d+)\\.(\\d+)\\.(\\d+)").ToString();
            }
            catch
            {
                file = "";
            }
            if (MyString.IsIP(file))
            {
                return file;
            }
            return "";
        }
    }
}
