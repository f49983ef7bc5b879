<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="logonContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Log On</h2>
    <p>Please enter your username and password. <%= Html.ActionLink("Register", "Register") %> if you don't have an account.</p>
    <% using (Html.BeginForm("Logon", "Account", FormMethod.Post)) { %>
        <%= Html.Hidden("InvalidAttempts", ViewData["InvalidAttempts"]) %>
        <p><label for="userName">Username:</label> <%= Html.TextBox("userName", ViewData["userName"]) %></p>
        <p><label for="password">Password:</label> <%= Html.Password("password") %></p>
        <p><%= Html.CheckBox("rememberMe") %> <label for="rememberMe">Remember me?</label></p>
        <p><input type="submit" value="Log On" /></p>
    <% } %>
</asp:Content>
