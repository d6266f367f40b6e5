<%@ Page Language="C#" Inherits="DotNet.FrameWork.Page.PageBase" %>
<script runat="server">
    // 后台首页：权限 1，用户列表和关注数
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        Page_Purview(1);
    }
</script>
<html>
<head><title>用户</title></head>
<body>
    <table>
        <tr><th>ID</th><th>博客名</th><th>Email</th><th>关注数</th></tr>
<% foreach (ObdeNex.Dd.Model.Dd_User user in new ObdeNex.Dd.BLL.Dd_User().GetModelList("")) { %>
        <tr><td><%= user.User_ID %></td><td><%: user.User_BlogName %></td><td><%: user.User_Email %></td><td><%= new GetCommand.GetCount().BindCount(user.User_ID.ToString()) %></td></tr>
<% } %>
    </table>
    <a href="Admin_Login.aspx?logout=1">退出</a>
</body>
</html>
