/*
 * Appends length-prefixed strings to a binary file, creating the file if it is absent, and flushes
 * after each write so the data reaches the file immediately.
 */
using System.IO;

namespace service_Manage
{
    /// <summary>
    /// write the Binary file
    /// </summary>
    public class MyFile_Write_Binary
    {
        BinaryWriter bw;
        public MyFile_Write_Binary(string strFileName)
        {
            bw = new BinaryWriter(File.Open(strFileName, FileMode.Append));
        }

        public void Close()
        {
            bw.Close();
        }
        public void WriteLine(string strLine)
        {
            if (this.bw != null)
            {
                this.bw.Write(strLine);
                this.bw.Flush();
            }
        }
    }
}
