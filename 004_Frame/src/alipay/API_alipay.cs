using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using LitJson;

namespace alipay
{
    /// <summary>
    /// Alipay's public key (base64 of its X.509 SubjectPublicKeyInfo), with which replies are
    /// checked.
    /// </summary>
    public class Parameter_SysInfo
    {
        public string string_支付宝公钥;

        public Parameter_SysInfo(string string_支付宝公钥)
        {
            this.string_支付宝公钥 = string_支付宝公钥;
        }
    }

    /// <summary>
    /// The service provider (ISV) calling for a merchant: its AppID and RSA private key (base64,
    /// PKCS#1 or PKCS#8), its PID, the merchant's PID and the app authorization token the
    /// merchant gave it.
    /// </summary>
    public class Parameter_IsvInfo
    {
        public string string_AppID;
        public string string_私钥;
        public string string_PID;
        public string string_子商户PID;
        public string string_应用授权令牌;

        public Parameter_IsvInfo(string string_AppID, string string_私钥, string string_PID, string string_子商户PID, string string_应用授权令牌)
        {
            this.string_AppID = string_AppID;
            this.string_私钥 = string_私钥;
            this.string_PID = string_PID;
            this.string_子商户PID = string_子商户PID;
            this.string_应用授权令牌 = string_应用授权令牌;
        }
    }

    public class Parameter_Order_支付
    {
        public string string_订单编号 = "";
        public decimal decimal_订单金额;
        public string string_订单名 = "";
        public string string_手机授权码 = "";
    }

    /// <summary>
    /// Barcode payment (alipay.trade.pay, scene bar_code) through the open-platform gateway,
    /// signed RSA2: paid at once, or, while the customer confirms on the phone, asked again
    /// (alipay.trade.query) and cancelled (alipay.trade.cancel) when it does not settle.
    /// </summary>
    public class API_alipay
    {
        /// <summary>
        /// The gateway address; a test points it at this machine.
        /// </summary>
        public static string GatewayUrl = "https://openapi.alipay.com/gateway.do";

        /// <summary>
        /// How often, and how many milliseconds apart, a payment waiting for the customer is asked
        /// about before it is cancelled.
        /// </summary>
        public static int QueryTimes = 10;
        public static int QueryInterval = 3000;

        private readonly Parameter_SysInfo sysInfo;
        private readonly Parameter_IsvInfo isvInfo;

        public API_alipay(Parameter_SysInfo sysInfo, Parameter_IsvInfo isvInfo)
        {
            this.sysInfo = sysInfo;
            this.isvInfo = isvInfo;
        }

