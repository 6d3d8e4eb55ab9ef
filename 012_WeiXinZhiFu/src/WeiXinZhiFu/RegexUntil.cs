using System.Text.RegularExpressions;

namespace WeiXinZhiFu
{
    /// <summary>
    /// Picks fields out of a reply printed by WxPayData.ToPrintStr (name=value&lt;br&gt;).
    /// </summary>
    public class RegexUntil
    {
        /// <summary>
        /// The error code and its description, or empty text when the reply has neither.
        /// </summary>
        public string GetErr_Code_Des(string str)
        {
            string code = Regex.Match(str, "(?:^|<br>)err_code=(.*?)<br>").Groups[1].Value;
            string des = Regex.Match(str, "(?:^|<br>)err_code_des=(.*?)<br>").Groups[1].Value;
            return (code + " " + des).Trim();
        }
    }
}
