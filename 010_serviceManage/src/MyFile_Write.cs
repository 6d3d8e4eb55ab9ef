/*
 * Writes text to a file in the system default encoding, either appending to it or replacing its
 * content, depending on isAppend. Each write is flushed at once, so the data reaches the file
 * without waiting for Close.
 */
using System.Text;
using System.IO;

namespace service_Manage
{
    /// <summary>
    /// write the file
    /// use:
    /// WriteLine()
    /// Write()
    /// if (isAppend==true,then append to old file),else (rewrite old file)
    /// </summary>
    public class MyFile_Write
    {
        StreamWriter sw;
        public readonly string sFileName;
        public MyFile_Write(string strFileName, bool isAppend)
        {
            sFileName = "";
            sw = new StreamWriter(strFileName, isAppend, Encoding.Default);
            // Automatic flushing is off, so WriteLine and Write call Flush themselves; Close must
            // still be called to release the file.
            sw.AutoFlush = false;
            sFileName = strFileName;
        }
        public void WriteLine(object obj)
        {
            if (null == sw)
                return;

            sw.WriteLine(obj);
            sw.Flush();
        }
        public void Write(object obj)
        {
            if (null == sw)
                return;

            sw.Write(obj);
            sw.Flush();
        }
        public void Close()
        {
            if (sw != null)
            {
                sw.Close();
            }
        }
    }
}