        /// <summary>
        /// Empty text when the order is paid (string_支付宝返回单号 then holds Alipay's trade
        /// number); otherwise the reason.
        /// </summary>
        public string AlipayTradePay(Parameter_Order_支付 order, ref string string_支付宝返回单号)
        {
            JsonData biz = new JsonData();
            biz["out_trade_no"] = order.string_订单编号;
            biz["scene"] = "bar_code";
            biz["auth_code"] = order.string_手机授权码;
            biz["subject"] = order.string_订单名;
            biz["total_amount"] = order.decimal_订单金额.ToString("0.00");
            if (!string.IsNullOrEmpty(isvInfo.string_PID))
            {
                JsonData extend = new JsonData();
                extend["sys_service_provider_id"] = isvInfo.string_PID;
                biz["extend_params"] = extend;
            }
            JsonData reply;
            try
            {
                reply = Call("alipay.trade.pay", biz.ToJson());
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            string code = Text(reply, "code");
            if (code == "10000")
            {
                string_支付宝返回单号 = Text(reply, "trade_no");
                return "";
            }
            if (code != "10003" && code != "20000")
            {
                return Text(reply, "sub_msg") != "" ? Text(reply, "sub_msg") : Text(reply, "msg");
            }
            // The customer is confirming on the phone (or the answer was unknown): ask again.
            JsonData query = new JsonData();
            query["out_trade_no"] = order.string_订单编号;
            for (int i = 0; i < QueryTimes; i++)
            {
                Thread.Sleep(QueryInterval);
                try
                {
                    reply = Call("alipay.trade.query", query.ToJson());
                }
                catch (Exception)
                {
                    continue;
                }
                string status = Text(reply, "trade_status");
                if (Text(reply, "code") == "10000" && (status == "TRADE_SUCCESS" || status == "TRADE_FINISHED"))
                {
                    string_支付宝返回单号 = Text(reply, "trade_no");
                    return "";
                }
                if (status == "TRADE_CLOSED")
                {
                    break;
                }
            }
            try
            {
                reply = Call("alipay.trade.cancel", query.ToJson());
                if (Text(reply, "code") == "10000")
                {
                    return "支付超时，订单已撤销";
                }
            }
            catch (Exception)
            {
            }
            return "支付超时，订单撤销失败，请核实订单：" + order.string_订单编号;
        }

        static string Text(JsonData data, string key)
        {
            return data != null && data.IsObject && data.Keys.Contains(key) && data[key] != null ? data[key].ToString() : "";
        }

        /// <summary>
        /// Posts one signed request and returns the method's reply object, after checking
        /// Alipay's signature over it when a public key is set.
        /// </summary>
        JsonData Call(string method, string bizContent)
        {
            SortedDictionary<string, string> p = new SortedDictionary<string, string>(StringComparer.Ordinal);
            p["app_id"] = isvInfo.string_AppID;
            p["method"] = method;
            p["format"] = "JSON";
            p["charset"] = "utf-8";
            p["sign_type"] = "RSA2";
            p["timestamp"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            p["version"] = "1.0";
            if (!string.IsNullOrEmpty(isvInfo.string_应用授权令牌))
            {
                p["app_auth_token"] = isvInfo.string_应用授权令牌;
            }
            p["biz_content"] = bizContent;
            p["sign"] = Sign(Content(p), isvInfo.string_私钥);

            StringBuilder body = new StringBuilder();
            foreach (KeyValuePair<string, string> kv in p)
            {
                body.Append(body.Length == 0 ? "" : "&").Append(kv.Key).Append('=').Append(Uri.EscapeDataString(kv.Value));
            }
            byte[] data = Encoding.UTF8.GetBytes(body.ToString());
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(GatewayUrl);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded;charset=utf-8";
            request.Timeout = 30000;
            request.ContentLength = data.Length;
            using (Stream s = request.GetRequestStream())
            {
                s.Write(data, 0, data.Length);
            }
            string text;
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                text = reader.ReadToEnd();
            }
            string name = method.Replace('.', '_') + "_response";
            JsonData all = JsonMapper.ToObject(text);
            if (!string.IsNullOrEmpty(sysInfo.string_支付宝公钥) && all.Keys.Contains("sign"))
            {
                string signed = RawValue(text, name);
                if (!Verify(signed, all["sign"].ToString(), sysInfo.string_支付宝公钥))
                {
                    throw new Exception("支付宝返回信息签名验证失败");
                }
            }
            return all.Keys.Contains(name) ? all[name] : all["error_response"];
        }

        static string Content(SortedDictionary<string, string> p)
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, string> kv in p)
            {
                if (!string.IsNullOrEmpty(kv.Value))
                {
                    sb.Append(sb.Length == 0 ? "" : "&").Append(kv.Key).Append('=').Append(kv.Value);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// The reply object's text exactly as sent, which is what Alipay signed.
        /// </summary>
        static string RawValue(string json, string name)
        {
            int i = json.IndexOf("\"" + name + "\"");
            if (i < 0) return "";
            i = json.IndexOf('{', i);
            int depth = 0;
            bool quote = false;
            for (int j = i; j < json.Length; j++)
            {
                char c = json[j];
                if (c == '\\' && quote) { j++; continue; }
                if (c == '"') quote = !quote;
                else if (!quote && c == '{') depth++;
                else if (!quote && c == '}' && --depth == 0) return json.Substring(i, j - i + 1);
            }
            return "";
        }

        static string Sign(string content, string privateKey)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.ImportParameters(Der.PrivateKey(Convert.FromBase64String(privateKey)));
                return Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(content), "SHA256"));
            }
        }

        static bool Verify(string content, string sign, string publicKey)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.ImportParameters(Der.PublicKey(Convert.FromBase64String(publicKey)));
                return rsa.VerifyData(Encoding.UTF8.GetBytes(content), "SHA256", Convert.FromBase64String(sign));
            }
        }

        /// <summary>
        /// Reads RSA keys from their DER form: a private key as PKCS#1 RSAPrivateKey or PKCS#8
        /// PrivateKeyInfo, a public key as SubjectPublicKeyInfo.
        /// </summary>
        static class Der
        {
            internal static RSAParameters PrivateKey(byte[] der)
            {
                int pos = 0;
                Enter(der, ref pos, 0x30);
                Integer(der, ref pos);
                if (der[pos] == 0x30)
                {
                    // PKCS#8: the algorithm, then the PKCS#1 key inside an octet string.
                    Skip(der, ref pos);
                    Enter(der, ref pos, 0x04);
                    Enter(der, ref pos, 0x30);
                    Integer(der, ref pos);
                }
                RSAParameters k = new RSAParameters();
                k.Modulus = Integer(der, ref pos);
                k.Exponent = Integer(der, ref pos);
                k.D = Pad(Integer(der, ref pos), k.Modulus.Length);
                k.P = Pad(Integer(der, ref pos), k.Modulus.Length / 2);
                k.Q = Pad(Integer(der, ref pos), k.Modulus.Length / 2);
                k.DP = Pad(Integer(der, ref pos), k.Modulus.Length / 2);
                k.DQ = Pad(Integer(der, ref pos), k.Modulus.Length / 2);
                k.InverseQ = Pad(Integer(der, ref pos), k.Modulus.Length / 2);
                return k;
            }

            internal static RSAParameters PublicKey(byte[] der)
            {
                int pos = 0;
                Enter(der, ref pos, 0x30);
                Skip(der, ref pos);
                Enter(der, ref pos, 0x03);
                pos++; // unused bits of the bit string
                Enter(der, ref pos, 0x30);
                RSAParameters k = new RSAParameters();
                k.Modulus = Integer(der, ref pos);
                k.Exponent = Integer(der, ref pos);
                return k;
            }

            static int Length(byte[] der, ref int pos)
            {
                int len = der[pos++];
                if (len < 0x80) return len;
                int n = len & 0x7f;
                len = 0;
                while (n-- > 0) len = (len << 8) | der[pos++];
                return len;
            }

            static void Enter(byte[] der, ref int pos, byte tag)
            {
                if (der[pos++] != tag) throw new CryptographicException("RSA 密钥格式不正确");
                Length(der, ref pos);
            }

            static void Skip(byte[] der, ref int pos)
            {
                pos++;
                int len = Length(der, ref pos);
                pos += len;
            }

            static byte[] Integer(byte[] der, ref int pos)
            {
                if (der[pos++] != 0x02) throw new CryptographicException("RSA 密钥格式不正确");
                int len = Length(der, ref pos);
                int start = pos;
                pos += len;
                while (len > 1 && der[start] == 0) { start++; len--; }
                byte[] value = new byte[len];
                Array.Copy(der, start, value, 0, len);
                return value;
            }

            static byte[] Pad(byte[] value, int size)
            {
                if (value.Length >= size) return value;
                byte[] padded = new byte[size];
                Array.Copy(value, 0, padded, size - value.Length, value.Length);
                return padded;
            }
        }
    }
}
