/*
 * Counts a text file's lines in the constructor, then reopens the file so reads start from the
 * beginning. Path, count and reader are set once per instance, and ReadLine and ReadAll share the
 * one reader until Close.
 */
using System.Text;
using System.IO;

namespace Frame
{
    public class MyFile_Read
    {
        //产生一个读取器的实例
        StreamReader sr = null;
        public readonly string sFileName = ""; //定义了一个变量，它的值只能在构造的时候被修改
        public readonly int linesCount = 0;//文本中的行数
        /// <summary>
        /// The file is read to the end to count its lines, then a fresh reader is opened instead of
        /// seeking back.
        /// </summary>
        public MyFile_Read(string strFileName)//构造函数
        {
            sFileName = strFileName;
            // Encoding.Default depends on the machine, so the same file can decode differently
            // elsewhere.
            sr = new System.IO.StreamReader(strFileName, System.Text.Encoding.Default);
            //计算行数
            while (true)
            {
                if (sr.ReadLine() == null) break;
                linesCount++;
            }
            sr.Close();
            //重新打开，从头读取
            sr = new System.IO.StreamReader(strFileName, System.Text.Encoding.Default);
        }
        /// <summary>
        /// 读取一行文本
        /// </summary>
        /// <returns></returns>
        public string ReadLine()
        {
            if (sr != null)
            {
                // Returns null once the end of the file is reached.
                return sr.ReadLine();
            }
            return "";
        }
        /// <summary>
        /// 读取全部文本
        /// </summary>
        /// <returns></returns>
        public string ReadAll()
        {
            if (sr != null)
            {
                return sr.ReadToEnd();
            }
            return "";
        }
        /// <summary>
        /// 关闭读取文件
        /// </summary>
        public void Close()
        {
            if (sr != null) sr.Close();
        }


    }
}
