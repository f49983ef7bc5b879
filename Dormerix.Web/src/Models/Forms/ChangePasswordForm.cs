/*
 * Holds the current, new and confirmation passwords posted by a change-password form, each marked
 * required with its own message and label. GetRuleViolations collects business-rule failures as a
 * list, and OnValidate turns a non-empty list into a RuleViolationException. Callers can therefore
 * either read the list or catch the exception.
 */
using System.Collections.Generic;
using System.Web;
using Dormerix.Web.Helpers.Validation.Validators;
using Dormerix.Web.Helpers.Validation;


namespace Dormerix.Web.Models.Forms
{
    public class ChangePasswordForm
    {
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Current Password is required")]
        [System.ComponentModel.DisplayName("Current Password:")]
        public string CurrentPassword { get; set; }
        
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "New Password is required")]
        [System.ComponentModel.DisplayName("New Password:")]
        public string NewPassword { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Confirm Password is required")]
        [System.ComponentModel.DisplayName("Confirm Password:")]
        public string ConfirmPassword { get; set; }
        
        public List<RuleViolation> GetRuleViolations()
        {
            var violations = new List<RuleViolation>();

            // Null and empty both count as missing, while whitespace passes. NewPassword and
            // ConfirmPassword are not examined by this method.
            if ((string.IsNullOrEmpty(CurrentPassword)))
            {
                violations.Add(new RuleViolation("CurrentPassword", CurrentPassword, "You must specify a current password."));
            }

            return violations;
        }

        public void OnValidate()
        {
            var violations = GetRuleViolations();
            // An empty list returns normally, and one or more violations throw them all together.
            if (violations.Count > 0)
                throw new RuleViolationException("Business Rule Violations", violations);
        }
        
    }
}
