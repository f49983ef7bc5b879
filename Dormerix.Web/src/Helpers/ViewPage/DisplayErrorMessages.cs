/*
 * Renders validation errors for a view as an HTML unordered list. Both TempData and ModelState
 * must be set before Display is called. A RuleViolationException stored in TempData under
 * "RuleValidationIssues" takes priority: its messages are listed and the model-state errors are
 * ignored. Otherwise every model-state error message is listed, HTML-encoded, and an empty string
 * is returned when there are none.
 */
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Dormerix.Web.Helpers.Validation.Validators;

namespace Dormerix.Web.Helpers.ViewPage
{
    public class DisplayErrorMessages : IDisplayErrorMessages
    {
        private TempDataDictionary _tempData;
        private ModelStateDictionary _modelStateDic;

        public TempDataDictionary TempData
        {
            set { _tempData = value; }
        }

        public ModelStateDictionary ModelState
        {
            set { _modelStateDic = value; }
        }

        public string Display()
        {
            var errorMessages = new StringBuilder();

            if (_tempData.ContainsKey("RuleValidationIssues"))
            {
                // The cast throws InvalidCastException if an object of another type is stored
                // under this key.
                var exception = (RuleViolationException)_tempData["RuleValidationIssues"];

                exception.RuleValidationIssues.ForEach(c =>
                                                       errorMessages.Append("<li>" + c.ErrorMessage + "</li>"));
                // Returns early, so model-state errors are never mixed into this list.
                return "<ul>" + errorMessages + "</ul>";
            }

            //Get Errors
            var errors = from modelState in _modelStateDic.Values
                         from error in modelState.Errors
                         select error.ErrorMessage;

            //Display Errors
            var messages = errors as string[] ?? errors.ToArray();
            // With no errors the result is an empty string, not an empty list element, so views
            // can print it unconditionally.
            if (!messages.Any()) return string.Empty;

            foreach (var error in messages)
                errorMessages.Append("<li>" + System.Web.HttpUtility.HtmlEncode(error) + "</li>");

            return "<ul>" + errorMessages + "</ul>";
        }
    }
}
