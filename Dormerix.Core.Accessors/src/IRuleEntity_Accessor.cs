/*
 * Shadow of a rule-bearing entity: GetRuleViolations returns a list of RuleViolation objects, and
 * OnValidate takes no arguments and returns nothing.
 */
namespace Dormerix.Core {
    using System.Collections.Generic;
    using global::System.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [ShadowingAttribute("Dormerix.Core.IRuleEntity")]
    public interface IRuleEntity_Accessor {
        [ShadowingAttribute("GetRuleViolations@0")]
        System.Collections.Generic.List<RuleViolation> GetRuleViolations();
        [ShadowingAttribute("OnValidate@0")]
        void OnValidate();
    }
}
