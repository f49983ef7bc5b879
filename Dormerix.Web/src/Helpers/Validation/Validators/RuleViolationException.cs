/*
 * Exception that carries the list of rule violations behind it. The list is set only in the
 * constructor; DisplayErrorMessages reads it back from TempData.
 */
using System;
using System.Collections.Generic;

namespace Dormerix.Web.Helpers.Validation.Validators
{
    [Serializable]
    public class RuleViolationException : Exception
    {

        public List<RuleViolation> RuleValidationIssues { get; private set; }

        public RuleViolationException(string message, List<RuleViolation> rules)
            : base(message)
        {
            RuleValidationIssues = rules;
        }
    }
} 
