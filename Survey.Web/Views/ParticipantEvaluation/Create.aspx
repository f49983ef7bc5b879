<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="Survey.Web.Models.Forms" %>
<asp:Content ID="createContent" ContentPlaceHolderID="MainContent" runat="server">
    <% var model = (ParticipantEvaluationForm)Model; %>
    <h2>New case</h2>
    <p><%= Html.ActionLink("Back", (string)ViewData["BackLink"]) %></p>
    <%= Html.ValidationSummary("The case was not created:") %>
    <% using (Html.BeginForm("Create", "ParticipantEvaluation", FormMethod.Post)) { %>
        <%= Html.Hidden("JurisdictionId", model.JurisdictionId) %>
        <%= Html.Hidden("ParticipantId", model.ParticipantId) %>
        <p>Jurisdiction: <%= Html.Encode(model.Jurisdiction == null ? "" : model.Jurisdiction.Code) %></p>
        <p><label for="EvaluationId">Program Assignment:</label> <%= Html.DropDownList("EvaluationId", model.EvaluationList) %></p>
        <p><label for="CaseId">State System Client/Provider ID#:</label> <%= Html.TextBox("CaseId", model.CaseId) %></p>
        <p><label for="ParticipantName">Most Recent Caseworkers Name:</label> <%= Html.TextBox("ParticipantName", model.ParticipantName) %></p>
        <p><label for="SupervisorName">Supervisor's Name:</label> <%= Html.TextBox("SupervisorName", model.SupervisorName) %></p>
        <p><label for="CaseOpeningDate">Date of case opening (mm/dd/yyyy):</label> <%= Html.TextBox("CaseOpeningDate", model.CaseOpeningDate) %></p>
        <p>Is Case part of the State Sample?
            <label><%= Html.RadioButton("IsSample", true, model.IsSample == true) %> Yes</label>
            <label><%= Html.RadioButton("IsSample", false, model.IsSample == false) %> No</label></p>
        <p><input type="submit" value="Create and answer the survey" /></p>
    <% } %>
</asp:Content>
