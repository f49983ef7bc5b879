using System;
using System.Collections.Generic;

namespace Dormerix.Core
{
    /// <summary>
    /// Thrown by OnValidate with every rule that the entity breaks.
    /// </summary>
    [Serializable]
    public class RuleViolationException : Exception
    {
        public List<RuleViolation> RuleValidationIssues { get; set; }

        public RuleViolationException(string message, List<RuleViolation> rules)
            : base(message)
        {
            RuleValidationIssues = rules;
        }
    }
}
