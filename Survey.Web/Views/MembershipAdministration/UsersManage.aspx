<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="usersManageContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Users and their roles</h2>
    <% Html.RenderPartial("_MembershipUserAndRolesMenu"); %>
    <% Html.RenderPartial("_UserList", Model); %>
</asp:Content>
