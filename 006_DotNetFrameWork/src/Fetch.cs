using System.Web;

namespace DotNet.FrameWork.Common.Web
{
    /// <summary>
    /// 页面请求信息
    /// </summary>
    public class Fetch
    {
        /// <summary>
        /// 当前请求的完整 URL
        /// </summary>
        public static string CurrentUrl
        {
            get { return HttpContext.Current.Request.Url.ToString(); }
        }
    }
}
