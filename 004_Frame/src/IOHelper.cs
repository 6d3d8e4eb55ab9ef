using System.Collections.Generic;
using System.IO;

namespace WX
{
    /// <summary>
    /// The removable drives (U disks) that are ready, by root path, as the database-management
    /// window lists them when a device arrives.
    /// </summary>
    public static class IOHelper
    {
        public static string[] GetUDiskInfo()
        {
            List<string> drives = new List<string>();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.DriveType == DriveType.Removable && drive.IsReady)
                {
                    drives.Add(drive.Name);
                }
            }
            return drives.ToArray();
        }
    }
}
