using System;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace WeiXinZhiFu
{
    /// <summary>
    /// The gateway calls that MicroPay makes: each fills in the account fields, signs the request,
    /// posts it as XML and reads the XML reply.
    /// </summary>
    public class WxPayApi
    {
        /// <summary>
        /// Base address of the payment gateway; a test points it at this machine.
        /// </summary>
        public static string GatewayUrl = "https://api.mch.weixin.qq.com";

        public static WxPayData Micropay(WxPayData inputObj, int timeOut)
        {
            inputObj.SetValue("spbill_create_ip", WxPayConfig.IP);
            return Send("/pay/micropay", inputObj, timeOut, false);
        }

        public static WxPayData OrderQuery(WxPayData inputObj, int timeOut)
        {
            return Send("/pay/orderquery", inputObj, timeOut, false);
        }

        public static WxPayData Reverse(WxPayData inputObj, int timeOut)
        {
            return Send("/secapi/pay/reverse", inputObj, timeOut, true);
        }

        public static WxPayData Refund(WxPayData inputObj, int timeOut)
        {
            inputObj.SetValue("op_user_id", WxPayConfig.MCHID);
            return Send("/secapi/pay/refund", inputObj, timeOut, true);
        }

        public static WxPayData RefundQuery(WxPayData inputObj, int timeOut)
        {
            return Send("/pay/refundquery", inputObj, timeOut, false);
        }

        static WxPayData Send(string path, WxPayData inputObj, int timeOut, bool isUseCert)
        {
            inputObj.SetValue("appid", WxPayConfig.APPID);
            inputObj.SetValue("mch_id", WxPayConfig.MCHID);
            if (WxPayConfig.is服务商模式 && !inputObj.IsSet("sub_mch_id"))
            {
                inputObj.SetValue("sub_mch_id", WxPayConfig.SUBMCHID);
            }
            inputObj.SetValue("nonce_str", Guid.NewGuid().ToString("N"));
            inputObj.SetValue("sign", inputObj.MakeSign());
            string response = Post(inputObj.ToXml(), GatewayUrl + path, isUseCert, timeOut);
            WxPayData result = new WxPayData();
            result.FromXml(response);
            return result;
        }

        /// <summary>
        /// Posts the XML and returns the reply text; timeOut is in seconds. A failed call is a
        /// payment error (WxPayException).
        /// </summary>
        static string Post(string xml, string url, bool isUseCert, int timeOut)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.Timeout = timeOut * 1000;
                request.ContentType = "text/xml";
                if (isUseCert && File.Exists(WxPayConfig.SSLCERT_PATH))
                {
                    request.ClientCertificates.Add(new X509Certificate2(WxPayConfig.SSLCERT_PATH, WxPayConfig.SSLCERT_PASSWORD));
                }
                byte[] data = Encoding.UTF8.GetBytes(xml);
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (WebException e)
            {
                Log.Error("HttpService", e.ToString());
                throw new WxPayException();
            }
        }
    }
}
