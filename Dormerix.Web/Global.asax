<%@ Application Inherits="Dormerix.Web.MvcApplication" Language="C#" %>
