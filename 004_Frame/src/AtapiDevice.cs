using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Frame
{
    /// <summary>
    /// Reads the identify sector of an IDE/ATA disk (model, firmware, serial number, size) with
    /// the SMART receive-drive-data request, as fenverel_Code asks for the first disk's serial
    /// number. Where the request cannot be made it throws, and the caller's try moves on.
    /// </summary>
    public class AtapiDevice
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode, IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);

        [DllImport("kernel32.dll")]
        static extern bool CloseHandle(IntPtr hObject);

        [DllImport("kernel32.dll")]
        static extern bool DeviceIoControl(IntPtr hDevice, uint dwIoControlCode, ref SendCmdInParams lpInBuffer, uint nInBufferSize, ref SendCmdOutParams lpOutBuffer, uint nOutBufferSize, ref uint lpBytesReturned, IntPtr lpOverlapped);

        const uint GENERIC_READ = 0x80000000;
        const uint GENERIC_WRITE = 0x40000000;
        const uint FILE_SHARE_READ = 1;
        const uint FILE_SHARE_WRITE = 2;
        const uint OPEN_EXISTING = 3;
        const uint DFP_RECEIVE_DRIVE_DATA = 0x0007c088;

        public static HardDiskInfo GetHddInfo(byte driveIndex)
        {
            IntPtr hDevice = CreateFile(@"\\.\PhysicalDrive" + driveIndex, GENERIC_READ | GENERIC_WRITE, FILE_SHARE_READ | FILE_SHARE_WRITE, IntPtr.Zero, OPEN_EXISTING, 0, IntPtr.Zero);
            if (hDevice == IntPtr.Zero || hDevice == new IntPtr(-1))
            {
                throw new Exception("CreateFile faild.");
            }
            try
            {
                SendCmdInParams inParam = new SendCmdInParams();
                SendCmdOutParams outParam = new SendCmdOutParams();
                uint bytesReturned = 0;
                inParam.cBufferSize = 512;
                inParam.irDriveRegs.bSectorCountReg = 1;
                inParam.irDriveRegs.bSectorNumberReg = 1;
                inParam.irDriveRegs.bDriveHeadReg = (byte)(0xA0 | ((driveIndex & 1) << 4));
                inParam.irDriveRegs.bCommandReg = 0xEC;
                inParam.bDriveNumber = driveIndex;
                if (!DeviceIoControl(hDevice, DFP_RECEIVE_DRIVE_DATA, ref inParam, (uint)Marshal.SizeOf(inParam), ref outParam, (uint)Marshal.SizeOf(outParam), ref bytesReturned, IntPtr.Zero))
                {
                    throw new Exception("DeviceIoControl failed:DFP_RECEIVE_DRIVE_DATA");
                }
                HardDiskInfo hddInfo = new HardDiskInfo();
                hddInfo.ModuleNumber = SwapChars(outParam.bBuffer.sModelNumber);
                hddInfo.Firmware = SwapChars(outParam.bBuffer.sFirmwareRev);
                hddInfo.SerialNumber = SwapChars(outParam.bBuffer.sSerialNumber);
                hddInfo.Capacity = (uint)(outParam.bBuffer.wNumCyls * outParam.bBuffer.wNumHeads * outParam.bBuffer.wSectorsPerTrack / 2048);
                return hddInfo;
            }
            finally
            {
                CloseHandle(hDevice);
            }
        }

        /// <summary>
        /// The identify sector holds its text as byte pairs in swapped order.
        /// </summary>
        static string SwapChars(byte[] chars)
        {
            for (int i = 0; i + 1 < chars.Length; i += 2)
            {
                byte b = chars[i];
                chars[i] = chars[i + 1];
                chars[i + 1] = b;
            }
            return Encoding.ASCII.GetString(chars).Trim();
        }
    }
}
