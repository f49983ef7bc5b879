<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="Survey.Web.Models.Forms" %>
<asp:Content ID="completeContent" ContentPlaceHolderID="MainContent" runat="server">
    <% var model = (ParticipantEvaluationForm)Model; %>
    <h2>The survey is complete</h2>
    <% Html.RenderPartial("_Header", model); %>
    <p>Every required question is answered. Submit the case to close it, or go back to change answers.</p>
    <p><a href="<%= Html.Encode(ViewData["url"]) %>">Back to the survey</a>
        | <%= Html.ActionLink("Submit the case", "SubmitSurvey", new { id = model.Id }) %>
        | <%= Html.ActionLink("Open cases", "Index") %></p>
</asp:Content>
