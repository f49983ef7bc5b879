<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="notAuthorizedContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Not authorized</h2>
    <p>Your account does not hold the role this page needs.</p>
</asp:Content>
