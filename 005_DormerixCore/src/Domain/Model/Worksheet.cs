using System.Collections.Generic;
using Tarantino.Core.Commons.Model;

namespace Dormerix.Core.Domain.Model
{
    /// <summary>
    /// A child-support worksheet and its totals; OnValidate throws when a rule is broken.
    /// </summary>
    public class Worksheet : PersistentObject, IRuleEntity
    {
        public virtual decimal TotalMonthlyResponsibility { get; set; }
        public virtual decimal IncomeAvailableNetChildSupportOrigAlter { get; set; }
        public virtual decimal GuidelineTotalChildSupportAmount { get; set; }
        public virtual decimal GuidelineChildSupportAmount { get; set; }
        public virtual decimal GuidelineSupportAmount { get; set; }
        public virtual decimal TotalChildSupportObligation { get; set; }
        public virtual decimal NonCustodialParentChildSupportObligation { get; set; }
        public virtual decimal CustodialParentChildSupportObligation { get; set; }

        public virtual List<RuleViolation> GetRuleViolations()
        {
            return new List<RuleViolation>();
        }

        public virtual void OnValidate()
        {
            var violations = GetRuleViolations();
            if (violations.Count > 0)
                throw new RuleViolationException("Business Rule Violations", violations);
        }
    }
}
