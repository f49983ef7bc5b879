<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="profileContent" ContentPlaceHolderID="MainContent" runat="server">
    <% var profile = (Survey.Web.ProfileCommon)Model; %>
    <h2>Profile of <%= Html.Encode(profile.UserName) %></h2>
    <p><%= Html.Encode(ViewData["Message"]) %></p>
    <% using (Html.BeginForm("Profile", "Account", FormMethod.Post)) { %>
        <p><label for="fullName">Full name:</label> <%= Html.TextBox("fullName", profile.FullName) %></p>
        <p><label for="officePhoneNumber">Office phone:</label> <%= Html.TextBox("officePhoneNumber", profile.OfficePhoneNumber) %></p>
        <p><label for="officeId">Office number:</label> <%= Html.TextBox("officeId", profile.OfficeId) %></p>
        <p><input type="submit" value="Save" /></p>
    <% } %>
    <p>Style sheet:
        <%= Html.ActionLink("Site", "UpdateStyleSheet", "Account", new { style = "Site.css" }, null) %> |
        <%= Html.ActionLink("White Lilly", "UpdateStyleSheet", "Account", new { style = "Themes/WhiteLilly/style.css" }, null) %>
        (now <%= Html.Encode(profile.StyleSheet) %>)</p>
</asp:Content>
