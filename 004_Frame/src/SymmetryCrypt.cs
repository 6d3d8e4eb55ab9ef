/*
 * Wraps a .NET symmetric cipher to turn strings into Base64 ciphertext and back. It also adds a
 * character XOR scheme that produces hex text, and an MD5 hex digest helper. A constructor picks
 * the algorithm and stores a passphrase string. EncryptString and DecryptString then derive both
 * the key bytes and the IV bytes from that one string, through GetSecretKey and GetInitIV, before
 * each call. My_JiaMi and My_JieMi are inverses driven by a digit string from GetText, and
 * MD5_Encrypt is static and needs no instance.
 */
namespace Frame
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Text;

    public sealed class SymmetryCrypt
    {
        /// <summary>
        /// Cipher object reused by every call; its Key and IV are overwritten at the start of each
        /// EncryptString and DecryptString.
        /// </summary>
        private SymmetricAlgorithm mobjCryptoService;
        /// <summary>
        /// Passphrase text, not key bytes; it is fitted to the cipher's key and IV sizes on each
        /// use.
        /// </summary>
        private string Key;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SymmetryCrypt()
        {
            this.mobjCryptoService = new RijndaelManaged();
            this.Key = GetText(164450);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SymmetryCrypt(string strKey)
        {
            this.mobjCryptoService = new RijndaelManaged();
            // The caller's text comes first and fills the leading key bytes, so a strKey at least
            // as long as the key size leaves the table text unused.
            this.Key = strKey + GetText(164450);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SymmetryCrypt(SymmetryProvEnum NetSelected)
        {
            switch (NetSelected)
            {
                case SymmetryProvEnum.DES:
                    this.mobjCryptoService = new DESCryptoServiceProvider();
                    break;

                case SymmetryProvEnum.RC2:
                    this.mobjCryptoService = new RC2CryptoServiceProvider();
                    break;

                case SymmetryProvEnum.Rijndael:
                    this.mobjCryptoService = new RijndaelManaged();
                    break;

                // Any value outside the three named members falls back to Rijndael.
                default:
                    this.mobjCryptoService = new RijndaelManaged();
                    break;
            }
            this.Key = GetText(164450);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string DecryptString(string decryptString)
        {
            try
            {
                // Bad Base64, a wrong key or broken padding throw here or while reading, and the
                // catch turns each of them into an empty string, so a failure looks the same as
                // decrypting an encrypted empty string.
                byte[] buffer = Convert.FromBase64String(decryptString);
                MemoryStream stream = new MemoryStream(buffer, 0, buffer.Length);
                this.mobjCryptoService.Key = this.GetSecretKey(this.Key);
                this.mobjCryptoService.IV = this.GetInitIV(this.Key);
                ICryptoTransform transform = this.mobjCryptoService.CreateDecryptor();
                CryptoStream stream2 = new CryptoStream(stream, transform, CryptoStreamMode.Read);
                StreamReader reader = new StreamReader(stream2);
                return reader.ReadToEnd();
            }
            catch
            {
                return "";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string EncryptString(string encryptString)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(encryptString);
            MemoryStream stream = new MemoryStream();
            this.mobjCryptoService.Key = this.GetSecretKey(this.Key);
            this.mobjCryptoService.IV = this.GetInitIV(this.Key);
            ICryptoTransform transform = this.mobjCryptoService.CreateEncryptor();
            CryptoStream stream2 = new CryptoStream(stream, transform, CryptoStreamMode.Write);
            stream2.Write(buffer, 0, buffer.Length);
            // FlushFinalBlock writes the padded last block; without it the output would lack the
            // tail that DecryptString needs.
            stream2.FlushFinalBlock();
            stream.Close();
            // MemoryStream.ToArray still returns the written bytes after Close.
            byte[] inArray = stream.ToArray();
            stream.Flush();
            return Convert.ToBase64String(inArray);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private byte[] GetInitIV(string strIV)
        {
            // GenerateIV runs only to learn the IV length for the current algorithm, and its
            // random bytes are discarded. With Rijndael's 16-byte IV, a 20-character passphrase is
            // cut to 16 characters and a 5-character one gets 11 trailing spaces. Because the key
            // uses the same string, the IV equals the key's leading bytes.
            this.mobjCryptoService.GenerateIV();
            byte[] bytes = this.mobjCryptoService.IV;
            int length = bytes.Length;
            if (strIV.Length > length)
            {
                strIV = strIV.Substring(0, length);
            }
            else if (strIV.Length < length)
            {
                strIV = strIV.PadRight(length, ' ');
            }
            return Encoding.ASCII.GetBytes(strIV);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private byte[] GetSecretKey(string strKey)
        {
            // GenerateKey only reveals the key length; RijndaelManaged's default 32-byte key takes
            // the first 32 characters. Non-ASCII characters become single '?' bytes, so the byte
            // count still matches.
            this.mobjCryptoService.GenerateKey();
            byte[] inArray = this.mobjCryptoService.Key;
            int num = inArray.Length;
            if (strKey.Length > num)
            {
                strKey = strKey.Substring(0, num);
            }
            else if (strKey.Length < num)
            {
                strKey = strKey.PadRight(num, ' ');
            }
            return Encoding.ASCII.GetBytes(strKey);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string My_JiaMi(string oldCode)
        {
            string result = "";
            // Digits are read as overlapping decimal pairs at index and index+1, so this string
            // needs one more digit than the input has characters.
            string keyDigits = GetText(164602);
            for (int index = 0; index < oldCode.Length; index++)
            {
                char ch = (char) (oldCode[index] + 3);
                // With digits "12" at this position the pair value is 1*10+2 = 12, and 'A' (65)
                // becomes 68, then 68 XOR 12 = 72.
                char keyChar = (char) (((keyDigits[index] - 48) * 10) + (keyDigits[index + 1] - 48));
                int code = ch ^ keyChar;
                string hex = code.ToString(GetText(164730));
                if (hex.Length < 2)
                {
                    hex = GetText(8422) + hex;
                }
                result = result + hex;
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string My_JieMi(string oldCode)
        {
            string result = "";
            string keyDigits = GetText(164602);
            // Reads two characters at a time as hex and undoes My_JiaMi: hex 48 is 72, then 72 XOR
            // 12 = 68, and 68 - 3 = 65 gives 'A' again.
            for (int index = 0; index < (oldCode.Length / 2); index++)
            {
                int code = int.Parse(oldCode.Substring(index * 2, 2), NumberStyles.HexNumber);
                char keyChar = (char) (((keyDigits[index] - 48) * 10) + (keyDigits[index + 1] - 48));
                code = (code ^ keyChar) - 3;
                char ch = (char) code;
                result = result + Convert.ToString(ch);
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string MD5_Encrypt(string password)
        {
            MD5CryptoServiceProvider provider = new MD5CryptoServiceProvider();
            byte[] bytes = Encoding.UTF8.GetBytes(password);
            byte[] buffer2 = provider.ComputeHash(bytes);
            provider.Clear();
            string str = "";
            for (int index = 0; index < buffer2.Length; index++)
            {
                // Each hash byte is formatted with the table format string and left-padded with
                // zeros to at least two characters.
                str = str + buffer2[index].ToString(GetText(164730)).PadLeft(2, '0');
            }
            return str;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetText(int id)
        {
            // Every constant text in this class, including the default passphrase, the key digits
            // and the format strings, comes from this lookup by numeric id.
            return (string) btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        public enum SymmetryProvEnum
        {
            DES = 0,
            RC2 = 1,
            Rijndael = 2
        }
    }
}
