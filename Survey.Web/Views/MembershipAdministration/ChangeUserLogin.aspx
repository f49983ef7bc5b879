<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="System.Web.Security" %>
<asp:Content ID="changeUserLoginContent" ContentPlaceHolderID="MainContent" runat="server">
    <% var user = (MembershipUser)Model; %>
    <h2>Change the login name of <%= Html.Encode(user.UserName) %></h2>
    <% Html.RenderPartial("_MembershipUserAndRolesMenu"); %>
    <% using (Html.BeginForm("ChangeUserLogin", "MembershipAdministration", new { id = user.ProviderUserKey })) { %>
        <%= Html.Hidden("userName", user.UserName) %>
        <p><label for="newName">New login name:</label> <%= Html.TextBox("newName") %></p>
        <p><input type="submit" value="Change" /></p>
    <% } %>
    <p><%= Html.ActionLink("Back to the user", "UserDetails", new { id = user.ProviderUserKey }) %></p>
</asp:Content>
