<%@ Page Language="C#" %>
<%@ Import Namespace="DotNet.FrameWork.Page" %>
<%@ Import Namespace="DotNet.FrameWork.Utils" %>
<script runat="server">
    // 管理员登录：名字和密码与 Dd_Admin 的记录比较
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack && Request.QueryString["logout"] == "1")
        {
            PageUtils.ClearSession();
        }
    }

    protected void Login_Click(object sender, EventArgs e)
    {
        foreach (ObdeNex.Dd.Model.Dd_Admin admin in new ObdeNex.Dd.BLL.Dd_Admin().GetModelList(""))
        {
            if (admin.Admin_Name == AdminName.Text && admin.Admin_Pwd == AdminPwd.Text)
            {
                Session["AdminName"] = admin.Admin_Name;
                Session["user_status"] = admin.Admin_State.GetValueOrDefault();
                Response.Cookies["FYGBH"].Value = Server.UrlEncode(admin.Admin_Guid);
                Response.Redirect(Request.QueryString["returnurl"] ?? "Default.aspx");
            }
        }
        Jscript.Alert("用户名或密码错误！");
    }
</script>
<html>
<head><title>管理员登录</title></head>
<body>
    <form runat="server">
        名字 <asp:TextBox ID="AdminName" runat="server" />
        密码 <asp:TextBox ID="AdminPwd" TextMode="Password" runat="server" />
        <asp:Button ID="Login" Text="登录" OnClick="Login_Click" runat="server" />
    </form>
</body>
</html>
