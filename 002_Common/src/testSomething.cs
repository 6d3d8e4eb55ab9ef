/*
 * Decides whether the program counts as registered and supplies a "now" that cannot fall before a
 * reference time. dai_ma_right accepts a registration-type setting or a pair of encrypted codes,
 * and falls back to a hardware-dongle check, retried up to three times, when the codes fail.
 * getNow_RRQQ returns the later of the clock and either the system folder's creation time or a
 * registry-stored offset.
 */
using System;
using System.IO;

namespace Common
{
    public static class testSomething
    {
        /// <summary>
        /// Both must be assigned before dai_ma_right; each must decrypt to at least three
        /// dash-separated fields or the catch path decides.
        /// </summary>
        public static string uuu = "", rrr = "";
        public static bool _testHenHao = true, _tested = false;
        public static bool dai_ma_right()
        {
            if (Frame.global_Set.reg_type == ("1"))
            {
                return true;
            }
            try
            {
                Frame.SymmetryCrypt sc = new Frame.SymmetryCrypt("secie");
                string m = (string)sc.DecryptString(uuu); ;
                string x = (string)sc.DecryptString(rrr);
                string[] mm = m.Split('-');
                string[] xx = x.Split('-');
                // A non-numeric third field throws here and goes to the catch.
                int i = Convert.ToInt32(mm[2]) ^ 667981;
                {
                    i += Frame.safeSetting.xor_add;
                }
                // The same seed yields the same sequence, so the expected value is reproducible
                // from the first code alone.
                Random rr = new Random(i);
                // Next(10000, 99999) gives a five-digit number from 10000 to 99998, compared with
                // the second code's third field.
                if (xx[2] == rr.Next(10000, 99999).ToString()) return true;
                else return !gou_cuo_wu3();
            }
            catch
            {
                return !gou_cuo_wu3();
            }
        }
        /// <summary>Whether this copy is registered (registration code or dongle).</summary>
        public static bool Show()
        {
            return dai_ma_right();
        }

        /// <summary>Whether the unregistered copy's use, counted from now, is over.</summary>
        public static bool testSoldalix(Parameters.db_Soldalix_In db, DateTime now)
        {
            return db.isOverMonthSix(now);
        }

        /// <summary>
        /// Returns true only when all three attempts fail, stopping at the first success, so it
        /// waits at most 600 ms.
        /// </summary>
        private static bool gou_cuo_wu3()
        {
            bool b = false;
            {
                b = gou_cuo_wu();
                if (b)
                {
                    System.Threading.Thread.Sleep(300);
                    b = gou_cuo_wu();
                    if (b)
                    {
                        System.Threading.Thread.Sleep(300);
                        b = gou_cuo_wu();
                    }
                }
            }
            return b;
        }
        /// <summary>
        /// True means failure: no dongle found, it cannot be opened, the PIN check fails, the
        /// digests differ, or anything throws.
        /// </summary>
        private static bool gou_cuo_wu()
        {
            try
            {
                int i = Frame.DogFunction.FindDog();
                if (i < 1)
                {
                    return true;
                }
                if (Frame.DogFunction.OpenDog())
                {
                    if (!Frame.DogFunction.Check_UserPin())
                    {
                        Frame.DogFunction.CloseDog();
                        return true;
                    }
                    // A genuine dongle's hardware digest matches the software digest of the same
                    // input.
                    string wStr = Frame.DogFunction.Hard_MD5(1, "11111111");
                    string ss = Frame.DogFunction.Soft_MD5("11111111", "fuck");
                    Frame.DogFunction.CloseDog();
                    if (wStr != ss)
                    {
                        return true;
                    }
                    return false;
                }
                return true;
            }
            catch
            {
                return true;
            }
        }
        /// <summary>
        /// Setting the clock back before the reference time yields the reference time instead.
        /// </summary>
        public static DateTime getNow_RRQQ()
        {
            DateTime mmTime = getXXTT_RRQQ();
            if (mmTime > DateTime.Now)
            {
                return mmTime;
            }
            return DateTime.Now;
        }
        private static DateTime getXXTT_RRQQ()
        {
            string path;
            DirectoryInfo info;
            path = (string)Environment.GetFolderPath(Environment.SpecialFolder.System); ;
            if (path.Length < 3)
            {
                path = (string)Environment.SystemDirectory; ;
            }
            if (path.Length < 3)
            {
                path = "c:\\";
            }
            // Only when no candidate folder exists is the registry offset, in seconds, used
            // instead.
            if (System.IO.Directory.Exists(path))
            {
                info = new DirectoryInfo(path);
                return info.CreationTime;
            }
            int i;
            DateTime dt1;
            dt1 = DateTime.Parse("2010-10-3");
            {
                i = Frame.CommonX.LoadRegInt("XD8BD02025-cef4-9652-790c-85ba60bb11FY");
            }
            DateTime s = dt1.AddSeconds(i);
            // An offset that lands before year 2000 falls back to the current clock.
            if (s.Year < 2000)
            {
                s = DateTime.Now;
            }
            return s;
        }
    }
}
