/*
 * Reads length-prefixed strings from an existing binary file, one at a time or all joined
 * together. ReadLine returns an empty string at the end of the stream or on any read error.
 */
using System;
using System.IO;

namespace service_Manage
{
    /// <summary>
    /// read the Binary file
    /// </summary>
    public class MyFile_read_Binary
    {
        string tempStr;
        BinaryReader br;
        public MyFile_read_Binary(string strFileName)
        {
            tempStr = "";
            br = new BinaryReader(File.Open(strFileName, FileMode.Open));
        }
        public void Close()
        {
            br.Close();
        }
        public string ReadLine()
        {
            try
            {
                tempStr = br.ReadString();
            }
            catch (Exception)
            {
                tempStr = "";
            }
            return tempStr;
        }
        public string ReadAll()
        {
            tempStr = "";
            try
            {
                // The loop stops only when ReadString throws, usually at the end of the stream.
                // The strings read up to then are returned joined with no separator.
                while (true)
                {
                    tempStr = tempStr + br.ReadString();
                }
            }
            catch (Exception)
            {
            }
            return tempStr;
        }
    }
}
