<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="registrationCompleteContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Registration complete</h2>
    <p>Your account has been created and you are logged on. An administrator gives your account its roles and
       jurisdiction. Go to your <%= Html.ActionLink("dashboard", "Dashboard", "Home") %> or complete your
       <%= Html.ActionLink("profile", "Profile", "Account") %>.</p>
</asp:Content>
