/*
 * Reads hardware identifiers: two native exports from Project2.dll return disk and CPU strings,
 * and a WMI query returns the first physical medium's serial number joined with a second property.
 */
using System;
using System.Management;

namespace Frame
{
    public static class GetDiskNumber
    {
        [System.Runtime.InteropServices.DllImport("Project2.dll")]
        public static extern string getHD_Number();

        [System.Runtime.InteropServices.DllImport("Project2.dll")]
        public static extern string getCPU();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetHdId_WMI()
        {
            var searcher = new ManagementObjectSearcher();//新建一个ManagementObjectSearcher对象
            // An empty condition selects every Win32_PhysicalMedia instance, and only the two
            // listed properties are requested.
            searcher.Query = new SelectQuery("Win32_PhysicalMedia", "", new string[] { "SerialNumber", "PROPERTY_NAME" });

            var disks = searcher.Get();//得到硬盘信息
            var enumrator = (ManagementObjectCollection.ManagementObjectEnumerator)disks.GetEnumerator();
            string text = null;
            // Returns null when no medium is found; otherwise only the first enumerated disk is
            // used.
            if (!enumrator.MoveNext())//移动到下一个硬盘
            {
                return text;
            }
            var disk = (ManagementBaseObject)enumrator.Current;
            text = disk.Properties["SerialNumber"].Value.ToString().Trim();
            // The result takes the form "serial : value", with each part trimmed.
            text = text + " : " + disk.Properties["PROPERTY_NAME"].Value.ToString().Trim();
            return text;
        }
    }
}
