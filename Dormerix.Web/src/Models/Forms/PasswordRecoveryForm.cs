/*
 * Extends the membership user with a required challenge-response field and a validation hook.
 * OnValidate collects the rule violations and throws RuleViolationException when there are any.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Security;
using Dormerix.Web.Helpers.Validation;
using Dormerix.Web.Helpers.Validation.Validators;
using System.ComponentModel.DataAnnotations;

namespace Dormerix.Web.Models.Forms
{
    public class PasswordRecoveryForm : MembershipUser
    {
        [Required(ErrorMessage = "Challenge Response is required"), DisplayName("Challenge Response:")]
        public string PasswordResponse { get; set; }
 
        public List<RuleViolation> GetRuleViolations()
        {
            // Returns a new empty list each time, so OnValidate does not throw until rules add
            // entries here.
            return new List<RuleViolation>();
        }

        public void OnValidate()
        {
            var violations = GetRuleViolations();

            if (violations.Count > 0)
                throw new RuleViolationException("Business Rule Violations", violations);
        }
    }
}
