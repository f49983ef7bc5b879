<%@ Application Inherits="Survey.Web.MvcApplication" Language="C#" %>
