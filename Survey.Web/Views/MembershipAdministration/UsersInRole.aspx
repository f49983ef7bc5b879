<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="System.Web.Security" %>
<asp:Content ID="usersInRoleContent" ContentPlaceHolderID="MainContent" runat="server">
    <% var role = (Survey.Web.Controllers.MembershipRoleViewData)Model; %>
    <h2>Role <%= Html.Encode(role.Name) %></h2>
    <% Html.RenderPartial("_MembershipUserAndRolesMenu"); %>
    <ul>
    <% foreach (MembershipUser user in role.Users) { %>
        <li>
        <% using (Html.BeginForm("RemoveUserFromRole", "MembershipAdministration", FormMethod.Post)) { %>
            <%= Html.ActionLink(user.UserName, "UserDetails", new { id = user.ProviderUserKey }) %>
            <%= Html.Hidden("providerUserKey", user.ProviderUserKey) %><%= Html.Hidden("role", role.Name) %><%= Html.Hidden("name", user.UserName) %>
            <input type="submit" value="Remove" />
        <% } %>
        </li>
    <% } %>
    </ul>
</asp:Content>
