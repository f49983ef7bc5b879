<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="System.Web.Security" %>
<asp:Content ID="resetPasswordContent" ContentPlaceHolderID="MainContent" runat="server">
    <% var user = (MembershipUser)Model; %>
    <h2>Reset the password of <%= Html.Encode(user.UserName) %></h2>
    <% Html.RenderPartial("_MembershipUserAndRolesMenu"); %>
    <% if (ViewData["Password"] != null) { %>
        <p>The new password is <strong id="password"><%= Html.Encode(ViewData["Password"]) %></strong>. Tell it to the user.</p>
    <% } else { %>
        <p class="error">The password was not reset: <%= Html.Encode(ViewData["Message"]) %></p>
    <% } %>
    <p><%= Html.ActionLink("Back to the user", "UserDetails", new { id = user.ProviderUserKey }) %></p>
</asp:Content>
