<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="indexContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2><%= Html.Encode(ViewData["AppName"]) %>: <%= Html.Encode(ViewData["Title"]) %></h2>
    <ul>
        <li><%= Html.ActionLink("Users", "ListUsers") %></li>
        <li><%= Html.ActionLink("Users and their roles", "UsersManage") %></li>
        <li><%= Html.ActionLink("Roles", "RolesManage") %></li>
        <li><%= Html.ActionLink("Create a user", "CreateUser") %></li>
        <li><%= Html.ActionLink("Administration", "Index", "Administrator") %></li>
        <li><%= Html.ActionLink("Log off", "LogOut") %></li>
    </ul>
</asp:Content>
