<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="Survey.Service" %>
<%@ Import Namespace="Survey.DependencyResolution" %>
<%@ Import Namespace="Survey.Web.Models.Forms" %>
<asp:Content ID="evaluationEditContent" ContentPlaceHolderID="MainContent" runat="server">
<%  // Author (a new evaluation) and Edit both show this form; it posts back to the address it came from.
    var form = (EvaluationForm)Model;
    var others = DependencyRegistrar.Resolve<IEvaluationService>().GetAll().Where(x => x.Id != form.Id);
%>
    <h2><%= form.Id == Guid.Empty ? "New evaluation" : "Edit evaluation " + Html.Encode(form.Code) %></h2>
    <%= Html.ValidationSummary("Please correct the errors and try again.") %>
    <% using (Html.BeginForm()) { %>
        <%= Html.Hidden("EvaluationTypeId", form.EvaluationTypeId) %>
        <p><label for="Code">Code:</label> <%= Html.TextBox("Code", form.Code) %> <%= Html.ValidationMessage("Code") %></p>
        <p><label for="Description">Description:</label><br /><%= Html.TextArea("Description", form.Description, 4, 60, null) %> <%= Html.ValidationMessage("Description") %></p>
        <p><label for="Bias">Bias:</label> <%= Html.TextBox("Bias", form.Bias) %> <%= Html.ValidationMessage("Bias") %></p>
        <p><label for="Correlation">Correlation:</label> <%= Html.TextBox("Correlation", form.Correlation) %> <%= Html.ValidationMessage("Correlation") %></p>
        <p><label for="Version">Version:</label> <%= Html.TextBox("Version", form.Version) %> <%= Html.ValidationMessage("Version") %></p>
        <p><label for="Release">Release:</label> <%= Html.TextBox("Release", form.Release) %> <%= Html.ValidationMessage("Release") %></p>
        <p><%= Html.CheckBox("IsEditable", form.IsEditable) %> <label for="IsEditable">Is editable</label></p>
        <p><label for="ReplacesEvaluationId">Replaces evaluation:</label>
            <%= Html.DropDownList("ReplacesEvaluationId", new SelectList(others, "Id", "Code", form.ReplacesEvaluationId), "(none)") %></p>
        <p><input type="submit" value="Save" /></p>
    <% } %>
    <p><%= Html.ActionLink("All evaluations", "Index") %></p>
</asp:Content>
