/*
 * Holds the payment settings as static members. Constants give the certificate file, the notify
 * and proxy addresses, and the report and log levels. Mutable fields hold the account identifiers
 * and key. The static constructor starts the identifiers and key empty, turns is服务商模式 on, and
 * loads the certificate password and IP through LookupValue.
 */
using System.Text;

namespace WeiXinZhiFu
{
    public class WxPayConfig
    {
        public const string SSLCERT_PATH = "apiclient_cert.p12";

        public const string NOTIFY_URL = "http://paysdk.weixin.qq.com/example/ResultNotifyPage.aspx"; 

        public const string PROXY_URL = "http://10.152.18.220:8080";

        public const int REPORT_LEVENL = 1;

        public const int LOG_LEVENL = 3;

        public static string APPID;

        public static string MCHID;

        public static string KEY;

        public static string SUBMCHID;

        public static bool is服务商模式;

        public static string SSLCERT_PASSWORD;

        public static string IP;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static WxPayConfig()
        {
            // These four start empty and are expected to be assigned by the host at runtime.
            WxPayConfig.APPID = "";
            WxPayConfig.MCHID = "";
            WxPayConfig.KEY = "";
            WxPayConfig.SUBMCHID = "";
            // This defaults to true unless the host changes it.
            WxPayConfig.is服务商模式 = true;
            WxPayConfig.SSLCERT_PASSWORD = (string)WxPayConfig.LookupValue(6220);
            WxPayConfig.IP = (string)WxPayConfig.LookupValue(6994);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LookupValue(int e)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e);
        }
    }
}
