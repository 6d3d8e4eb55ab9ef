/*
 * Produces a registration key as a decimal string from a cryptographically random 32-bit number.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace service_Manage
{
    public class KeyManage
    {
        /// <summary>
        /// 生成Key,最终的注册码
        /// </summary>
        public static String CreateKey(String str_卡号)
        {
            byte[] bytes = new byte[4];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(bytes);
            }
            // Modulo 10000000 keeps the key between 0 and 9999999, with no leading zeros, so it
            // has 1 to 7 digits.
            return (BitConverter.ToUInt32(bytes, 0) % 10000000).ToString();
        }
    }
}
