<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<%-- The membership administration menu, above each of its pages. --%>
<p>
    <%= Html.ActionLink("Membership Administration", "Index", "MembershipAdministration") %> |
    <%= Html.ActionLink("Users", "ListUsers", "MembershipAdministration") %> |
    <%= Html.ActionLink("Users and their roles", "UsersManage", "MembershipAdministration") %> |
    <%= Html.ActionLink("Roles", "RolesManage", "MembershipAdministration") %> |
    <%= Html.ActionLink("Create a user", "CreateUser", "MembershipAdministration") %> |
    <%= Html.ActionLink("Log off", "LogOut", "MembershipAdministration") %>
</p>
