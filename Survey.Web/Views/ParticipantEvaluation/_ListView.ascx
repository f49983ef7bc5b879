<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<%@ Import Namespace="Survey.Web.Models.Forms" %>
<% var cases = (ParticipantEvaluationForm[])Model;
   var back = "?BackLink=" + ViewData["BackLink"]; %>
<% if (cases.Length == 0) { %>
<p>No cases.</p>
<% } else { %>
<table class="cases">
    <tr><th>Case Id</th><th>Evaluation</th><th>Jurisdiction</th><th>Caseworker</th><th>Supervisor</th><th>Opened</th>
        <th>Completed</th><th>Modified</th><th>Submitted</th><th></th></tr>
    <% foreach (var item in cases) { %>
    <tr>
        <td><%= item.CaseId %></td>
        <td><%= Html.Encode(item.Evaluation == null ? "" : item.Evaluation.Code) %></td>
        <td><%= Html.Encode(item.Jurisdiction == null ? "" : item.Jurisdiction.Code) %></td>
        <td><%= Html.Encode(item.ParticipantName) %></td>
        <td><%= Html.Encode(item.SupervisorName) %></td>
        <td><%= Html.Encode(item.CaseOpeningDate) %></td>
        <td><%= item.IsCompleted ? "Yes" : "No" %></td>
        <td><%= item.ModifiedDate.ToShortDateString() %> <%= Html.Encode(item.ModifiedBy) %></td>
        <td><%= Html.Encode(item.FinalSubmissionDate) %></td>
        <td>
            <a href="<%= Url.Action("Display", new { id = item.Id }) + back %>">View</a>
            | <a href="<%= Url.Action("Edit", new { id = item.Id }) %>?print=true">Print</a>
            <% if (string.IsNullOrEmpty(item.FinalSubmissionDate) && Page.User.IsInRole("Local_User")) { %>
            | <a href="<%= Url.Action("Edit", new { id = item.Id }) + back %>">Edit</a>
            <% if (item.IsCompleted) { %>| <%= Html.ActionLink("Submit", "SubmitSurvey", new { id = item.Id }) %><% } %>
            <% using (Html.BeginForm("Delete", "ParticipantEvaluation", new { id = item.Id }, FormMethod.Post, new { style = "display:inline" })) { %>
                <input type="submit" value="Delete" onclick="return confirm('Delete this case?');" />
            <% } %>
            <% } %>
        </td>
    </tr>
    <% } %>
</table>
<% } %>
