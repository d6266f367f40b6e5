/*
 * Base class for admin pages: OnInit attaches a Load handler that runs the session check and an
 * Error handler that writes an HTML error report in place of unhandled errors. The login check
 * looks only for the AdminName session key. When it is missing, the user is redirected to a login
 * URL built from two config values held in static fields shared by all pages. Derived pages call
 * Page_Purview themselves to test a permission id against the database row found through the FYGBH
 * cookie.
 */
using System;
using System.Web;
using DotNet.FrameWork.Common.Web;
using DotNet.FrameWork.Utils;
using System.Web.UI.WebControls;
using DotNet.FrameWork.Data;
namespace DotNet.FrameWork.Page
{
    public class PageBase : System.Web.UI.Page
    {
        #region # Protected Member Variables
        /// <summary>
        /// 虚拟应用程序路径
        /// </summary>
        public static string virtualPath = ConfigHelper.GetConfigString("VirtualPath");
        /// <summary>
        /// 登录文件名
        /// </summary>
        public static string loginfile = ConfigHelper.GetConfigString("AdminLoginPage");
        public int PermissionID = -1;
        #endregion
        public PageBase()
        {
        }

        #region Init
        /// <summary>
        /// base.OnInit runs first, and the handlers attached after it run for every derived page,
        /// so no derived page needs to call CheckState itself.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.Load += new System.EventHandler(this.PageBase_Load);
            this.Error += new System.EventHandler(this.PageBase_Error);
        }
        #endregion
        /// <summary>
        /// 页面加载.
        /// </summary>
        private void PageBase_Load(object sender, System.EventArgs e)
        {
            this.CheckState();
        }

        #region "页面错误处理 - >PageBase_Error(object sender, EventArgs e)"
        /// <summary>
        /// 页面错误处理
        /// </summary>
        protected void PageBase_Error(object sender, System.EventArgs e)
        {
            Exception exp=Server.GetLastError();
            string s;
            string url=System.Web.HttpContext.Current.Server.UrlDecode(Fetch.CurrentUrl);
            string msg=exp.Message.ToString().Trim();
            s = "<link rel=\"stylesheet\" href=\"/css/top.css\">"; 
            // The request URL, message and full exception text go through HtmlEncode before
            // entering the markup, so characters such as < in a message display as text.
            s += "<h1>页面错误:</h1><hr/>此页面发现一个意外错误，对此我们非常抱歉。此错误消息已通知系统管理员，请及时联系我们，我们会及时解决此问题！ <br/>错误发生位置： " + Server.HtmlEncode(Request.Url.ToString()) + "<br/>错误消息： <font class=\"ErrorMessage\">" + Server.HtmlEncode(exp.Message.ToString()) + "</font><hr/><b>Stack Trace:</b><br/>" + Server.HtmlEncode(exp.ToString()) + "</br><div align='center'><a href='javascript:window.close()'>关闭当前页面</a></div>";
            Response.Write(s);
            // Clearing the error marks the exception as handled, so ASP.NET does not show its own
            // error page in place of the HTML written above.
            Server.ClearError();
        }
        #endregion

        #region 页面状态校验
        /// <summary>
        /// 页面状态校验
        /// </summary>
        public void CheckState()
        {
            if (this.Session["AdminName"] == null)
            {
                // With VirtualPath "/admin/" and AdminLoginPage "login.aspx", this yields
                // "/admin/login.aspx?returnurl=" followed by the URL-decoded current URL.
                string returnurl = virtualPath + loginfile + "?returnurl=" + System.Web.HttpContext.Current.Server.UrlDecode(Fetch.CurrentUrl);
                // Redirect(string) ends the current response, so the rest of the page does not run
                // for a user without a session.
                Response.Redirect(returnurl);
            }
        }
        #endregion
        #region"判断权限并提示"
        /// <summary>
        /// 判断是否有权限
        /// </summary>//
        public void Page_Purview( int purviewid )
        {
            try
            {
                int iqxid;
                // Counts ht_admin rows whose ht_guid equals the URL-decoded, trimmed cookie value
                // (with quotes doubled) and whose fygqx contains purviewid as text anywhere. A
                // missing FYGBH cookie makes the Cookies indexer return null, which throws and
                // lands in the catch.
                iqxid= DbHelperSQL.ExecuteSqlInt("select count(*) from ht_admin where ht_guid='" + Server.UrlDecode(Request.Cookies["FYGBH"].Value.ToString().Trim()).Trim().Replace("'", "''") + "' and fygqx like '%" + purviewid + "%'");
                if (iqxid <= 0)
                {
                    string s;
                    s = "";
                    // The message box (z-index 2) sits over a page-wide mask (z-index 1) that
                    // holds a transparent iframe (z-index 0); IE expression() values centre the
                    // 350×200 box.
                    s += "<div id=\"massage_box\" style=\"position:absolute; left:expression((body.clientWidth-350)/2); top:expression((body.clientHeight-200)/2); width:350px; height:200px;filter:dropshadow(color=#cccccc,offx=3,offy=3,positive=2); z-index:2; visibility:visible\">";
                    s += "<div style=\"border:#49ABF3 solid; border-width:1 1 2 1; width:95%; height:95%; background:#fff; color:#000; font-size:12px\">";
                    s += "<div style=\"background:url(/images/MainTopBG.gif); height:25px; font-family:Verdana, Arial, Helvetica, sans-serif; font-size:12px; padding:3 5 0 5; color:#fff\">";
                    s += "<span style=\"float:center; display:inline; cursor:hand\">";
                    s += "系统提示</span>";
                    s += "</div>";
                    s += "<ul style=\"margin-right:10;\"><img src=\"/Images/jgts.jpg\">警告,您没有此部门的使用权限！</ul>";
                    s += "</div>";
                    s += "</div>";
                    s += "<div id=\"mask\" style=\"position:absolute; top:0; left:0; width:expression(body.clientWidth); height:expression(body.clientWidth); background:#F0FCFD; filter:ALPHA(opacity=100); z-index:1; visibility:visible\">";
                    s += "<iframe src=\"javascript:false\" style=\"position:absolute; top:0px; left:0px; width:100%; height:100%; filter:Alpha(opacity=0); z-index:0; visibility:inherit\">";
                    s += "</iframe>";
                    s += "</div>";
                    // Writing the overlay does not end the response, so the page's normal output
                    // still follows it.
                    Response.Write(s);
                }
            }
            catch
            {
                Jscript.Alert("系统提示：你的权限信息已丢失,请重新登陆！");
                Response.Write("<script Language=Javascript>window.parent.close();</script>");

            }
        }

        #endregion


    }
}
