/*
 * Holds two string helpers. NoHTML deletes every <...> span. StringTruncat keeps the first len
 * characters and appends tail when the string is longer, so ("abcdef", 3, "...") gives "abc...".
 */
using System.Text.RegularExpressions;

namespace DotNet.FrameWork.Common.Utils
{
    /// <summary>
    /// 字符串处理
    /// </summary>
    public class UtilHelper
    {
        /// <summary>
        /// 去除HTML标记
        /// </summary>
        public static string NoHTML(string Htmlstring)
        {
            // An unclosed < has no matching >, so it and the text after it remain.
            return Regex.Replace(Htmlstring, "<[^>]*>", "");
        }

        /// <summary>
        /// 截取前 len 个字符，超长时在后面加上 tail
        /// </summary>
        public static string StringTruncat(string str, int len, string tail)
        {
            if (str.Length > len)
            {
                return str.Substring(0, len) + tail;
            }
            return str;
        }
    }
}
