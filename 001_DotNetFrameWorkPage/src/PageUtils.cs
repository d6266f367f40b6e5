/*
 * Offers static helpers that work on the current HttpContext. IsLogin tests the same AdminName
 * session key that PageBase.CheckState uses, and ClearSession empties then abandons the session.
 * Substring strips HTML through UtilHelper.NoHTML before truncating with UtilHelper.StringTruncat,
 * passing "..." as the suffix.
 */
using System.Web;
using System.Web.UI;
using DotNet.FrameWork.Common.Utils;
//DESC:页面设置信息类文件 
namespace DotNet.FrameWork.Page
{
    public abstract class PageUtils
    {
        /// <summary>
        /// HttpResponse 的 Page 实例封装。
        /// </summary>
        protected static HttpResponse Response;
        /// <summary>
        /// HttpRequest 的 Page 实例封装。
        /// </summary>
        protected static HttpRequest Request;
        public PageUtils()
        { }

        /// <summary>
        /// 是否登录
        /// </summary>
        public static bool IsLogin
        {
            get
            {
                bool result = false;
                if (System.Web.HttpContext.Current.Session["AdminName"] != null)
                {
                    result = true;
                }
                return result;
            }
        }
        /// <summary>
        /// 清除SESSION
        /// </summary>
        public static void ClearSession()
        {
            // Clear removes the stored values at once, while Abandon ends the session after the
            // current request, so later requests start a new session.
            System.Web.HttpContext.Current.Session.Clear();
            System.Web.HttpContext.Current.Session.Abandon();
        }
        /// <summary>
        /// 截取字符串
        /// </summary>
        public static string Substring(string str, int ilenth)
        {
            str = DotNet.FrameWork.Common.Utils.UtilHelper.NoHTML(str);
            return DotNet.FrameWork.Common.Utils.UtilHelper.StringTruncat(str, ilenth, "...");
        }
    }
}
