<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="Survey.Service" %>
<%@ Import Namespace="Survey.DependencyResolution" %>
<%@ Import Namespace="Survey.Web.Helpers.Mappers" %>
<%@ Import Namespace="Survey.Web.Models.Forms" %>
<asp:Content ID="criterionEditContent" ContentPlaceHolderID="MainContent" runat="server">
<%  // Create (a new criterion of an evaluation) and Edit both show this form; it posts back to the address it came from.
    var form = (CriterionAuthorForm)Model;
    var criterionTypes = DependencyRegistrar.Resolve<ICriterionTypeService>().GetAll();
    var responseTypes = DependencyRegistrar.Resolve<IResponseTypeService>().GetAll();
%>
    <h2><%= form.Id == Guid.Empty ? "New criterion" : "Edit criterion " + Html.Encode(form.Code) %></h2>
    <%= Html.ValidationSummary("Please correct the errors and try again.") %>
    <% using (Html.BeginForm()) { %>
        <%= Html.Hidden("EvaluationId", form.EvaluationId) %>
        <p><label for="Code">Code:</label> <%= Html.TextBox("Code", form.Code) %> <%= Html.ValidationMessage("Code") %></p>
        <p><label for="Description">Question:</label><br /><%= Html.TextArea("Description", form.Description, 3, 60, null) %></p>
        <p><label for="Ordinal">Ordinal:</label> <%= Html.TextBox("Ordinal", form.Ordinal) %> <%= Html.ValidationMessage("Ordinal") %></p>
        <p><label for="CriterionTypeId">Type:</label> <%= Html.DropDownList("CriterionTypeId", new SelectList(criterionTypes, "Id", "Code", form.CriterionTypeId)) %></p>
        <p><label for="ResponseTypeId">Response type:</label> <%= Html.DropDownList("ResponseTypeId", new SelectList(responseTypes, "Id", "Description", form.ResponseTypeId)) %></p>
        <p><label for="Elaboration">Elaboration:</label><br /><%= Html.TextArea("Elaboration", form.Elaboration, 3, 60, null) %></p>
        <p><label for="HelpLink">Help link:</label> <%= Html.TextBox("HelpLink", form.HelpLink) %></p>
        <p><label for="SpecialInstructions">Special instructions:</label><br /><%= Html.TextArea("SpecialInstructions", form.SpecialInstructions, 3, 60, null) %></p>
        <p><%= Html.CheckBox("IsRequired", form.IsRequired) %> <label for="IsRequired">Required</label>
            <%= Html.CheckBox("IsBranching", form.IsBranching) %> <label for="IsBranching">Branching</label></p>
        <p><label for="GovernedBy">Governed by (criterion code):</label> <%= Html.TextBox("GovernedBy", form.GovernedBy) %></p>
        <p><label for="GoverningResponse">Governing responses (ids, comma-separated):</label> <%= Html.TextBox("GoverningResponse", form.GoverningResponse) %></p>
        <p><input type="submit" value="Save" /></p>
    <% } %>
    <% if (form.Id != Guid.Empty) { %>
        <h3>Responses</h3>
        <% var responses = DependencyRegistrar.Resolve<IResponseService>().GetByCriterion(form.Id).ToArray();
           Html.RenderPartial("~/Views/Response/_ResponseList.ascx", DependencyRegistrar.Resolve<IResponseMapper>().Map(responses)); %>
        <p><%= Html.ActionLink("Add response", "Create", "Response", new { id = form.Id }, null) %></p>
    <% } %>
    <p><%= Html.ActionLink("Evaluation", "List", "Evaluation", new { id = form.EvaluationId }, null) %> |
        <%= Html.ActionLink("All criteria", "Index") %></p>
</asp:Content>
