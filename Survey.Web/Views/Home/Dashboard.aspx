<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="dashboardContent" ContentPlaceHolderID="MainContent" runat="server">
    <% var profile = (Survey.Web.ProfileCommon)Model; %>
    <h2><%= Html.Encode(ViewData["AppName"]) %>: <%= Html.Encode(ViewData["Action"]) %></h2>
    <div class="messages"><%= ViewData["Messages"] %></div>
    <p>Welcome, <%= Html.Encode(profile.FullName) %>.</p>
    <ul>
        <li><%= Html.ActionLink("Open participant evaluations", "Index", "ParticipantEvaluation") %></li>
        <li><%= Html.ActionLink("Submitted participant evaluations", "ViewSubmittedSurveys", "ParticipantEvaluation") %></li>
        <li><%= Html.ActionLink("Evaluations", "Index", "Evaluation") %></li>
        <li><%= Html.ActionLink("Files", "Directory", "Files") %></li>
        <li><%= Html.ActionLink("Profile", "Profile", "Account") %></li>
    </ul>
</asp:Content>
