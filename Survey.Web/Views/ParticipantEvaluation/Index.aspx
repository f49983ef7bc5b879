<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="Survey.Web.Models.Forms" %>
<asp:Content ID="indexContent" ContentPlaceHolderID="MainContent" runat="server">
    <% var model = (ParticipantEvaluationIndexForm)Model;
       var filter = new ParticipantEvaluationForm { EvaluationId = model.EvaluationId, JurisdictionId = model.JurisdictionId };
       var action = (string)ViewContext.RouteData.Values["action"]; %>
    <h2><%= Html.Encode(ViewData["PageTitle"]) %></h2>
    <p>
        <% if (Page.User.IsInRole("Local_User")) { %><%= Html.ActionLink("New case", "Create") %> | <% } %>
        <%= Html.ActionLink("Open cases", "Index") %> | <%= Html.ActionLink("Submitted cases", "ViewSubmittedSurveys") %>
        <% if (Page.User.IsInRole("ViewSurveysForAll")) { %> | <%= Html.ActionLink("Summary", "ViewSummaryOfSubmitted") %><% } %>
    </p>
    <% using (Html.BeginForm(action, "ParticipantEvaluation", FormMethod.Get)) { %>
        <p><label for="evaluationId">Evaluation:</label> <%= Html.DropDownList("evaluationId", filter.EvaluationList, "(all)") %>
        <% if (Page.User.IsInRole("ViewSurveysForAll")) { %>
            <label for="jurisdictionId">Jurisdiction:</label> <%= Html.DropDownList("jurisdictionId", filter.JurisdictionList, "(all)") %>
        <% } %>
        <input type="submit" value="Filter" /></p>
    <% } %>
    <% Html.RenderPartial("_ListView", model.ParticipantEvaluationForms); %>
</asp:Content>
