<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="System.Web.Security" %>
<asp:Content ID="displayUserContent" ContentPlaceHolderID="MainContent" runat="server">
    <% var user = (MembershipUser)Model; var profile = (Survey.Web.ProfileCommon)ViewData["Profile"];
       var roles = (string[])ViewData["Roles"]; bool answer = (bool)ViewData["RequiresQuestionAndAnswer"]; %>
    <h2>User <%= Html.Encode(user.UserName) %></h2>
    <% Html.RenderPartial("_MembershipUserAndRolesMenu"); %>
    <p><%= Html.ActionLink("Change login name", "ChangeUserLogin", new { id = user.ProviderUserKey }) %></p>
    <table>
        <tr><th>Created</th><td><%= Html.Encode(user.CreationDate) %></td></tr>
        <tr><th>Last log on</th><td><%= Html.Encode(user.LastLoginDate) %></td></tr>
        <tr><th>Password question</th><td><%= Html.Encode(user.PasswordQuestion) %></td></tr>
        <tr><th>Locked out</th><td><%= user.IsLockedOut ? "yes, since " + Html.Encode(user.LastLockoutDate) : "no" %></td></tr>
    </table>
    <% if (user.IsLockedOut) { using (Html.BeginForm("UnlockUser", "MembershipAdministration", new { id = user.ProviderUserKey })) { %>
        <p><input type="submit" value="Unlock" /></p>
    <% } } %>
    <% using (Html.BeginForm("SaveExistingUser", "MembershipAdministration", FormMethod.Post)) { %>
        <%= Html.Hidden("id", user.ProviderUserKey) %>
        <p><label for="email">E-mail:</label> <%= Html.TextBox("email", user.Email) %></p>
        <p><label for="comment">Comment:</label> <%= Html.TextBox("comment", user.Comment) %></p>
        <p><label for="isApproved">Approved:</label> <%= Html.CheckBox("isApproved", user.IsApproved) %></p>
        <p><input type="submit" value="Save" /></p>
    <% } %>
    <% using (Html.BeginForm("DeleteUser", "MembershipAdministration", new { id = user.ProviderUserKey })) { %>
        <p><input type="submit" value="Delete user" /></p>
    <% } %>

    <h3>Profile</h3>
    <% using (Html.BeginForm("UpdateProfile", "MembershipAdministration", FormMethod.Post)) { %>
        <%= Html.Hidden("id", user.ProviderUserKey) %>
        <p><label for="fullName">Full name:</label> <%= Html.TextBox("fullName", profile.FullName) %></p>
        <p><label for="officePhoneNumber">Office phone:</label> <%= Html.TextBox("officePhoneNumber", profile.OfficePhoneNumber) %></p>
        <p><label for="officeId">Office number:</label> <%= Html.TextBox("officeId", profile.OfficeId) %></p>
        <p><label for="jurisdictionId">Jurisdiction:</label> <%= Html.DropDownList("jurisdictionId", (SelectList)ViewData["Jurisdictions"], "(none)") %></p>
        <p><input type="submit" value="Save profile" /></p>
    <% } %>

    <h3>Password</h3>
    <% using (Html.BeginForm("ChangePassword", "MembershipAdministration", FormMethod.Post)) { %>
        <%= Html.Hidden("id", user.ProviderUserKey) %>
        <% if (answer) { %><p><label for="answer">Answer to "<%= Html.Encode(user.PasswordQuestion) %>":</label> <%= Html.TextBox("answer") %></p><% } %>
        <p><label for="password">New password:</label> <%= Html.Password("password") %></p>
        <p><input type="submit" value="Change password" /></p>
    <% } %>
    <% using (Html.BeginForm("ResetPassword", "MembershipAdministration", FormMethod.Post)) { %>
        <%= Html.Hidden("id", user.ProviderUserKey) %>
        <% if (answer) { %><p><label for="resetAnswer">Answer:</label> <%= Html.TextBox("answer", null, new { id = "resetAnswer" }) %></p><% } %>
        <p><input type="submit" value="Reset password" /></p>
    <% } %>

    <h3>Roles</h3>
    <ul>
    <% foreach (string role in roles) { %>
        <li>
        <% using (Html.BeginForm("RemoveUserFromRole", "MembershipAdministration", FormMethod.Post)) { %>
            <%= Html.ActionLink(role, "Role", new { id = role }) %>
            <%= Html.Hidden("providerUserKey", user.ProviderUserKey) %><%= Html.Hidden("role", role) %><%= Html.Hidden("name", user.UserName) %>
            <input type="submit" value="Remove" />
        <% } %>
        </li>
    <% } %>
    </ul>
    <% using (Html.BeginForm("AddUserToRole", "MembershipAdministration", FormMethod.Post)) { %>
        <%= Html.Hidden("providerUserKey", user.ProviderUserKey) %>
        <p><%= Html.DropDownList("role", new SelectList(((string[])ViewData["AllRoles"]).Except(roles))) %> <input type="submit" value="Add to role" /></p>
    <% } %>
</asp:Content>
