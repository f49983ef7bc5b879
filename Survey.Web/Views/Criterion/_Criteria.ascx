<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<%@ Import Namespace="Survey.Web.Models.Forms" %>
<%-- Criteria (CriterionAuthorForm[]) by ordinal, with their actions; Delete posts as DELETE through the method override field. --%>
<table>
    <tr><th>Ordinal</th><th>Code</th><th>Description</th><th>Type</th><th>Response type</th><th>Required</th><th></th></tr>
<% foreach (var criterion in (CriterionAuthorForm[])Model) { %>
    <tr>
        <td><%= criterion.Ordinal %></td>
        <td><%= Html.ActionLink(criterion.Code, "Details", "Criterion", new { id = criterion.Id }, null) %></td>
        <td><%= Html.Encode(criterion.Description) %></td>
        <td><%= Html.Encode(criterion.CriterionType == null ? "" : criterion.CriterionType.Code) %></td>
        <td><%= Html.Encode(criterion.ResponseType == null ? "" : criterion.ResponseType.Code) %></td>
        <td><%= criterion.IsRequired ? "yes" : "no" %></td>
        <td><%= Html.ActionLink("Edit", "Edit", "Criterion", new { id = criterion.Id }, null) %> |
            <%= Html.ActionLink("Responses", "GetForCriterion", "Response", new { id = criterion.Id }, null) %> |
            <%= Html.ActionLink("Add response", "Create", "Response", new { id = criterion.Id }, null) %>
            <% using (Html.BeginForm("Delete", "Criterion", new { id = criterion.Id }, FormMethod.Post, new { style = "display:inline" })) { %>
                <%= Html.HttpMethodOverride(HttpVerbs.Delete) %><input type="submit" value="Delete" />
            <% } %></td>
    </tr>
<% } %>
</table>
