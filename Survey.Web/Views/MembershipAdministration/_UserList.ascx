<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<%@ Import Namespace="System.Collections.Generic" %>
<%@ Import Namespace="System.Web.Security" %>
<%-- One page of users (the model), with page links from ViewData PageIndex, PageSize and TotalRecords.
     Given ViewData["UserRoles"] (roles by user name) and ["AllRoles"], each user's roles can be changed. --%>
<% var userRoles = ViewData["UserRoles"] as Dictionary<string, string[]>; %>
<table>
    <tr><th>User name</th><th>E-mail</th><th>Approved</th><th>Locked out</th><th>Last log on</th><% if (userRoles != null) { %><th>Roles</th><% } %></tr>
<% foreach (MembershipUser user in (MembershipUserCollection)Model) { %>
    <tr>
        <td><%= Html.ActionLink(user.UserName, "UserDetails", "MembershipAdministration", new { id = user.ProviderUserKey }, null) %></td>
        <td><%= Html.Encode(user.Email) %></td>
        <td><%= user.IsApproved ? "yes" : "no" %></td>
        <td><%= user.IsLockedOut ? "yes" : "no" %></td>
        <td><%= Html.Encode(user.LastLoginDate) %></td>
    <% if (userRoles != null) { string[] roles = userRoles[user.UserName]; %>
        <td>
        <% foreach (string role in roles) { %>
            <% using (Html.BeginForm("RemoveUserFromRole", "MembershipAdministration", FormMethod.Post, new { style = "display:inline" })) { %>
                <%= Html.ActionLink(role, "Role", "MembershipAdministration", new { id = role }, null) %>
                <%= Html.Hidden("providerUserKey", user.ProviderUserKey) %><%= Html.Hidden("role", role) %><%= Html.Hidden("name", user.UserName) %>
                <input type="submit" value="Remove" />
            <% } %>
        <% } %>
            <% using (Html.BeginForm("AddUserToRole", "MembershipAdministration", FormMethod.Post, new { style = "display:inline" })) { %>
                <%= Html.Hidden("providerUserKey", user.ProviderUserKey) %>
                <%= Html.DropDownList("role", new SelectList(((string[])ViewData["AllRoles"]).Except(roles))) %>
                <input type="submit" value="Add to role" />
            <% } %>
        </td>
    <% } %>
    </tr>
<% } %>
</table>
<% int pageIndex = (int)ViewData["PageIndex"], pageSize = (int)ViewData["PageSize"], total = (int)ViewData["TotalRecords"];
   string action = ViewContext.RouteData.Values["action"].ToString(); %>
<p>
    Page <%= pageIndex + 1 %> of <%= Math.Max(1, (total + pageSize - 1) / pageSize) %> (<%= total %> in all)
    <% if (pageIndex > 0) { %><%= Html.ActionLink("Previous", action, new { pageIndex = pageIndex - 1, pageSize }) %><% } %>
    <% if ((pageIndex + 1) * pageSize < total) { %><%= Html.ActionLink("Next", action, new { pageIndex = pageIndex + 1, pageSize }) %><% } %>
</p>
