<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="Survey.Web.Models.Forms" %>
<asp:Content ID="editContent" ContentPlaceHolderID="MainContent" runat="server">
    <% var model = (ParticipantEvaluationForm)Model;
       bool print = Request.QueryString["print"] == "true";
       bool readOnly = print || (string)ViewData["Action"] == "Display" || !string.IsNullOrEmpty(model.FinalSubmissionDate);
       ViewData["readOnly"] = readOnly;
       var back = ViewData["BackLink"] == null ? "Index" : ViewData["BackLink"].ToString().Replace(" ", "&"); %>
    <h2><%= readOnly ? "Survey" : "Answer the survey" %></h2>
    <% if (print) { %>
    <p><input type="button" value="Print" onclick="window.print();" /></p>
    <% } else { %>
    <p><a href="<%= Url.Content("~/ParticipantEvaluation/") + back %>">Back</a>
        | <a href="<%= Url.Action("Edit", new { id = model.Id }) %>?print=true">Print view</a>
        <% if (!readOnly && model.IsCompleted) { %>| <%= Html.ActionLink("Submit the case", "SubmitSurvey", new { id = model.Id }) %><% } %></p>
    <% } %>
    <% Html.RenderPartial("_Header", model); %>
    <% using (Html.BeginForm("Edit", "ParticipantEvaluation", new { id = model.Id }, FormMethod.Post)) { %>
        <%= Html.Hidden("ParticipantEvaluationId", model.Id) %>
        <%= Html.Hidden("EvaluationId", model.EvaluationId) %>
        <% string section = null;
           foreach (var item in model.ParticipantResponseForm) {
               var type = item.CriterionForm.CriterionType;
               if (type != null && type.Code != section) {
                   section = type.Code; %>
        <h3><%= Html.Encode(type.Description ?? type.Code) %><%= type.ForceCompletionBeforeContinuation ? " (required section)" : "" %></h3>
        <%     }
               Html.RenderPartial("_ParticipantResponse", item);
           } %>
        <% if (!readOnly && model.ParticipantResponseForm.Length > 0) { %><p><input type="submit" value="Save answers" /></p><% } %>
    <% } %>
</asp:Content>
