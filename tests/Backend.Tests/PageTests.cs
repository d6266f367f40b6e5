/*
 * Drives the site's pages through a Browser, which keeps cookies and the last page's hidden fields
 * between requests. Each test starts with a fresh Browser, so no session carries over from another
 * test. SignIn adds an admin through the BLL and then posts the login form twice, once with a
 * wrong password and once with the right one, so that later requests carry the signed-in cookies.
 * The tests check redirects, rendered content, permission messages, the error page and
 * PageUtils.Substring.
 */
using System;
using System.Data.SqlClient;
using DotNet.FrameWork.Data;
using DotNet.FrameWork.Page;
using Xunit;
using BLL = ObdeNex.Dd.BLL;
using Model = ObdeNex.Dd.Model;

namespace Backend.Tests
{
    /// <summary>
    /// Jobs 14-18: the admin pages of Web/ and the test pages of site/ in the ASP.NET host.
    /// </summary>
    public class PageTests
    {
        /// <summary>Adds an admin and signs it in through Admin_Login.aspx; gives its Admin_Guid.</summary>
        private static string SignIn(Browser browser, string query = "")
        {
            // A random name, so each call adds a distinct admin.
            string name = "admin" + Guid.NewGuid().ToString("N");
            string guid = Guid.NewGuid().ToString();
            new BLL.Dd_Admin().Add(new Model.Dd_Admin { Admin_Name = name, Admin_Pwd = "secret", Admin_Guid = guid });
            // Post sends back the hidden fields of Browser.Last, so the login page must be fetched
            // before the first post.
            browser.Get("Admin/Admin_Login.aspx", query);
            // A wrong password keeps the visitor on the page with a script alert, and the next
            // post reuses this reply's hidden fields.
            Assert.Contains("alert(", browser.Post("Admin/Admin_Login.aspx", query, "AdminName", name, "AdminPwd", "wrong", "Login", "登录").Body);
            // A 302 means the sign-in worked; Send stores any cookies this reply sets.
            Assert.Equal(302, browser.Post("Admin/Admin_Login.aspx", query, "AdminName", name, "AdminPwd", "secret", "Login", "登录").Status);
            // The Page_Purview test uses this guid as ht_guid in ht_admin.
            return guid;
        }

        [Fact]
        public void PageBase_sends_a_visitor_without_session_to_the_login_page_with_returnurl_on_a_postback_too()
        {
            Browser browser = new Browser();
            Site.Reply reply = browser.Get("Admin/Default.aspx");
            Assert.Equal(302, reply.Status);
            Assert.Equal("/Admin/Admin_Login.aspx?returnurl=/Admin/Default.aspx", reply.Location);
            // A postback with no session must be redirected as well, without the page's table
            // being rendered.
            reply = browser.Post("Admin/Default.aspx", "", "__EVENTTARGET", "");
            Assert.Equal(302, reply.Status);
            Assert.DoesNotContain("<table>", reply.Body);

            // The returnurl query goes with both the GET and the posts, so the final redirect
            // leads back to it.
            SignIn(browser, "returnurl=/Admin/Default.aspx");
            Assert.Equal("/Admin/Default.aspx", browser.Last.Location);
            Assert.Equal(200, browser.Get("Admin/Default.aspx").Status);
        }

        [Fact]
        public void BaseAdminUI_sends_a_visitor_without_user_status_to_the_login_page()
        {
            Browser browser = new Browser();
            Site.Reply reply = browser.Get("Guarded.aspx");
            Assert.Equal(302, reply.Status);
            Assert.Equal("/Admin/Admin_Login.aspx", reply.Location);
            Assert.DoesNotContain("guarded content", reply.Body);

            SignIn(browser);
            // With no returnurl, a successful sign-in goes to Default.aspx.
            Assert.Equal("/Admin/Default.aspx", browser.Last.Location);
            Assert.Contains("guarded content", browser.Get("Guarded.aspx").Body);
        }

        [Fact]
        public void IsLogin_follows_sign_in_and_ClearSession()
        {
            Browser browser = new Browser();
            Assert.Contains("IsLogin=False", browser.Get("LoginState.aspx").Body);
            SignIn(browser);
            Assert.Contains("IsLogin=True", browser.Get("LoginState.aspx").Body);
            // The logout=1 query on the login page ends the sign-in.
            browser.Get("Admin/Admin_Login.aspx", "logout=1");
            Assert.Contains("IsLogin=False", browser.Get("LoginState.aspx").Body);
        }

        [Fact]
        public void Page_Purview_grants_by_ht_admin_warns_without_a_row_and_alerts_without_the_cookie()
        {
            // A random blog name, cut to 8 hex characters, so the expected row belongs to this
            // test's user.
            Model.Dd_User user = new Model.Dd_User { User_BlogName = "blog" + Guid.NewGuid().ToString("N").Substring(0, 8) };
            user.User_ID = new BLL.Dd_User().Add(user);
            // Adds an Attention row that points at the user; the row expected further down ends
            // with a cell holding 1.
            new BLL.Dd_Attention().Add(new Model.Dd_Attention { Attention_UerID = user.User_ID });
            Browser browser = new Browser();
            string guid = SignIn(browser);

            // Signed in, but with no ht_admin row for this guid, the page shows the warning box.
            Assert.Contains("massage_box", browser.Get("Admin/Default.aspx").Body);

            // A row for this admin's guid with fygqx '1,2' makes the page render the user table
            // instead of the box.
            DbHelperSQL.ExecuteSql("insert into ht_admin(ht_guid,fygqx) values (@guid,'1,2')", new SqlParameter("@guid", guid));
            string page = browser.Get("Admin/Default.aspx").Body;
            Assert.DoesNotContain("massage_box", page);
            Assert.Contains("<td>" + user.User_ID + "</td><td>" + user.User_BlogName + "</td><td></td><td>1</td>", page);

            // Without the FYGBH cookie, the page answers with an alert instead.
            browser.Cookies.Remove("FYGBH");
            Assert.Contains("alert('系统提示：你的权限信息已丢失,请重新登陆！')", browser.Get("Admin/Default.aspx").Body);
        }

        [Fact]
        public void PageBase_Error_writes_the_error_page_for_a_page_that_throws_with_the_error_text_encoded()
        {
            Site.Reply reply = new Browser().Get("Broken.aspx");
            Assert.Contains("<h1>页面错误:</h1>", reply.Body);
            // The exception text must come out HTML-encoded, so its markup is never rendered as
            // tags.
            Assert.Contains("broken on purpose: &lt;b&gt;a&lt;/b&gt;", reply.Body);
            Assert.DoesNotContain("<b>a</b>", reply.Body);
        }

        [Fact]
        public void Substring_strips_the_HTML_and_cuts_long_text()
        {
            // The tags are stripped to "Hello world" (11 characters), which is longer than 8, so
            // it is cut to "Hello wo" and "..." is added.
            Assert.Equal("Hello wo...", PageUtils.Substring("<p>Hello <b>world</b></p>", 8));
            // "short" has 5 characters, no more than 8, so it comes back whole with no "...".
            Assert.Equal("short", PageUtils.Substring("<i>short</i>", 8));
        }
    }
}
