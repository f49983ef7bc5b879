<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="changePasswordContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Change Password</h2>
    <p>New passwords need at least <%= Html.Encode(ViewData["PasswordLength"]) %> characters.</p>
    <% using (Html.BeginForm("ChangePassword", "Account", FormMethod.Post)) { %>
        <p><label for="CurrentPassword">Current password:</label> <%= Html.Password("CurrentPassword") %></p>
        <p><label for="NewPassword">New password:</label> <%= Html.Password("NewPassword") %></p>
        <p><label for="ConfirmPassword">Confirm new password:</label> <%= Html.Password("ConfirmPassword") %></p>
        <p><input type="submit" value="Change Password" /></p>
    <% } %>
</asp:Content>
