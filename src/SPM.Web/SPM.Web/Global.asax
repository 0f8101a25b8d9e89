<%@ Application Codebehind="Global.asax.cs" Inherits="SPM.Web.MvcApplication" Language="C#" %>
