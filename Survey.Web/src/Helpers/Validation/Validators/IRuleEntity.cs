/*
 * Implemented by entities that validate themselves and report their rule violations as a list.
 */
namespace Survey.Web.Helpers.Validation.Validators
{
    using System.Collections.Generic;
    using Survey.Web.Helpers.Validation;
    
    public interface IRuleEntity 
    {
        List<RuleViolation> GetRuleViolations();
        void OnValidate();
    }
}
