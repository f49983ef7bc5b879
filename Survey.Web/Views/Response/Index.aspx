<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="responsesContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Responses</h2>
    <p><%= Html.ActionLink("Criteria", "Index", "Criterion") %> | <%= Html.ActionLink("Evaluations", "Index", "Evaluation") %></p>
    <% Html.RenderPartial("_ResponseList", Model); %>
</asp:Content>
