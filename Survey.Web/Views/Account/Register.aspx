<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="registerContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Create a New Account</h2>
    <p>Passwords need at least <%= Html.Encode(ViewData["PasswordLength"]) %> characters.</p>
    <% using (Html.BeginForm("Register", "Account", FormMethod.Post)) { %>
        <p><label for="userName">Username:</label> <%= Html.TextBox("userName", ViewData["username"]) %></p>
        <p><label for="email">Email:</label> <%= Html.TextBox("email", ViewData["email"]) %></p>
        <p><label for="password">Password:</label> <%= Html.Password("password") %></p>
        <p><label for="confirmPassword">Confirm password:</label> <%= Html.Password("confirmPassword") %></p>
        <p><label for="question">Security question:</label> <%= Html.TextBox("question") %></p>
        <p><label for="answer">Security answer:</label> <%= Html.TextBox("answer") %></p>
        <p><label for="officePhone">Office phone:</label> <%= Html.TextBox("officePhone") %></p>
        <p><label for="officeId">Office number:</label> <%= Html.TextBox("officeId") %></p>
        <p><input type="submit" value="Register" /></p>
    <% } %>
</asp:Content>
