<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<%  var errors = (ViewData["errors"] ?? TempData["errors"]) as System.Collections.Generic.IEnumerable<string>;
    if (errors != null && errors.Any()) { %>
<ul class="validation-summary-errors">
    <% foreach (var error in errors) { %><li><%= Html.Encode(error) %></li><% } %>
</ul>
<% } %>
<% if (TempData["errorMsg"] != null) { %><p class="error"><%= Html.Encode(TempData["errorMsg"]) %></p><% } %>
