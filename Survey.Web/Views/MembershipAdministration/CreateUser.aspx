<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="createUserContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Create a user</h2>
    <% Html.RenderPartial("_MembershipUserAndRolesMenu"); %>
    <p>Passwords need <%= ViewData["PasswordLength"] %> characters, <%= ViewData["NonAlphanumeric"] %> of them not letters or digits.</p>
    <% using (Html.BeginForm("SaveNewUser", "MembershipAdministration", FormMethod.Post)) { %>
        <p><label for="userName">User name:</label> <%= Html.TextBox("userName") %></p>
        <p><label for="password">Password:</label> <%= Html.Password("password") %></p>
        <p><label for="email">E-mail:</label> <%= Html.TextBox("email") %></p>
        <p><label for="question">Password question:</label> <%= Html.TextBox("question") %></p>
        <p><label for="answer">Password answer:</label> <%= Html.TextBox("answer") %></p>
        <p><input type="submit" value="Create" /></p>
    <% } %>
</asp:Content>
