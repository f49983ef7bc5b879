<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<%@ Import Namespace="Survey.Web.Models.Forms" %>
<% var model = (ParticipantEvaluationForm)Model; %>
<table class="case-header">
    <tr><th>Evaluation</th><td><%= Html.Encode(model.Evaluation == null ? "" : model.Evaluation.Code + " " + model.Evaluation.Description) %></td>
        <th>Jurisdiction</th><td><%= Html.Encode(model.Jurisdiction == null ? "" : model.Jurisdiction.Code) %></td></tr>
    <tr><th>Case Id</th><td><%= model.CaseId %></td>
        <th>Case opened</th><td><%= Html.Encode(model.CaseOpeningDate) %></td></tr>
    <tr><th>Caseworker</th><td><%= Html.Encode(model.ParticipantName) %></td>
        <th>Supervisor</th><td><%= Html.Encode(model.SupervisorName) %></td></tr>
    <tr><th>Review period</th><td><%= Html.Encode(model.ReviewPeriodStart) %> - <%= Html.Encode(model.ReviewPeriodEnd) %></td>
        <th>Part of the sample</th><td><%= model.IsSample == true ? "Yes" : "No" %></td></tr>
    <tr><th>Answered (required)</th><td><%= model.ResponseCount %><%= model.QuestionCount > 0 ? " of " + model.QuestionCount : "" %></td>
        <th>Submitted</th><td><%= Html.Encode(string.IsNullOrEmpty(model.FinalSubmissionDate) ? "No" : model.FinalSubmissionDate) %></td></tr>
</table>
