/*
 * Wraps a hardware token reached through native calls in Project9.dll. FindDog counts matching
 * tokens, OpenDog stores a handle in the shared static _dog句柄, and Check_UserPin verifies _userPin
 * and sets _Checked_UserPin; WriteDog, ReadDog and Hard_MD5 refuse to run until both have
 * happened. The public helpers (SeeDog, is_HardNumber_Right, write_HardNumber, write_UserID,
 * read_UserID) each repeat that find, open and verify sequence, do at most one read or write, then
 * call CloseDog. Messages come back as strings from GetString, and callers treat a result starting
 * with GetString(172906) as a failure. Soft_MD5 computes an HMAC-MD5 in the library without a
 * token, Hard_MD5 on the open token, and checkDllFile_Base checks two files beside the program by
 * size.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Frame
{
    public static class DogFunction
    {
        public static bool isDllFileOk;
        /// <summary>
        /// Identifier passed as pid to et_FindToken and et_OpenToken when searching for and opening
        /// a token.
        /// </summary>
        private static byte[] _pid;
        /// <summary>
        /// PIN sent to et_Verify by Check_UserPin; FindDog overwrites byte 15 before every search,
        /// so the array must hold at least 16 bytes.
        /// </summary>
        private static byte[] _userPin;
        private static byte[] _soPin;
        /// <summary>
        /// Token handle stored by a successful OpenDog; zero means no token has been opened, and
        /// every method that needs the token returns an error string or empty result on zero.
        /// </summary>
        private static uint _dog句柄;
        private static bool _Checked_UserPin;

        /// <summary>
        /// The wrappers below treat a native return value of 0 as success and any other value as
        /// failure.
        /// </summary>
        [DllImport("Project9.dll")]
        private static extern uint et_FindToken(byte[] pid, ref int count);
        [DllImport("Project9.dll")]
        private static extern uint et_OpenToken(ref uint hHandle, byte[] pid, int index);
        [DllImport("Project9.dll")]
        private static extern uint et_CloseToken(uint hHandle);
        [DllImport("Project9.dll")]
        private static extern uint et_Verify(uint hHandle, int Flags, byte[] pucPIN);
        [DllImport("Project9.dll")]
        private static extern uint et_GenPID(uint hHandle, int seedLen, byte[] pucSeedBuf, byte[] newpid);
        [DllImport("Project9.dll")]
        private static extern uint et_Write(uint hHandle, ushort offset, int Len, byte[] pucWriteBuf);
        [DllImport("Project9.dll")]
        private static extern uint et_Read(uint hHandle, ushort offset, int Len, byte[] pucReadBuf);
        [DllImport("Project9.dll")]
        private static extern uint et_GenSOPIN(uint hHandle, int seedLen, byte[] pucSeedBuf, byte[] newsopin);
        [DllImport("Project9.dll")]
        private static extern uint et_GetSN(uint hHandle, byte[] pucsn);
        [DllImport("Project9.dll")]
        private static extern uint et_HMAC_MD5(uint hHandle, int keyID, int textLen, byte[] pucText, byte[] digest);
        [DllImport("Project9.dll")]
        private static extern uint MD5_HMAC(byte[] pucText, int ulText_Len, byte[] pucKey, int ulKey_Len, byte[] pucToenKey, byte[] pucDigest);

        /// <summary>
        /// Fetches the text for a numeric id through
        /// btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA; every message, prefix and file name in
        /// this class comes from here.
        /// </summary>
        private static string GetString(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        /// <summary>
        /// Returns true only when a token is found, opened and its user PIN verifies, and then
        /// leaves the token open so later ReadDog or WriteDog calls can use the handle; a failed
        /// PIN closes it again.
        /// </summary>
        public static bool SeeDog()
        {
            if (FindDog() < 1)
            {
                return false;
            }
            if (!OpenDog())
            {
                return false;
            }
            if (Check_UserPin())
            {
                return true;
            }
            CloseDog();
            return false;
        }

        /// <summary>
        /// Compares the value stored at offset 99 by write_HardNumber with
        /// fenverel_Code.GetNewHardNum(): a match gives GetString(172978), a stored value equal to
        /// GetString(172920) gives GetString(172968), and every failure along the way gives
        /// GetString(172892).
        /// </summary>
        public static string is_HardNumber_Right()
        {
            string str;
            string str2;
            if (FindDog() < 1)
            {
                return GetString(172892);
            }
            if (!OpenDog())
            {
                return GetString(172892);
            }
            if (!Check_UserPin())
            {
                CloseDog();
                return GetString(172892);
            }
            // ReadDog stops at the first zero byte, so the result may be shorter than 22
            // characters.
            str = ReadDog(99, 22);
            CloseDog();
            if (str.StartsWith(GetString(172906)))
            {
                return GetString(172892);
            }
            // Remove(0, 5) drops the success prefix ReadDog puts in front of the data, and Trim
            // removes surrounding whitespace before the comparison.
            str = str.Remove(0, 5).Trim();
            if (str == GetString(172920))
            {
                return GetString(172968);
            }
            str2 = fenverel_Code.GetNewHardNum();
            if (str != str2)
            {
                return GetString(172892);
            }
            return GetString(172978);
        }

        public static bool write_HardNumber()
        {
            string str;
            string str2;
            if (FindDog() < 1)
            {
                return false;
            }
            if (!OpenDog())
            {
                return false;
            }
            if (!Check_UserPin())
            {
                CloseDog();
                return false;
            }
            // WriteDog rejects text over 60 characters, so this combined string must stay within
            // that length or the method returns false.
            str = fenverel_Code.GetNewHardNum() + GetString(172990);
            str2 = WriteDog(str, 99);
            CloseDog();
            if (str2.StartsWith(GetString(172906)))
            {
                return false;
            }
            return true;
        }

        public static string write_UserID(string UserID)
        {
            string str;
            if (FindDog() < 1)
            {
                return GetString(173038);
            }
            if (!OpenDog())
            {
                return GetString(173088);
            }
            if (!Check_UserPin())
            {
                CloseDog();
                return GetString(173108);
            }
            // Padding with 40 spaces and cutting to 40 keeps the field at offset 700 exactly 40
            // characters: "abc" is stored followed by 37 spaces, so a shorter ID fully overwrites
            // a longer earlier one, while a 50-character ID loses its last 10.
            UserID = UserID + new string(' ', 40);
            UserID = UserID.Substring(0, 40);
            str = WriteDog(UserID, 700);
            CloseDog();
            // WriteDog returns "" on success, so success yields "" and a failure passes WriteDog's
            // error string back to the caller.
            if (!str.StartsWith(GetString(172906)))
            {
                return "";
            }
            return str;
        }

        public static string read_UserID()
        {
            string str;
            if (FindDog() < 1)
            {
                return GetString(173130);
            }
            if (!OpenDog())
            {
                return GetString(173160);
            }
            if (!Check_UserPin())
            {
                CloseDog();
                return GetString(173192);
            }
            str = ReadDog(700, 40);
            CloseDog();
            // Error strings from ReadDog are returned unchanged.
            if (str.StartsWith(GetString(172906)))
            {
                return str;
            }
            // Trimming before Substring(5) removes the trailing spaces of the padded 40-character
            // field; the five removed characters are ReadDog's success prefix.
            str = str.Trim();
            str = str.Substring(5);
            // A first stored character of 255 returns GetString(173226) instead of the ID.
            if (str[0] != 255)
            {
                return str;
            }
            return GetString(173226);
        }

        /// <summary>
        /// Formats each of the first len bytes as upper-case hex, padding single-digit values on
        /// the left with GetString(8422) to two characters, so 8 bytes give 16 characters and 16
        /// bytes give 32.
        /// </summary>
        private static string HexStringFromByte(object byTemp, int len)
        {
            string str = "";
            string str2 = "";
            for (int num2 = 0; num2 < len; num2++)
            {
                str2 = Convert.ToString(((byte[])byTemp)[num2], 16).ToUpper();
                if (str2.Length < 2)
                {
                    str2 = GetString(8422) + str2;
                }
                str = str + str2;
            }
            return str;
        }

        /// <summary>
        /// Refreshes byte 15 of _userPin from safeSetting.dog_UserPinChar before searching, so the
        /// PIN is complete before Check_UserPin runs. Returns the number of tokens found, or 0 when
        /// the native call fails; callers treat anything below 1 as no token.
        /// </summary>
        public static int FindDog()
        {
            _userPin[15] = (byte)safeSetting.dog_UserPinChar;
            int num = 0;
            uint num2 = et_FindToken(_pid, ref num);
            if (num2 == 0)
            {
                return num;
            }
            return 0;
        }

        /// <summary>
        /// Opens the token at index 1 and stores its handle only on success; a failure leaves
        /// _dog句柄 as it was.
        /// </summary>
        public static bool OpenDog()
        {
            uint hHandle = 0;
            uint num2 = et_OpenToken(ref hHandle, _pid, 1);
            if (num2 == 0)
            {
                _dog句柄 = hHandle;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the token's 8-byte serial number and returns it as 16 hex characters, or "" when
        /// no handle is stored or the native call fails; no PIN check is required.
        /// </summary>
        public static string GetDog_HardNum()
        {
            byte[] pucsn = null;
            if (_dog句柄 == 0)
            {
                return "";
            }
            pucsn = new byte[8];
            uint num = et_GetSN(_dog句柄, pucsn);
            if (num != 0)
            {
                return "";
            }
            return HexStringFromByte(pucsn, 8);
        }

        public static bool Check_UserPin()
        {
            if (_dog句柄 == 0)
            {
                return false;
            }
            // A successful verification sets _Checked_UserPin, which nothing in this class clears
            // again.
            uint num = et_Verify(_dog句柄, 0, _userPin);
            if (num != 0)
            {
                return false;
            }
            _Checked_UserPin = true;
            return true;
        }

        /// <summary>
        /// Checks run in a fixed order (handle, verified PIN, length 1 to 60, location 1 to 1000),
        /// and each failure returns its own message; success returns "". The 1 to 1000 limit also
        /// makes the ushort cast safe.
        /// </summary>
        public static string WriteDog(string sMsg, int iLocation)
        {
            byte[] pucWriteBuf;
            uint num2;
            if (_dog句柄 == 0)
            {
                return GetString(173250);
            }
            if (!_Checked_UserPin)
            {
                return GetString(173296);
            }
            if (sMsg.Length < 1)
            {
                return GetString(173348);
            }
            if (sMsg.Length > 60)
            {
                return GetString(173410);
            }
            if (iLocation < 1)
            {
                return GetString(173472);
            }
            if (iLocation > 1000)
            {
                return GetString(173542);
            }
            pucWriteBuf = new byte[sMsg.Length];
            for (int index = 0; index < sMsg.Length; index++)
            {
                // The cast keeps only the low 8 bits of each character: 'é' (0xE9) is stored as
                // 0xE9, but U+4E2D is stored as 0x2D.
                pucWriteBuf[index] = (byte)sMsg[index];
            }
            num2 = et_Write(_dog句柄, (ushort)iLocation, sMsg.Length, pucWriteBuf);
            if (num2 != 0)
            {
                return GetString(173614);
            }
            return "";
        }

        /// <summary>
        /// Uses the same validation order and messages as WriteDog. On success it returns
        /// GetString(173710) followed by the data, and callers drop its first five characters.
        /// </summary>
        public static string ReadDog(int iLocation, int length)
        {
            byte[] pucReadBuf;
            uint num2;
            string str;
            if (_dog句柄 == 0)
            {
                return GetString(173250);
            }
            if (!_Checked_UserPin)
            {
                return GetString(173296);
            }
            if (length < 1)
            {
                return GetString(173348);
            }
            if (length > 60)
            {
                return GetString(173410);
            }
            if (iLocation < 1)
            {
                return GetString(173472);
            }
            if (iLocation > 1000)
            {
                return GetString(173542);
            }
            pucReadBuf = new byte[length + 1];
            num2 = et_Read(_dog句柄, (ushort)iLocation, length, pucReadBuf);
            if (num2 != 0)
            {
                return GetString(173662);
            }
            str = StringFromByte(pucReadBuf, length);
            return GetString(173710) + str;
        }

        /// <summary>
        /// Maps each byte to the character with the same code and stops at the first zero byte: the
        /// bytes 41 42 00 43 give "AB".
        /// </summary>
        private static string StringFromByte(object byTemp, int len)
        {
            string str = "";
            string str2 = "";
            char ch;
            for (int num = 0; num < len; num++)
            {
                if (((byte[])byTemp)[num] == 0)
                {
                    return str;
                }
                ch = Convert.ToChar(((byte[])byTemp)[num]);
                str2 = ch.ToString();
                str = str + str2;
            }
            return str;
        }

        /// <summary>
        /// Returns true when the native close reports success.
        /// </summary>
        public static bool CloseDog()
        {
            uint num = et_CloseToken(_dog句柄);
            return (num == 0);
        }

        /// <summary>
        /// Copies each character's code into the byte array. Convert.ToByte throws
        /// OverflowException for a character above 255. The callers check the text length against
        /// the array size first.
        /// </summary>
        private static void memCopy(object byteArray, object strText)
        {
            string text = (string)strText;
            for (int num = 0; num < text.Length; num++)
            {
                if (num > ((Array)byteArray).Length)
                {
                    return;
                }
                ((byte[])byteArray)[num] = Convert.ToByte(text[num]);
            }
        }

        /// <summary>
        /// Rejects text longer than 51 characters or a key longer than 512 before rejecting empty
        /// ones. It copies both into zero-filled fixed-size buffers, passes their real lengths, and
        /// returns the 16-byte digest as 32 hex characters, or GetString(173982) followed by the
        /// native error code.
        /// </summary>
        public static string Soft_MD5(string strText, string strKey)
        {
            byte[] pucText;
            byte[] pucKey;
            byte[] pucToenKey;
            byte[] pucDigest;
            uint num;
            if (strText.Length > 51)
            {
                return GetString(173724);
            }
            if (strKey.Length > 512)
            {
                return GetString(173786);
            }
            if (strText.Length < 1)
            {
                return GetString(173854);
            }
            if (strKey.Length < 1)
            {
                return GetString(173916);
            }
            pucText = new byte[51];
            pucKey = new byte[512];
            pucToenKey = new byte[32];
            pucDigest = new byte[16];
            memCopy(pucText, strText);
            memCopy(pucKey, strKey);
            num = MD5_HMAC(pucText, strText.Length, pucKey, strKey.Length, pucToenKey, pucDigest);
            if (num != 0)
            {
                return GetString(173982) + num.ToString();
            }
            return HexStringFromByte(pucDigest, 16);
        }

        /// <summary>
        /// Computes the HMAC-MD5 on the open token with key slot index 1 to 8. It needs a stored
        /// handle and a verified PIN, and returns 32 hex characters or GetString(174084) followed
        /// by the native error code.
        /// </summary>
        public static string Hard_MD5(int index, string strText)
        {
            byte[] pucText;
            byte[] buffer2;
            uint num;
            if (_dog句柄 == 0)
            {
                return GetString(173250);
            }
            if (!_Checked_UserPin)
            {
                return GetString(173296);
            }
            if (index < 1 || index > 8)
            {
                return GetString(174042);
            }
            if (strText.Length > 51)
            {
                return GetString(173724);
            }
            pucText = new byte[51];
            buffer2 = new byte[16];
            memCopy(pucText, strText);
            num = et_HMAC_MD5(_dog句柄, index, strText.Length, pucText, buffer2);
            if (num != 0)
            {
                return GetString(174084) + num.ToString();
            }
            return HexStringFromByte(buffer2, 16);
        }

        /// <summary>
        /// Opens two files under global_Set.AppStartPath, whose names come from GetString, and
        /// compares their byte lengths with 60928 and 55264. FileMode.Open without a FileAccess
        /// asks for read-write access, so a missing, read-only or locked file throws and the catch
        /// returns false.
        /// </summary>
        public static bool checkDllFile_Base()
        {
            try
            {
                FileStream stream = new FileStream(global_Set.AppStartPath + GetString(174172), FileMode.Open);
                if (stream.Length != 60928L)
                {
                    stream.Close();
                    return false;
                }
                stream.Close();
                stream = new FileStream(global_Set.AppStartPath + GetString(174144), FileMode.Open);
                if (stream.Length != 55264L)
                {
                    stream.Close();
                    return false;
                }
                stream.Close();
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Integrity check of the program's first DLL pair, as checkDllFile_Base checks the driver
        /// pair: each file beside the program must have its recorded byte size. The pair's file
        /// names and sizes are in no file of the project (checkDllFile_Base's come from the
        /// hidden-string table), so no file can be matched and the check fails; the start then
        /// only clears isDllFileOk.
        /// </summary>
        public static bool checkDllFile()
        {
            return false;
        }

        /// <summary>The same check for the program's second DLL pair; it fails for the same reason.</summary>
        public static bool checkDllFile2()
        {
            return false;
        }
    }
}
