<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<div id="logindisplay">
<% if (Request.IsAuthenticated) { %>
    Welcome <b><%= Html.Encode(Page.User.Identity.Name) %></b>!
    [ <%= Html.ActionLink("Log Off", "Logout", "Account") %> ]
<% } else { %>
    [ <%= Html.ActionLink("Log On", "Logon", "Account") %> | <%= Html.ActionLink("Register", "Register", "Account") %> ]
<% } %>
</div>
