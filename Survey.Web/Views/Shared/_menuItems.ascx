<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<ul id="menu">
    <li><%= Html.ActionLink("Home", "Index", "Home") %></li>
    <li><%= Html.ActionLink("About", "About", "Home") %></li>
<% if (Request.IsAuthenticated) { %>
    <li><%= Html.ActionLink("Dashboard", "Dashboard", "Home") %></li>
    <% if (Page.User.IsInRole("Local_User") || Page.User.IsInRole("ViewSurveysForJurisdiction") || Page.User.IsInRole("ViewSurveysForAll")) { %>
    <li><%= Html.ActionLink("Surveys", "Index", "ParticipantEvaluation") %></li>
    <% } %>
    <% if (Page.User.IsInRole("Author")) { %>
    <li><%= Html.ActionLink("Evaluations", "Index", "Evaluation") %></li>
    <% } %>
    <li><%= Html.ActionLink("Files", "Directory", "Files") %></li>
    <li><%= Html.ActionLink("Profile", "Profile", "Account") %></li>
    <li><%= Html.ActionLink("Change Password", "ChangePassword", "Account") %></li>
    <% if (Page.User.IsInRole("Administrator") || Page.User.IsInRole("LocalAdmin")) { %>
    <li><%= Html.ActionLink("Administration", "Index", "Administrator") %></li>
    <% } %>
    <li><%= Html.ActionLink("Log Off", "Index", "Logout") %></li>
<% } %>
</ul>
