<%@ Page Language="C#" Inherits="GetCommand.BaseAdminUI" %>
guarded content
