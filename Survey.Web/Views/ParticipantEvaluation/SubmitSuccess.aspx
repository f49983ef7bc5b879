<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="Survey.Web.Models.Forms" %>
<asp:Content ID="successContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Thank you</h2>
    <% Html.RenderPartial("_Header", Model); %>
    <p>The case was submitted. <%= Html.ActionLink("Submitted cases", "ViewSubmittedSurveys") %></p>
</asp:Content>
