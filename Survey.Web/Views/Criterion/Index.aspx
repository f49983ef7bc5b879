<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="criteriaContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Criteria</h2>
    <p><%= Html.ActionLink("Evaluations", "Index", "Evaluation") %></p>
    <% Html.RenderPartial("_Criteria", Model); %>
</asp:Content>
