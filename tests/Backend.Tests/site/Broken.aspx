<%@ Page Language="C#" Inherits="DotNet.FrameWork.Page.PageBase" %>
<script runat="server">
    protected override void OnLoad(EventArgs e)
    {
        throw new InvalidOperationException("broken on purpose: <b>a</b>");
    }
</script>
