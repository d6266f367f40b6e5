<%@ Page Language="C#" %>
IsLogin=<%= DotNet.FrameWork.Page.PageUtils.IsLogin %>
