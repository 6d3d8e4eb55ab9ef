namespace Frame
{
    using System;
    using System.Runtime.CompilerServices;

    public static class fenverel_Code
    {
        public static string useNum;
        public static bool _testOk;
        public static bool _曾经测试;
        public static string _ErrCode;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool fenverelCode()
        {
            // A matching reg_type passes without checking the code or the dongle.
            if (global_Set.reg_type == GetString(175694))
            {
                return true;
            }
            try
            {
                SymmetryCrypt crypt = new SymmetryCrypt(GetString(175716));
                string plain = crypt.My_JieMi(useNum);
                string regCode = global_Set.reg_code;
                string[] plainParts = plain.Split(new char[] { '-' });
                string[] codeParts = regCode.Split(new char[] { '-' });
                // The seed is the second dash field of the decrypted useNum XORed with 785138,
                // plus xor_add. For example, a field of "1" gives 785139 before xor_add is added.
                // A missing field or a non-numeric field throws here, and the catch below falls
                // back to the dongle check.
                int num = Convert.ToInt32(plainParts[1]) ^ 785138;
                num += safeSetting.xor_add;
                System.Random random = new System.Random(num);
                // Next(10000, 99999) returns a five-digit value from 10000 to 99998, so the second
                // dash field of reg_code must match that text exactly.
                if (codeParts[1] == random.Next(10000, 99999).ToString())
                {
                    return true;
                }
                return fenverelDog();
            }
            catch
            {
                return fenverelDog();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool fenverelDog()
        {
            string str;
            string str2;
            bool flag = false;
            try
            {
                if (DogFunction.FindDog() < 1)
                {
                    return false;
                }
                if (!DogFunction.OpenDog())
                {
                    return false;
                }
                if (!DogFunction.Check_UserPin())
                {
                    // The dongle was opened above, so it is closed here before returning.
                    DogFunction.CloseDog();
                    return false;
                }
                str = DogFunction.GetDog_HardNum();
                str2 = DogFunction.ReadDog(899, str.Length);
                DogFunction.CloseDog();
                if (str2.StartsWith(GetString(172906)))
                {
                    return false;
                }
                str2 = str2.Remove(0, 5);
                flag = str2 == str;
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetNewHardNum()
        {
            string str = "";
            string str2 = "";
            string str3 = "";
            try
            {
                str = AtapiDevice.GetHddInfo(0).SerialNumber.Trim();
            }
            catch
            {
            }
            try
            {
                str2 = GetDiskNumber.getHD_Number().Trim();
            }
            catch
            {
            }
            // Sources are tried in a fixed order and each one needs more than four characters. A
            // failing source throws, the exception is swallowed, and the next source is tried.
            if (str.Length > 4)
            {
                str3 = str;
            }
            else if (str2.Length > 4)
            {
                str3 = str2;
            }
            else
            {
                try
                {
                    str3 = GetDiskNumber.getCPU().Trim();
                    // _ErrCode records which fallback supplied the number.
                    _ErrCode = GetString(5180);
                }
                catch
                {
                }
                try
                {
                    if (str3.Length < 5)
                    {
                        str3 = GetDiskSN.GetDiskVolumeSN(GetString(175734));
                        _ErrCode = GetString(17718);
                    }
                }
                catch
                {
                }
            }
            if (str3.Length < 5)
            {
                str3 = GetString(175742);
                _ErrCode = GetString(17724);
            }
            return FormatDiskSn(str3);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string FormatDiskSn(object DiskSn)
        {
            // Every character becomes 0-9 or A-F. Q-Z and G-P each map onto 0-9, and symbols are
            // first clamped to 0, 9 or Z. For example, "QZ-G" becomes "0900".
            string pwd = ((string) DiskSn).Trim().ToUpper();
            string str2 = string.Empty;
            for (int i = 0; i < pwd.Length; i++)
            {
                char str3 = pwd[i];
                if (str3 > '9' && str3 < 'A')
                {
                    str3 = '9';
                }
                if (str3 < '0')
                {
                    str3 = '0';
                }
                if (str3 > 'Z')
                {
                    str3 = 'Z';
                }
                if (str3 > 'P')
                {
                    str3 = (char) (str3 - 33);
                }
                if (str3 > 'F')
                {
                    str3 = (char) (str3 - 23);
                }
                str2 = str2 + str3;
            }
            return str2.Replace(GetString(340), GetString(8422));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static fenverel_Code()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.NdVF965zbGIUO();
            useNum = "";
            _testOk = true;
            _曾经测试 = false;
            _ErrCode = GetString(17712);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
