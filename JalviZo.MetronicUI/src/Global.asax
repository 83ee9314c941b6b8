<%@ Application Codebehind="Global.asax.cs" Inherits="JalviZo.MetronicUI.MvcApplication" Language="C#" %>
