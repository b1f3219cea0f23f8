<%@ Application Codebehind="Global.asax.cs" Inherits="HubSite.HubApplication" Language="C#" %>
