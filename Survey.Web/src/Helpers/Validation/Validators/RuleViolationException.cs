/*
 * Exception that carries the list of rule violations found while validating, so callers that catch
 * it can report each issue beside the message.
 */
using System;
using System.Collections.Generic;


namespace Survey.Web.Helpers.Validation.Validators
{
    [Serializable]
    public class RuleViolationException : Exception
    {
        private List<RuleViolation> _ruleValidationIssues;
        public List<RuleViolation> RuleValidationIssues
        {
            get { return _ruleValidationIssues; }
            private set{_ruleValidationIssues= value;}
        }

        public RuleViolationException(string message,List<RuleViolation> rules)
            : base(message)
        {
            // The list is stored as given, not copied, so a null list leaves the property null.
            RuleValidationIssues = rules;
        }

    }      
}
