using System.Web;

namespace DotNet.FrameWork.Common.Web
{
    /// <summary>
    /// 页面请求信息
    /// </summary>
    public class Fetch
    {
        /// <summary>
        /// 当前请求的 URL（路径和查询字符串）
        /// </summary>
        public static string CurrentUrl
        {
            get { return HttpContext.Current.Request.RawUrl; }
        }
    }
}
