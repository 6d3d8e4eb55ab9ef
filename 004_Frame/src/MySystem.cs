using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Frame
{
    /// <summary>
    /// The program's checks and settings on the machine it runs on: whether another copy of it
    /// is running (the start and the seat check at login refuse a second one), and the clock,
    /// which the start sets to the database server's time.
    /// </summary>
    public class MySystem
    {
        [StructLayout(LayoutKind.Sequential)]
        struct SYSTEMTIME
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;
        }

        [DllImport("kernel32.dll")]
        static extern bool SetLocalTime(ref SYSTEMTIME time);

        /// <summary>
        /// Empty text when this is the only copy of the program running; otherwise the message
        /// that says so.
        /// </summary>
        public static string Is_软件进程已启动()
        {
            Process current = Process.GetCurrentProcess();
            foreach (Process p in Process.GetProcessesByName(current.ProcessName))
            {
                if (p.Id != current.Id && p.MainModule != null && current.MainModule != null
                    && string.Equals(p.MainModule.FileName, current.MainModule.FileName, StringComparison.OrdinalIgnoreCase))
                {
                    return "本软件已经在运行中(进程ID:" + p.Id + ")，不能重复启动！";
                }
            }
            return "";
        }

        /// <summary>
        /// Sets the machine's clock to this local time; false where it cannot be set.
        /// </summary>
        public static bool SetSystemTime(DateTime dt)
        {
            SYSTEMTIME st = new SYSTEMTIME();
            st.wYear = (ushort)dt.Year;
            st.wMonth = (ushort)dt.Month;
            st.wDay = (ushort)dt.Day;
            st.wHour = (ushort)dt.Hour;
            st.wMinute = (ushort)dt.Minute;
            st.wSecond = (ushort)dt.Second;
            st.wMilliseconds = (ushort)dt.Millisecond;
            try
            {
                return SetLocalTime(ref st);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
