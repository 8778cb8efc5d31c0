<%@ Application Codebehind="Global.asax.cs" Inherits="BRABEVAN.MVC.MvcApplication" Language="C#" %>
