<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="indexContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2><%= Html.Encode(ViewData["Message"]) %></h2>
    <p>Case evaluations and participant surveys. <%= Html.ActionLink("Log on", "Logon", "Account") %> to reach your dashboard.</p>
</asp:Content>
