/*
 * Provides three small file helpers: a text writer that flushes after every write, a binary writer
 * that appends length-prefixed strings, and a binary reader that reads those strings back. The
 * strings written by MyFile_Write_Binary.WriteLine are the ones MyFile_read_Binary.ReadLine and
 * ReadAll consume, so the two binary classes share one file format. Each class opens its stream in
 * the constructor and holds it until Close, and reads or writes belong between those calls.
 */
using System;
using System.Text;
using System.Net.NetworkInformation;
using System.Management;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.IO;
using System.Web;

//文件读写

namespace Frame
{
    public class MyFile_Write
    {
        StreamWriter sw;
        public readonly string sFileName;

        #region 构造函数 文件写入器(耗能)
        /// <summary>文件写入器构造函数(耗能),新建文本写入器(strFileName文件名.扩展名)
        /// <para><seealso cref="sFileName"/>:文件路径字符串只读属性</para>
        /// <para><seealso cref="WriteLine(object)"/>:带回车的写入方法</para>
        /// <para><seealso cref="Write(object)"/>:不带回车的写入方法</para>
        /// </summary>
        /// <param name="strFileName">文本路径</param>
        /// <param name="isAppend">是否追加[仅在true下有效]</param>
        /// <returns></returns>
        public MyFile_Write(string strFileName, bool isAppend)
        {
            sFileName = "";

            // When isAppend is false, an existing file is overwritten. Encoding.Default depends on
            // the runtime platform, so anything reading this file must decode it with the same
            // encoding.
            sw = new StreamWriter(strFileName, isAppend, System.Text.Encoding.Default);
            // AutoFlush stays off because Write and WriteLine flush explicitly, so text reaches
            // the file after every call.
            sw.AutoFlush = false;
            sFileName = strFileName;

        }
        #endregion

        #region 写入带回车的文本
        /// <summary>写入带回车的文本
        /// <para><seealso cref="Write(Object)"/></para>
        /// </summary>
        /// <param name="obj">待写入对象</param>
        public void WriteLine(object obj)
        {
            #region 检测写入流是否存在
            if (sw != null)
            {
                sw.WriteLine(obj);
                sw.Flush();
            }
            #endregion
        }

        /// <summary>写入不带回车的文本
        /// <para><seealso cref="WriteLine(Object)"/></para>
        /// </summary>
        /// <param name="obj">待写入对象</param>
        public void Write(object obj)
        {
            #region 检测写入流是否存在
            if (sw != null)
            {
                sw.Write(obj);
                sw.Flush();
            }
            #endregion
        }
        #endregion

        #region 关闭文件
        /// <summary>关闭文件写入流
        /// </summary>
        public void Close()
        {
            // sw still refers to the closed writer afterwards, so every write must happen before
            // Close.
            if (sw != null)
            {
                sw.Close();
            }
        }
        #endregion
    }
    public class MyFile_Write_Binary
    {
        BinaryWriter bw;

        #region 构造函数 文件写入器(耗能)
        /// <summary>文件写入器构造函数(耗能),新建二进制追加写入器(strFileName文件名.扩展名)
        /// <para><seealso cref="WriteLine(string)"/>:写入字符串的方法</para>
        /// </summary>
        /// <param name="strFileName">文件路径</param>
        /// <returns></returns>
        public MyFile_Write_Binary(string strFileName)
        {
            // FileMode.Append creates a missing file and starts at its end, so earlier records are
            // kept.
            bw = new BinaryWriter(File.Open(strFileName, FileMode.Append));
        }
        #endregion

        #region 关闭文件
        /// <summary>关闭文件写入流
        /// </summary>
        public void Close()
        {
            bw.Close();
        }
        #endregion

        #region 写入字符串
        /// <summary>写入一个字符串
        /// </summary>
        /// <param name="strLine">待写入字符串</param>
        public void WriteLine(string strLine)
        {
            #region 检测写入流是否存在
            if (bw != null)
            {
                // BinaryWriter writes the string's length as a 7-bit encoded prefix and adds no
                // newline, despite the method name.
                bw.Write(strLine);
                bw.Flush();
            }
            #endregion
        }
        #endregion
    }
    public class MyFile_read_Binary
    {
        BinaryReader br;
        string tempStr;
        #region 构造函数 文件读取器(耗能)
        /// <summary>构造函数 文件读取器(耗能)
        /// </summary>
        /// <param name="strFileName">文件路径</param>
        /// <returns></returns>
        public MyFile_read_Binary(string strFileName)
        {
            tempStr = "";
            // FileMode.Open needs an existing file, and reading starts at its first record.
            br = new BinaryReader(File.Open(strFileName, FileMode.Open));
        }
        #endregion

        #region 关闭文件
        /// <summary> 关闭文件
        /// </summary>
        public void Close()
        {
            br.Close();
        }
        #endregion

        #region 读取一行
        /// <summary> 读取一行
        /// </summary>
        public string ReadLine()
        {
            try
            {
                tempStr = br.ReadString();
            }
            catch
            {
                // Any failure, including end of file, yields an empty string, so the caller cannot
                // tell an empty record from the end of the data.
                tempStr = "";
            }

            return tempStr;
        }
        #endregion

        #region 读取所有
        /// <summary> 读取所有
        /// </summary>
        public string ReadAll()
        {
            tempStr = "";
            try
            {
                // The loop ends only when ReadString throws, normally at end of stream. Records
                // are joined without separators, so "ab" followed by "cd" returns "abcd", and
                // records already taken by ReadLine are left out.
                while (true)
                {
                    tempStr = tempStr + br.ReadString();
                }
            }
            catch
            {
            }
            return tempStr;
        }
        #endregion
    }
}
