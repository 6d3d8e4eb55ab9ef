/*
 * Builds and checks a machine-bound usage code: sUseCode derives a code from an 8-hex-digit
 * hardware number, Get_本机序列号 joins that code with the MAC address and executable path into one
 * machine string, and checkNumber checks a dash-separated code's check field.
 */
using System;
using Frame;
using System.Runtime.CompilerServices;

namespace MainSpace
{
    public static class Safety
    {

        /// <summary>
        /// 根据本地装机号生成软件使用序列号
        /// </summary>
        /// <param name="HardNumber">机器码</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string sUseCode(string HardNumber)
        {
            try
            {
                if (HardNumber == "") HardNumber = fenverel_Code.GetNewHardNum();
                uint X = 0;
                Random x1 = null;
                string str = null;
                string pstr = null;
                SymmetryCrypt sc = null;
                // Short input is padded and long input is cut, so exactly 8 characters reach the
                // hex parse; any non-hex character makes Convert throw, and the catch returns "*".
                if (HardNumber.Length < 8) HardNumber = HardNumber + "MainCa1lR1ver";
                if (HardNumber.Length > 8)
                {
                    HardNumber = HardNumber.Substring(0, 8);
                }
                X = Convert.ToUInt32(HardNumber, 16);
                // A fixed seed makes the first Next() repeatable, so the same hardware number
                // always gives the same code.
                x1 = new Random(safeSetting.checkCode);
                X ^= (uint)x1.Next();
                str = X.ToString();
                pstr = CommFun.ChkHexCode(str);
                // Insert needs at least 5 digits or it throws into the catch.
                str = str.Insert(5, @"GBH$") + @"GBH$" + pstr;
                sc = new SymmetryCrypt("ThCr1stFlyByDemL_OneStick");

                fenverel_Code.useNum = sc.My_JiaMi(str);
                Common.testSomething.uuu = sc.EncryptString(str);
                str = @"GBH$" + str;
                // Cutting 9 characters drops the added prefix and the first 5 digits: digits
                // 1234567890 with check p give "GBH$67890GBH$p".
                return str.Substring(9);
            }
            catch (Exception ex)
            {
                SaveLog.Write_App(("sUseCode:报错：" + ex.Message), true);
                return "*";
            }
        }
        /// <summary>
        /// 生成一个本地的机器码（装机号）
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Get_本机序列号()
        {
            string UseCode = sUseCode("");
            string NetCard_MacAddress = GetDiskSN.GetNetCard_MacAddress();
            string exePath = System.Windows.Forms.Application.ExecutablePath;

            string[] saa = { UseCode, @"GBH$", NetCard_MacAddress, @"GBH$", exePath };


            string TotalStr = string.Concat(saa);
            TotalStr = TotalStr.ToLower();
            // Only a string over 300 characters is cut, and only then is it logged.
            if (TotalStr.Length > 300)
            {
                TotalStr = TotalStr.Substring(0, 300);
                SaveLog.Write_App(("原始编码：" + TotalStr), true);
            }
            return TotalStr;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool checkNumber(string useCode)
        {
            string pstr;
            string[] strArray;
            bool result;
            try
            {
                strArray = useCode.Split(new char[] { '-' });
                // Fewer than three dash-separated parts throw IndexOutOfRange, which the catch
                // turns into false.
                pstr = CommFun.ChkHexCode(strArray[0] + strArray[1]);
                result = (pstr == strArray[2]);
            }
            catch
            {
                result = false;
            }

            return result;
        }

    }
}
