<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="criterionResponsesContent" ContentPlaceHolderID="MainContent" runat="server">
    <% var id = ViewContext.RouteData.Values["id"]; %>
    <h2>Responses of the criterion</h2>
    <p><%= Html.ActionLink("Add response", "Create", new { id }) %> |
        <%= Html.ActionLink("Criterion", "Edit", "Criterion", new { id }, null) %></p>
    <% Html.RenderPartial("_ResponseList", Model); %>
</asp:Content>
