<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="Survey.Web.Models.Forms" %>
<asp:Content ID="criterionDetailsContent" ContentPlaceHolderID="MainContent" runat="server">
    <% var form = (CriterionAuthorForm)Model; %>
    <h2>Criterion <%= Html.Encode(form.Code) %></h2>
    <table>
        <tr><th>Description</th><td><%= Html.Encode(form.Description) %></td></tr>
        <tr><th>Ordinal</th><td><%= form.Ordinal %></td></tr>
        <tr><th>Type</th><td><%= Html.Encode(form.CriterionType == null ? "" : form.CriterionType.Code) %></td></tr>
        <tr><th>Response type</th><td><%= Html.Encode(form.ResponseType == null ? "" : form.ResponseType.Code) %></td></tr>
        <tr><th>Elaboration</th><td><%= Html.Encode(form.Elaboration) %></td></tr>
        <tr><th>Help link</th><td><%= Html.Encode(form.HelpLink) %></td></tr>
        <tr><th>Special instructions</th><td><%= Html.Encode(form.SpecialInstructions) %></td></tr>
        <tr><th>Required</th><td><%= form.IsRequired ? "yes" : "no" %></td></tr>
        <tr><th>Branching</th><td><%= form.IsBranching ? "yes" : "no" %></td></tr>
        <tr><th>Governed by</th><td><%= Html.Encode(form.GovernedBy) %></td></tr>
        <tr><th>Governing responses</th><td><%= Html.Encode(form.GoverningResponse) %></td></tr>
        <tr><th>Modified by</th><td><%= Html.Encode(form.ModifiedBy) %></td></tr>
    </table>
    <p><%= Html.ActionLink("Edit", "Edit", new { id = form.Id }) %> |
        <%= Html.ActionLink("Responses", "GetForCriterion", "Response", new { id = form.Id }, null) %> |
        <%= Html.ActionLink("Evaluation", "List", "Evaluation", new { id = form.EvaluationId }, null) %></p>
</asp:Content>
