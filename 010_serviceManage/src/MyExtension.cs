using System;
using System.Windows.Forms;

namespace MyExtension
{
    /// <summary>
    /// The control helpers Frm_Server calls as extension methods (using MyExtension). Log lines go
    /// through CommonX's writers, which marshal to the UI thread, so they may be called from the
    /// background workers.
    /// </summary>
    public static class MyExtension
    {
        /// <summary>Most lines a log box keeps when no other limit is given.</summary>
        private const int int_默认最大行数 = 500;

        /// <summary>
        /// Adds a time-stamped line to a log box and, when err is not empty, the error below it.
        /// </summary>
        public static void Add_Log(this TextBox txt, string text, string err)
        {
            service_Manage.CommonX.Write_显示信息_换行(txt, text);
            if (!string.IsNullOrEmpty(err))
            {
                service_Manage.CommonX.Write_出错信息(txt, "", err);
            }
        }

        public static void Genre_清空文本框(this TextBox txt)
        {
            txt.Clear();
        }

        /// <summary>
        /// Keeps a log box within int_最大行数 lines (0: the default) by dropping the oldest ones.
        /// </summary>
        public static void Genre_日志窗口做限制(this TextBox txt, int int_当前行数, int int_最大行数)
        {
            if (int_最大行数 <= 0)
            {
                int_最大行数 = int_默认最大行数;
            }
            if (int_当前行数 <= int_最大行数)
            {
                return;
            }
            string[] lines = txt.Lines;
            if (lines.Length <= int_最大行数)
            {
                return;
            }
            string[] kept = new string[int_最大行数];
            Array.Copy(lines, lines.Length - int_最大行数, kept, 0, int_最大行数);
            txt.Lines = kept;
        }

        public static void Genre_滚到最低端(this TextBox txt)
        {
            txt.SelectionStart = txt.TextLength;
            txt.ScrollToCaret();
        }

        public static int Split_获取字符串行数(this string text)
        {
            return text.Split('\n').Length;
        }

        public static bool Is_Checked(this CheckBox chk)
        {
            return chk.Checked;
        }

        public static decimal Val_获取数值(this NumericUpDown num)
        {
            return num.Value;
        }

        public static string Text_获取文本(this TextBox txt)
        {
            return txt.Text;
        }

        public static void Text_添加文本_换行(this TextBox txt, string text)
        {
            txt.AppendText(text + Environment.NewLine);
        }
    }
}
