<%@ Page Language="C#" Inherits="Dormerix.Web.Views.MembershipAdministration.RolesManage" %>
<%@ Import Namespace="System.Linq" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title><%= Html.Encode(ViewData["Title"]) %></title>
</head>
<body>
    <div id="header">
        <h1>Dormerix</h1>
        <ul id="menu">
            <li><%= Html.ActionLink("Home", "Index", "Home") %></li>
            <li><%= Html.ActionLink("Users", "ListUsers") %></li>
            <li><%= Html.ActionLink("Membership Administration", "Index") %></li>
        </ul>
    </div>
    <div id="main">
        <h2>Roles</h2>
        <p class="error"><%= Html.Encode(TempData["Error"]) %></p>
        <table>
            <tr><th>Role</th><th>Users</th><th></th></tr>
            <% var roles = (string[])ViewData["Roles"]; var counts = (int[])ViewData["UserCounts"];
               for (int i = 0; i < roles.Length; i++) { %>
            <tr>
                <td><%= Html.ActionLink(roles[i], "Role", new { id = roles[i] }) %></td>
                <td><%= counts[i] %></td>
                <td><% using (Html.BeginForm("DeleteRole", "MembershipAdministration", FormMethod.Post)) { %>
                    <%= Html.Hidden("name", roles[i]) %><input type="submit" value="Delete" />
                <% } %></td>
            </tr>
            <% } %>
        </table>
        <% int pageIndex = (int)ViewData["PageIndex"], pageSize = (int)ViewData["PageSize"], total = (int)ViewData["TotalRecords"]; %>
        <p>
            <% if (pageIndex > 0) { %><%= Html.ActionLink("Previous", "RolesManage", new { pageIndex = pageIndex - 1, pageSize }) %><% } %>
            <% if ((pageIndex + 1) * pageSize < total) { %><%= Html.ActionLink("Next", "RolesManage", new { pageIndex = pageIndex + 1, pageSize }) %><% } %>
        </p>
        <% using (Html.BeginForm("CreateRole", "MembershipAdministration", FormMethod.Post)) { %>
            <p><label for="role">New role:</label> <%= Html.TextBox("role") %> <input type="submit" value="Create" /></p>
        <% } %>
    </div>
</body>
</html>
