/*
 * Reads machine identifiers and free-space figures, mostly through WMI queries and, for the
 * fallbacks, through NetworkInterface and DriveInfo. Each public static method is independent and
 * shares no state. Most take the first matching instance and stop. Failures are handled
 * differently per method: some return "" or -1, and GetDiskSpace and GetDiskVolumeSN let
 * exceptions reach the caller.
 */
using System;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.IO;
namespace Frame
{
    /// <summary>
    /// 用于获取硬件特征码的类
    /// </summary>
    public class GetDiskSN
    {
        /// <summary>
        /// 获取硬盘名字
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetDiskModel()
        {
            try
            {
                ManagementClass cimobject = new ManagementClass("Win32_DiskDrive");
                ManagementObjectCollection moc = cimobject.GetInstances();
                string strHardDiskModel = "";
                // Only the first Win32_DiskDrive instance is used. With no drives the loop never
                // runs and "" is returned.
                foreach (ManagementObject mo in moc)
                {
                    strHardDiskModel = (string)mo.Properties["Model"].Value;
                    break;
                }
                return strHardDiskModel;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 获取第一个硬盘的ID号，这个是能获取的，不是主板自带的GUID，因为在主板BIOS里面设置的话无法获取
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetHardDiskID()
        {
            try
            {
                //获取硬盘ID 
                String HDid = "";
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * from Win32_DiskDrive");
                foreach (ManagementObject mo in searcher.Get())
                {
                    // This reads the same Model property as GetDiskModel, trimmed. A null Model
                    // throws here and the catch turns it into "".
                    HDid = mo["Model"].ToString().Trim();
                    break;
                }
                return HDid;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 或CPUID
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetCpuID()
        {
            try
            {

                //获取CPU序列号代码 
                string cpuInfo = null;//cpu序列号 
                ManagementClass cimobject = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc = cimobject.GetInstances();

                foreach (ManagementObject mo in moc)
                {
                    cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                    break;
                }
                return cpuInfo;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Returns the free bytes of a logical disk whose DeviceID matches pcDisName, ignoring
        /// case. There is no try block, so WMI errors and a null argument reach the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ulong GetDiskSpace(string pcDisName)
        {
            //硬盘空闲空间查询
            pcDisName = pcDisName.ToUpper();
            ManagementClass managementClass = new ManagementClass("Win32_LogicalDisk");
            ManagementObjectCollection mobject = managementClass.GetInstances();

            //遍历硬盘空间
            foreach (ManagementObject mo in mobject)
            {
                // Both sides are upper-cased, so "c:" matches the DeviceID "C:".
                if (mo["DeviceID"].ToString().ToUpper() == pcDisName)
                {
                    // FreeSpace is unboxed directly to ulong.
                    return ((ulong)mo["FreeSpace"]);

                }
            }
            // No matching DeviceID gives 0, the same value as a full disk.
            return 0;
        }
        /// <summary>
        /// 根据盘符获取盘符主序列号
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetDiskVolumeSN(string diskName)
        {
            ManagementClass cimobject = new ManagementClass("Win32_DiskDrive");
            ManagementObjectCollection moc = cimobject.GetInstances();

            foreach (ManagementObject mo in moc)
            {
                // The disk is found by comparing the Win32_DiskDrive Caption with diskName,
                // ignoring case. Any exception goes to the caller.
                if (mo["Caption"].ToString().ToUpper() == diskName.ToUpper())
                {
                    return mo.Properties["VolumeSerialNumber"].Value.ToString();
                }
            }
            // "" means no Caption matched.
            return "";
        }

        /// <summary>
        /// 网卡的mac
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetNetCard_MacAddress()
        {
            string physicalAddress = "";
            try
            {
                ManagementClass managementClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc1 = managementClass.GetInstances();
                foreach (ManagementObject mo in moc1)
                {
                    // Only the first adapter with IP enabled is taken. If none has it, "" is
                    // returned without trying the fallback.
                    if ((bool)mo["IPEnabled"] == true)
                    {
                        physicalAddress = mo["MacAddress"].ToString();
                        break;
                    }
                }
            }
            catch
            {
                // Only an exception switches to the NetworkInterface fallback. The WMI string
                // keeps separators between bytes, while PhysicalAddress.ToString gives bare hex
                // digits, so the two paths can format the same card differently.
                return GetNetCard_MacAddress2();
            }
            return physicalAddress;

        }
        /// <summary>
        /// 网卡的mac
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetNetCard_MacAddress2()
        {
            string physicalAddress = "";
            try
            {
                NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface n in nics)
                {
                    // The check runs before the assignment. The loop keeps overwriting until an
                    // interface gives a non-empty address, and stops on the next pass. Interfaces
                    // with no physical address, such as loopback, are passed over.
                    if (physicalAddress != "")
                    {
                        break;
                    }
                    physicalAddress = n.GetPhysicalAddress().ToString();
                }
            }
            catch
            {
            }
            return physicalAddress;
        }

        /// <summary>
        /// 获取硬盘剩余空间
        /// </summary>
        /// <param name="str_HardDiskName">盘符名称，如 D: </param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static long GetHardDiskFreeSpace(string str_HardDiskName)
        {
            try
            {
                long totalFreeSpace = 0;
                // "D:" becomes "D:\" to match DriveInfo.Name. The comparison is case-sensitive, so
                // "d:" finds nothing.
                str_HardDiskName = str_HardDiskName + @"\";
                DriveInfo[] drives = DriveInfo.GetDrives();
                foreach (DriveInfo drive in drives)
                {
                    if (drive.Name == str_HardDiskName)
                    {
                        // Integer division gives whole GiB. For example, 5905580032 bytes /
                        // 1073741824 = 5, because 5.5 is truncated.
                        totalFreeSpace = drive.TotalFreeSpace / (1024 * 1024 * 1024);
                    }
                }
                // 0 is returned both when no drive name matches and when less than 1 GiB is free.
                return totalFreeSpace;
            }
            catch
            {
                // -1 marks a failure, for example a null name or a drive that is not ready when
                // TotalFreeSpace is read.
                return -1;
            }
        }
    }
}
