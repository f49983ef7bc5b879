<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="administratorContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2><%= Html.Encode(ViewData["AppName"]) %>: <%= Html.Encode(ViewData["Title"]) %></h2>
    <ul>
        <li><%= Html.ActionLink("Users", "ListUsers", "MembershipAdministration") %></li>
        <li><%= Html.ActionLink("Roles", "RolesManage", "MembershipAdministration") %></li>
        <li><%= Html.ActionLink("Create user", "CreateUser", "MembershipAdministration") %></li>
        <li><%= Html.ActionLink("Evaluations", "Index", "Evaluation") %></li>
        <li><%= Html.ActionLink("Criteria", "Index", "Criterion") %></li>
        <li><%= Html.ActionLink("Summary of submitted surveys", "ViewSummaryOfSubmitted", "ParticipantEvaluation") %></li>
    </ul>
</asp:Content>
