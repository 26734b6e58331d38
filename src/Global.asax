<%@ Application Codebehind="Global.asax.cs" Inherits="CreditManagement.MvcApplication" Language="C#" %>
