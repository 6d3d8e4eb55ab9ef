using System;
using System.Text;

using System.Runtime.InteropServices;//需要导入空间
using System.IO;

namespace Frame
{
    public class LPTControl
    {
        /// <summary>
        /// OpenFile参数常量声明
        /// </summary>
        public const int
            OF_READWRITE = 2,
            OF_SHARE_DENY_NONE = 0x40;

        /// <summary>
        /// HFILE句柄
        /// </summary>
        public readonly IntPtr HFILE_ERROR = new IntPtr(-1);

        #region 端口测试函数方法

        /// <summary>
        /// 创建文件
        /// </summary>
        /// <param name="lpFileName"></param>
        /// <param name="dwDesiredAccess"></param>
        /// <param name="dwShareMode"></param>
        /// <param name="lpSecurityAttributes"></param>
        /// <param name="dwCreationDisposition"></param>
        /// <param name="dwFlagsAndAttributes"></param>
        /// <param name="hTemplateFile"></param>
        /// <returns></returns>
        [DllImport("Kernel32.dll")]
        private static extern int CreateFile(
                                    string lpFileName, // file name
                                    uint dwDesiredAccess, // access mode
                                    int dwShareMode, // share mode
                                    int lpSecurityAttributes, // SD
                                    int dwCreationDisposition, // how to create
                                    int dwFlagsAndAttributes, // file attributes
                                    int hTemplateFile // handle to template file
                                    );

        // 第二步：声明这个结构：
        private struct OVERLAPPED
        {
            private Int32 Internal;
            private Int32 InternalHigh;
            private Int32 Offset;
            private Int32 OffSetHigh;
            private Int32 hEvent;
        }

        // 第三步：声明WriteFile函数：
        [DllImport("Kernel32.dll")]
        private static extern bool WriteFile(
            int hFile, // handle to file
            byte[] lpBuffer, // data buffer
            int nNumberOfBytesToWrite, // number of bytes to write
            ref int
            lpNumberOfBytesWritten, // number of bytes written
            ref OVERLAPPED lpOverlapped
            );

        // 第四步：声明CloseHandle函数
        [DllImport("Kernel32.dll")]
        private static extern bool CloseHandle(int hObject); // handle to object

        // 打开文件预定义函数
        [DllImport("Kernel32.dll")]
        public static extern IntPtr _lopen(
            string lpPathName, // points to a null-terminated string that contains a DOS path and file name
            int iReadWrite // access and share mode
            );

        // 关闭文件预定义函数
        [DllImport("Kernel32.dll")]
        public static extern bool CloseHandle(
            IntPtr hObject
            );

        /// <summary>
        /// 获得短文件的路径
        /// </summary>
        /// <param name="path"></param>
        /// <param name="shortPath"></param>
        /// <param name="shortPathLength"></param>
        /// <returns></returns>
        [DllImport("Kernel32.dll", CharSet = CharSet.Auto)]
        public static extern int GetShortPathName(
            [MarshalAs(UnmanagedType.LPTStr)] string path,
            [MarshalAs(UnmanagedType.LPTStr)] StringBuilder shortPath,
            int shortPathLength
            );

        /// <summary>
        /// 构造
        /// </summary>
        public LPTControl()
        {
        }

        /// <summary>
        /// 端口Address
        /// </summary>
        private int iHandle;

        /// <summary>
        /// 端口打开函数
        /// </summary>
        /// <param name="PortName"></param>
        /// <returns></returns>
        public bool Open(string PortName)
        {
            // 0x40000000 requests write-only access, share mode 0 asks for exclusive use and 3
            // opens only an existing device, so a port already held elsewhere fails here.
            iHandle = CreateFile(PortName, 0x40000000, 0, 0, 0x3, 0, 0);

            // CreateFile reports failure as -1, the same value Write checks for an unopened port.
            if (iHandle != -1)
                return true;

            return false;
        }

        /// <summary>
        /// 写数据
        /// </summary>
        /// <param name="Mystring"></param>
        public bool Write(string Mystring)
        {
            int li_ret = 0;
            OVERLAPPED lp = new OVERLAPPED();

            // Text goes out in the system's default ANSI code page, so the bytes a character
            // produces depend on the machine's regional settings.
            byte[] bytes = System.Text.Encoding.Default.GetBytes(Mystring);

            // iHandle starts at 0, not -1, so this check only stops writes after a failed Open,
            // not writes before any Open.
            if (iHandle == -1)
                throw new Exception("MyPortIO内部错误：端口尚未打开！");
            // The OVERLAPPED struct is zeroed and the handle was not opened for overlapped I/O, so
            // the write is synchronous; the returned byte count in li_ret is discarded.
            return WriteFile(iHandle, bytes, bytes.Length, ref li_ret, ref lp);
        }

        public bool Write(byte[] mybyte)
        {
            int li_ret = 0;
            OVERLAPPED lp = new OVERLAPPED();

            if (iHandle == -1)
                throw new Exception("MyPortIO内部错误：端口尚未打开！");
            return WriteFile(iHandle, mybyte, mybyte.Length, ref li_ret, ref lp);
        }

        /// <summary>
        /// 释放打开的端口
        /// </summary>
        public bool Close()
        {
            // Calling Close twice, or without a successful Open, passes a stale or invalid handle
            // to CloseHandle, which then returns false.
            return (CloseHandle(iHandle));
        }

        /// <summary>
        /// 判断端口是否被占用
        ///  成功返回true，失败返回false
        /// </summary>
        /// <returns></returns>
        public bool isUsed(string vFileName)
        {
            const int OF_READWRITE = 2;
            const int OF_SHARE_DENY_NONE = 0x40;
            IntPtr vHandle;

            // A name File.Exists rejects counts as not in use, so device names and missing files
            // both return false without being probed.
            if (File.Exists(vFileName) == false)
            {
                return false;
            }

            // Read-write access with no sharing denied still fails when another process holds the
            // file under an exclusive share mode, which is what marks it as used.
            vHandle = _lopen(vFileName, OF_READWRITE | OF_SHARE_DENY_NONE);

            if (vHandle == HFILE_ERROR)
            {
                return true;
            }

            // The probe handle is released at once so this check leaves nothing open.
            CloseHandle(vHandle);
            return false;
        }
        #endregion
    }
}
