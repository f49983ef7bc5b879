<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<%@ Import Namespace="Survey.Web.Helpers" %>
<%@ Import Namespace="Survey.Web.Models.Forms" %>
<%-- One question: the fields the Edit post reads by position (one of each per question), and the answer
     input named after the criterion code, in the form its response type asks for. --%>
<% var item = (ParticipantResponseForm)Model;
   var criterion = LoadFormHelper.LoadParticipantResponseFormHelper(item,
       item.CriterionForm.CriterionType != null && item.CriterionForm.CriterionType.ForceCompletionBeforeContinuation);
   var answer = item.SubmittedResponseForm;
   var type = criterion.ResponseType == null ? "" : criterion.ResponseType.Code;
   var name = criterion.Code.Replace("-", "_");
   var responses = criterion.Responses ?? new ResponseForm[0];
   var parts = (answer.TextualResponse ?? "").Split(',');
   bool readOnly = ViewData["readOnly"] is bool && (bool)ViewData["readOnly"];
   bool elaborate = responses.Any(r => r.RequiresElaboration); %>
<div class="question<%= criterion.IsRequired ? " required" : "" %>">
    <p><b><%= Html.Encode(criterion.Code) %></b> <%= Html.Encode(criterion.Description) %><%= criterion.IsRequired ? " *" : "" %>
    <% if (!string.IsNullOrEmpty(criterion.SpecialInstructions)) { %><br /><i><%= Html.Encode(criterion.SpecialInstructions) %></i><% } %>
    <% if (!string.IsNullOrEmpty(criterion.HelpLink)) { %> <a href="<%= Html.Encode(criterion.HelpLink) %>">Help</a><% } %></p>
<% if (answer.IsCriterionBranchHidden) { %>
    <p class="hidden-branch">Not applicable: hidden by the answer to <%= Html.Encode(criterion.GovernedBy) %>.</p>
<% } %>
<% if (readOnly) {
       var chosen = responses.FirstOrDefault(r => r.Id == answer.ResponseId);
       string shown = chosen != null ? chosen.Description ?? chosen.Code
           : answer.TextualResponse ?? (answer.DecimalResponse.HasValue ? answer.DecimalResponse.ToString()
           : answer.BooleanResponse.HasValue ? (answer.BooleanResponse.Value ? "Yes" : "No")
           : answer.IntegerResponse.HasValue ? answer.IntegerResponse.ToString() : "(no answer)"); %>
    <p class="answer"><%= Html.Encode(shown) %><%= answer.Points != 0 ? " (" + answer.Points + " points)" : "" %>
    <% if (!string.IsNullOrEmpty(answer.Explanation)) { %><br />Explanation: <%= Html.Encode(answer.Explanation) %><% } %></p>
<% } else { %>
    <input type="hidden" name="Code" value="<%= Html.Encode(criterion.Code) %>" />
    <input type="hidden" name="EvaluationCriterionId" value="<%= criterion.Id %>" />
    <input type="hidden" name="ResponseTypeCode" value="<%= Html.Encode(type) %>" />
    <input type="hidden" name="ResponseTypeId" value="<%= criterion.ResponseTypeId %>" />
    <input type="hidden" name="ParticipantResponseId" value="<%= item.Id %>" />
    <input type="hidden" name="MinValue" value="<%= criterion.MinValue %>" />
    <input type="hidden" name="MaxValue" value="<%= criterion.MaxValue %>" />
    <input type="hidden" name="ValueType" value="<%= Html.Encode(criterion.ValueType ?? "") %>" />
    <input type="hidden" name="Response" value="" />
    <div class="answer">
    <% if (type == "Dropdown") { %>
        <select name="<%= name %>"><option value=""></option>
        <% foreach (var r in responses) { %><option value="<%= r.Id %>"<%= r.Id == answer.ResponseId ? " selected=\"selected\"" : "" %>><%= Html.Encode(r.Description ?? r.Code) %></option><% } %>
        </select>
    <% } else if ((type == "Boolean" || type == "Survey" || type == "Multiplier") && responses.Length > 0) { %>
        <% foreach (var r in responses) { %>
        <label><input type="radio" name="<%= name %>" value="<%= r.Id %>"<%= r.Id == answer.ResponseId ? " checked=\"checked\"" : "" %> /> <%= Html.Encode(r.Description ?? r.Code) %></label>
        <% } %>
    <% } else if (type == "Boolean") { %>
        <label><input type="radio" name="<%= name %>" value="1"<%= answer.BooleanResponse == true ? " checked=\"checked\"" : "" %> /> Yes</label>
        <label><input type="radio" name="<%= name %>" value="0"<%= answer.BooleanResponse == false ? " checked=\"checked\"" : "" %> /> No</label>
    <% } else if (type == "Checkcolumns") { %>
        <% for (int j = 0; j < responses.Length; j++) { %>
        <label><%= Html.Encode(responses[j].Description ?? responses[j].Code) %>
            <select name="<%= name %>"><option value="false">No</option><option value="true"<%= j < parts.Length && parts[j] == "true" ? " selected=\"selected\"" : "" %>>Yes</option></select></label>
        <% } %>
    <% } else if (type == "FromList") { %>
        <% for (int j = 0; j < responses.Length; j++) { %>
        <label><input type="checkbox" name="<%= Html.Encode(criterion.Code + "_" + j) %>" value="<%= Html.Encode(responses[j].Code) %>"<%= parts.Contains(responses[j].Code) ? " checked=\"checked\"" : "" %> /> <%= Html.Encode(responses[j].Description ?? responses[j].Code) %></label>
        <% } %>
    <% } else if ((type == "list_of_integers" || type == "MultipleSelectionChecklist" || type == "MultipleQualitative") && responses.Length > 0) { %>
        <% for (int j = 0; j < responses.Length; j++) { %>
        <label><%= Html.Encode(responses[j].Description ?? responses[j].Code) %>
            <input type="text" name="<%= name %>" value="<%= Html.Encode(j < parts.Length ? parts[j] : "") %>" /></label>
        <% } %>
    <% } else if (type == "Remarks") { %>
        <textarea name="<%= name %>" rows="4" cols="60"><%= Html.Encode(answer.TextualResponse) %></textarea>
    <% } else { %>
        <input type="text" name="<%= name %>" value="<%= Html.Encode(answer.TextualResponse ?? (answer.DecimalResponse.HasValue ? answer.DecimalResponse.ToString() : answer.IntegerResponse.HasValue ? answer.IntegerResponse.ToString() : "")) %>" />
    <% } %>
    </div>
    <% if (elaborate || !string.IsNullOrEmpty(criterion.Elaboration)) { %>
    <p><label>Explanation: <input type="text" name="Explanation" value="<%= Html.Encode(answer.Explanation) %>" size="60" /></label></p>
    <% } else { %>
    <input type="hidden" name="Explanation" value="<%= Html.Encode(answer.Explanation) %>" />
    <% } %>
<% } %>
</div>
