/*
 * URL-decodes a cookie value using the platform's default text encoding, so percent-encoded
 * multibyte text comes back as characters.
 */
using System.Text;
using System.Web;

namespace GetCommand
{
    public class Dd_TranCookie
    {
        /// <summary>
        /// 输出字符转义
        /// </summary>
        /// <param name="InCookie">Cookie 值</param>
        /// <returns>解码后的字符串</returns>
        public static string TransCookie(string InCookie)
        {
            return System.Web.HttpUtility.UrlDecode(InCookie, System.Text.Encoding.Default); 
        }
    }
}
