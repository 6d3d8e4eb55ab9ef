using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Frame
{
    /// <summary>
    /// An .ini settings file ([section] and key=value lines), read and written whole; a missing
    /// file reads as empty and is created on the first write.
    /// </summary>
    public class IniFiles
    {
        public readonly string FileName;

        public IniFiles(string fileName)
        {
            FileName = fileName;
        }

        public string ReadString(string section, string key, string defaultValue)
        {
            if (!File.Exists(FileName))
            {
                return defaultValue;
            }
            string current = "";
            foreach (string line in File.ReadAllLines(FileName, Encoding.Default))
            {
                string t = line.Trim();
                if (t.StartsWith("[") && t.EndsWith("]"))
                {
                    current = t.Substring(1, t.Length - 2).Trim();
                }
                else if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase) && t.Contains("="))
                {
                    if (string.Equals(t.Substring(0, t.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        return t.Substring(t.IndexOf('=') + 1).Trim();
                    }
                }
            }
            return defaultValue;
        }

        public int ReadInteger(string section, string key, int defaultValue)
        {
            int value;
            return int.TryParse(ReadString(section, key, defaultValue.ToString()), out value) ? value : defaultValue;
        }

        public void WriteString(string section, string key, string value)
        {
            List<string> lines = File.Exists(FileName) ? new List<string>(File.ReadAllLines(FileName, Encoding.Default)) : new List<string>();
            string current = null;
            int sectionEnd = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string t = lines[i].Trim();
                if (t.StartsWith("[") && t.EndsWith("]"))
                {
                    current = t.Substring(1, t.Length - 2).Trim();
                    if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                    {
                        sectionEnd = i + 1;
                    }
                    continue;
                }
                if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                {
                    if (t.Contains("=") && string.Equals(t.Substring(0, t.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        lines[i] = key + "=" + value;
                        File.WriteAllLines(FileName, lines.ToArray(), Encoding.Default);
                        return;
                    }
                    if (t != "")
                    {
                        sectionEnd = i + 1;
                    }
                }
            }
            if (sectionEnd < 0)
            {
                lines.Add("[" + section + "]");
                sectionEnd = lines.Count;
            }
            lines.Insert(sectionEnd, key + "=" + value);
            File.WriteAllLines(FileName, lines.ToArray(), Encoding.Default);
        }

        public void WriteInteger(string section, string key, int value)
        {
            WriteString(section, key, value.ToString());
        }
    }
}
