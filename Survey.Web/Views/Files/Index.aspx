<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="filesContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Files</h2>
    <ul>
        <li><%= Html.ActionLink("Sample investigation", "Sample_Investigation", "Files") %></li>
        <%-- The file name is a path from the site root, where the host runs. --%>
        <li><%= Html.ActionLink("Sample investigation, by name (signed-in users)", "GetPDF", "Files",
                new { fileName = "Content/Files/Sample_Investigation.pdf" }, null) %></li>
    </ul>
</asp:Content>
