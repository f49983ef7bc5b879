<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="logoutContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>You have been logged off</h2>
    <p><%= Html.ActionLink("Log on again", "Logon", "Account") %></p>
</asp:Content>
