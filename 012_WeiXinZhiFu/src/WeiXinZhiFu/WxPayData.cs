using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using LitJson;

namespace WeiXinZhiFu
{
    /// <summary>
    /// The fields of one request to or reply from the payment gateway, kept sorted by name,
    /// because the signature is made over the fields in that order.
    /// </summary>
    public class WxPayData
    {
        private SortedDictionary<string, object> m_values = new SortedDictionary<string, object>();

        public void SetValue(string key, object value)
        {
            m_values[key] = value;
        }

        public object GetValue(string key)
        {
            object o = null;
            m_values.TryGetValue(key, out o);
            return o;
        }

        public bool IsSet(string key)
        {
            object o = null;
            m_values.TryGetValue(key, out o);
            return o != null;
        }

        /// <summary>
        /// Numbers go out as they are, text inside CDATA; an empty or null field is an error.
        /// </summary>
        public string ToXml()
        {
            if (m_values.Count == 0)
            {
                throw new WxPayException();
            }
            StringBuilder xml = new StringBuilder("<xml>");
            foreach (KeyValuePair<string, object> pair in m_values)
            {
                if (pair.Value == null)
                {
                    throw new WxPayException();
                }
                if (pair.Value is int)
                {
                    xml.Append("<" + pair.Key + ">" + pair.Value + "</" + pair.Key + ">");
                }
                else if (pair.Value is string)
                {
                    xml.Append("<" + pair.Key + "><![CDATA[" + pair.Value + "]]></" + pair.Key + ">");
                }
                else
                {
                    throw new WxPayException();
                }
            }
            xml.Append("</xml>");
            return xml.ToString();
        }

        /// <summary>
        /// Reads the gateway's reply: every child of the root element becomes a text field.
        /// The signature is left to the caller (CheckSign).
        /// </summary>
        public SortedDictionary<string, object> FromXml(string xml)
        {
            if (string.IsNullOrEmpty(xml))
            {
                throw new WxPayException();
            }
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                if (node is XmlElement)
                {
                    m_values[node.Name] = node.InnerText;
                }
            }
            return m_values;
        }

        /// <summary>
        /// name=value pairs joined by &amp;, without the sign field and empty fields.
        /// </summary>
        public string ToUrl()
        {
            StringBuilder buff = new StringBuilder();
            foreach (KeyValuePair<string, object> pair in m_values)
            {
                if (pair.Key != "sign" && pair.Value != null && pair.Value.ToString() != "")
                {
                    buff.Append(pair.Key + "=" + pair.Value + "&");
                }
            }
            return buff.ToString().TrimEnd('&');
        }

        public string ToJson()
        {
            return JsonMapper.ToJson(m_values);
        }

        public string ToPrintStr()
        {
            StringBuilder str = new StringBuilder();
            foreach (KeyValuePair<string, object> pair in m_values)
            {
                str.Append(pair.Key + "=" + pair.Value + "<br>");
            }
            return str.ToString();
        }

        /// <summary>
        /// MD5 over the sorted fields and the merchant key, in upper-case hex.
        /// </summary>
        public string MakeSign()
        {
            string str = ToUrl() + "&key=" + WxPayConfig.KEY;
            using (MD5 md5 = MD5.Create())
            {
                byte[] bs = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in bs)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString().ToUpper();
            }
        }

        /// <summary>
        /// True when the reply carries a sign field equal to the one made from its other fields.
        /// </summary>
        public bool CheckSign()
        {
            if (!IsSet("sign"))
            {
                return false;
            }
            string sign = GetValue("sign").ToString();
            return sign != "" && MakeSign() == sign;
        }
    }
}
