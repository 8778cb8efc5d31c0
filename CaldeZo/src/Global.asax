<%@ Application Inherits="RenriLor.WebApi.WebApiApplication" Language="C#" %>
