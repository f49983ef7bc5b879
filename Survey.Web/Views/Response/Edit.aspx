<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="Survey.Web.Models.Forms" %>
<asp:Content ID="responseEditContent" ContentPlaceHolderID="MainContent" runat="server">
<%  // Create (the next response of a criterion) and Edit both show this form; it posts back to the address it came from.
    var form = (ResponseForm)Model; %>
    <h2><%= form.Id == Guid.Empty ? "New response" : "Edit response " + Html.Encode(form.Code) %></h2>
    <%= Html.ValidationSummary("Please correct the errors and try again.") %>
    <% using (Html.BeginForm()) { %>
        <%= Html.Hidden("CriterionId", form.CriterionId) %>
        <p><label for="Code">Code:</label> <%= Html.TextBox("Code", form.Code) %></p>
        <p><label for="Description">Description:</label><br /><%= Html.TextArea("Description", form.Description, 3, 60, null) %></p>
        <p><label for="Tuple">Tuple:</label> <%= Html.TextBox("Tuple", form.Tuple) %> <%= Html.ValidationMessage("Tuple") %></p>
        <p><label for="Points">Points:</label> <%= Html.TextBox("Points", form.Points) %> <%= Html.ValidationMessage("Points") %></p>
        <p><%= Html.CheckBox("DisablesCriterion", form.DisablesCriterion) %> <label for="DisablesCriterion">Disables criterion</label>
            <%= Html.CheckBox("IsSecondaryResponse", form.IsSecondaryResponse) %> <label for="IsSecondaryResponse">Secondary response</label></p>
        <p><%= Html.CheckBox("RequiresElaboration", form.RequiresElaboration) %> <label for="RequiresElaboration">Requires elaboration</label>
            <%= Html.CheckBox("RequiresAdditionalResponse", form.RequiresAdditionalResponse) %> <label for="RequiresAdditionalResponse">Requires additional response</label>
            <%= Html.CheckBox("RequiresAdditionalSurvey", form.RequiresAdditionalSurvey) %> <label for="RequiresAdditionalSurvey">Requires additional survey</label></p>
        <p><input type="submit" value="Save" /></p>
    <% } %>
    <p><%= Html.ActionLink("Criterion", "Edit", "Criterion", new { id = form.CriterionId }, null) %></p>
</asp:Content>
