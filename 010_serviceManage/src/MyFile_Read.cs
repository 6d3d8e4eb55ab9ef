/*
 * Wraps a text reader on a file in the system default encoding. The constructor first counts the
 * file's lines, then reopens the file so that later ReadLine or ReadAll calls start at its
 * beginning. Close releases the reader.
 */
using System.Text;
using System.IO;

namespace service_Manage
{
    /// <summary>
    /// read the file
    /// use:
    /// read a line of file.
    /// </summary>
    public class MyFile_Read
    {
        StreamReader sr;
        public readonly string sFileName;
        public readonly int linesCount;
        public MyFile_Read(string strFileName)
        {
            sFileName = "";
            sr = new StreamReader(strFileName, Encoding.Default);
            linesCount = 0;
            while (sr.ReadLine() != null)
            {
                this.linesCount++;
            }
            sr.Close();
            // The counting loop used up the first reader, so without reopening every later read
            // would return null at once.
            sr = new StreamReader(strFileName, Encoding.Default);
            sFileName = strFileName;
        }
        public string ReadLine()
        {
            if (sr != null)
            {
                return sr.ReadLine();
            }
            return "";

        }
        public string ReadAll()
        {
            if (sr != null)
            {
                return sr.ReadToEnd();
            }
            return "";
        }
        public void Close()
        {
            if (sr != null)
            {
                sr.Close();
            }
        }
    }
}
