<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="System.Collections.Generic" %>
<%@ Import Namespace="Survey.Core.Domain.Model" %>
<%@ Import Namespace="Survey.Web.Models.Forms" %>
<asp:Content ID="evaluationsContent" ContentPlaceHolderID="MainContent" runat="server">
<%  // Index lists every evaluation; List and a saved Author post show one evaluation (an EvaluationForm) here.
    var form = Model as EvaluationForm;
    if (form == null) { %>
    <h2>Evaluations</h2>
    <p><%= Html.ActionLink("Author a new evaluation", "Author") %></p>
    <table>
        <tr><th>Code</th><th>Description</th><th>Version</th><th>Release</th><th>Editable</th><th>Modified by</th><th></th></tr>
    <% foreach (var evaluation in (IEnumerable<Evaluation>)Model) { %>
        <tr>
            <td><%= Html.ActionLink(evaluation.Code, "List", new { id = evaluation.Id }) %></td>
            <td><%= Html.Encode(evaluation.Description) %></td>
            <td><%= evaluation.Version %></td>
            <td><%= evaluation.Release %></td>
            <td><%= evaluation.IsEditable ? "yes" : "no" %></td>
            <td><%= Html.Encode(evaluation.ModifiedBy) %></td>
            <td><%= Html.ActionLink("Edit", "Edit", new { id = evaluation.Id }) %> |
                <%= Html.ActionLink("Add criterion", "Create", "Criterion", new { id = evaluation.Id }, null) %></td>
        </tr>
    <% } %>
    </table>
<% } else { %>
    <h2>Evaluation <%= Html.Encode(form.Code) %></h2>
    <p><%= Html.Encode(form.Description) %></p>
    <p>Version <%= form.Version %>, release <%= form.Release %>, <%= form.IsEditable ? "editable" : "not editable" %>;
        modified by <%= Html.Encode(form.ModifiedBy) %></p>
    <p><%= Html.ActionLink("Edit", "Edit", new { id = form.Id }) %> |
        <%= Html.ActionLink("Add criterion", "Create", "Criterion", new { id = form.Id }, null) %> |
        <%= Html.ActionLink("All evaluations", "Index") %></p>
    <h3>Criteria</h3>
    <% Html.RenderPartial("~/Views/Criterion/_Criteria.ascx", form.CriterionAuthorForm ?? new CriterionAuthorForm[0]); %>
<% } %>
</asp:Content>
