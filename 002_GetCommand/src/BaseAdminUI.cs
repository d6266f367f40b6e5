/*
 * Page base class whose initialization redirects the request to the admin login page whenever the
 * session lacks a "user_status" value.
 */
using System;
using System.Web;
using System.Web.UI;

namespace GetCommand
{
    public class BaseAdminUI:Page
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            if (Session["user_status"] == null)
            {
                Response.Redirect("~/Admin/Admin_Login.aspx"); 
            }
        }
       
    }
    
    
}
