<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<%@ Import Namespace="Survey.Web.Models.Forms" %>
<%-- Responses (ResponseForm[]) with their actions. --%>
<table>
    <tr><th>Tuple</th><th>Code</th><th>Description</th><th>Points</th><th>Disables criterion</th><th>Needs elaboration</th><th></th></tr>
<% foreach (var response in (ResponseForm[])Model) { %>
    <tr>
        <td><%= response.Tuple %></td>
        <td><%= Html.Encode(response.Code) %></td>
        <td><%= Html.Encode(response.Description) %></td>
        <td><%= response.Points %></td>
        <td><%= response.DisablesCriterion ? "yes" : "no" %></td>
        <td><%= response.RequiresElaboration ? "yes" : "no" %></td>
        <td><%= Html.ActionLink("Edit", "Edit", "Response", new { id = response.Id }, null) %> |
            <%= Html.ActionLink("Criterion", "Edit", "Criterion", new { id = response.CriterionId }, null) %></td>
    </tr>
<% } %>
</table>
