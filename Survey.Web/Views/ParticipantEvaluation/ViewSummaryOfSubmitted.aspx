<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="summaryContent" ContentPlaceHolderID="MainContent" runat="server">
    <% var rows = (System.Collections.Generic.List<string[]>)ViewData["rows"];
       var links = (string[,])ViewData["links"]; %>
    <h2><%= Html.Encode(ViewData["PageTitle"]) %></h2>
    <p><%= Html.ActionLink("Open cases", "Index") %> | <%= Html.ActionLink("Submitted cases", "ViewSubmittedSurveys") %></p>
    <table class="summary">
        <tr><% foreach (var heading in rows[0]) { %><th><%= Html.Encode(heading) %></th><% } %></tr>
        <% for (int r = 1; r < rows.Count; r++) { %>
        <tr>
            <th><%= Html.ActionLink(rows[r][0], "ViewSubmittedSurveys", new { jurisdictionId = links[r - 1, 0] }) %></th>
            <% for (int c = 1; c < rows[r].Length; c++) { %>
            <td><% if (rows[r][c].Length > 0) { %><%= Html.ActionLink(rows[r][c], "ViewSubmittedSurveys", new { evaluationId = links[r - 1, c], jurisdictionId = links[r - 1, 0] }) %><% } %></td>
            <% } %>
        </tr>
        <% } %>
    </table>
</asp:Content>
