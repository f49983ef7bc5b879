/*
 * Contract for entities that list their broken rules and validate themselves.
 */
using System.Collections.Generic;

namespace Dormerix.Core
{
    public interface IRuleEntity
    {
        List<RuleViolation> GetRuleViolations();
        void OnValidate();
    }
}
