/*
 * Writes an inline script that shows the message in an alert. JavaScriptStringEncode escapes
 * quotes and backslashes, so the text stays inside the single-quoted literal.
 */
using System.Web;

namespace DotNet.FrameWork.Utils
{
    /// <summary>
    /// 向页面输出客户端脚本
    /// </summary>
    public class Jscript
    {
        /// <summary>
        /// 弹出消息框
        /// </summary>
        public static void Alert(string message)
        {
            HttpContext.Current.Response.Write("<script language=\"javascript\">alert('" + HttpUtility.JavaScriptStringEncode(message) + "');</script>");
        }
    }
}
