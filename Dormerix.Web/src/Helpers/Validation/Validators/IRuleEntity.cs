/*
 * Contract for entities that list their rule violations and validate themselves.
 */
using System.Collections.Generic;

namespace Dormerix.Web.Helpers.Validation.Validators
{
    public interface IRuleEntity
    {
        List<RuleViolation> GetRuleViolations();
        void OnValidate();
    }
}
