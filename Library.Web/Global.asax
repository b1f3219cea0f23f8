<%@ Application Codebehind="Global.asax.cs" Inherits="Library.Web.MvcApplication" Language="C#" %>
