/*
 * A password-change form model whose three fields each carry a display label and a required-field
 * annotation. OnValidate asks GetRuleViolations for business-rule violations and throws
 * RuleViolationException if the list is non-empty, so callers must catch it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Survey.Web.Helpers.Validation;
using Survey.Web.Helpers.Validation.Validators;

namespace Survey.Web.Models.Forms
{
    public class ChangePasswordForm
    {
        [DisplayName("Current Password:")]
        [Required(ErrorMessage = "Current Password is required")]
        public string CurrentPassword { get; set; }

        [Required(ErrorMessage = "New Password is required")]
        [DisplayName("New Password:")]
        public string NewPassword { get; set; }

        [DisplayName("Confirm Password:")]
        [Required(ErrorMessage = "Confirm Password is required")]
        public string ConfirmPassword { get; set; }


        public List<RuleViolation> GetRuleViolations()
        {
            var ruleViolations = new List<RuleViolation>();
            // Only CurrentPassword is checked here: null or "" adds one violation. The new and
            // confirm values are never compared.
            if(string.IsNullOrEmpty(CurrentPassword))
              ruleViolations.Add(new RuleViolation("CurrentPassword", CurrentPassword, "You must specify a current password."));
            return ruleViolations;
        }

        public void OnValidate()
        {
            List<RuleViolation> ruleViolations = GetRuleViolations();
            // An empty list returns normally without throwing.
            if (ruleViolations.Count > 0)
                throw new RuleViolationException("Business Rule Violations", ruleViolations);
        }
    }
}
