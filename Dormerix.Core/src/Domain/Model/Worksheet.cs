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

        /// <summary>
        /// The children the worksheet is for.
        /// </summary>
        public virtual List<Child> Children { get; set; }

        /// <summary>
        /// Every total is an amount of money and must not be negative, and the custodial and
        /// non-custodial parents' obligations are the two shares of the total obligation, so they
        /// must add up to it. Each violation names the property it concerns.
        /// </summary>
        public virtual List<RuleViolation> GetRuleViolations()
        {
            var violations = new List<RuleViolation>();
            NotNegative(violations, "TotalMonthlyResponsibility", TotalMonthlyResponsibility, "Total monthly responsibility");
            NotNegative(violations, "IncomeAvailableNetChildSupportOrigAlter", IncomeAvailableNetChildSupportOrigAlter, "Income available for child support");
            NotNegative(violations, "GuidelineTotalChildSupportAmount", GuidelineTotalChildSupportAmount, "Guideline total child support amount");
            NotNegative(violations, "GuidelineChildSupportAmount", GuidelineChildSupportAmount, "Guideline child support amount");
            NotNegative(violations, "GuidelineSupportAmount", GuidelineSupportAmount, "Guideline support amount");
            NotNegative(violations, "TotalChildSupportObligation", TotalChildSupportObligation, "Total child support obligation");
            NotNegative(violations, "NonCustodialParentChildSupportObligation", NonCustodialParentChildSupportObligation, "Non-custodial parent's obligation");
            NotNegative(violations, "CustodialParentChildSupportObligation", CustodialParentChildSupportObligation, "Custodial parent's obligation");
            if (CustodialParentChildSupportObligation + NonCustodialParentChildSupportObligation != TotalChildSupportObligation)
                violations.Add(new RuleViolation("TotalChildSupportObligation", TotalChildSupportObligation,
                    "The parents' obligations must add up to the total child support obligation"));
            return violations;
        }

        public virtual void OnValidate()
        {
            var violations = GetRuleViolations();
            if (violations.Count > 0)
                throw new RuleViolationException("Business Rule Violations", violations);
        }

        private static void NotNegative(List<RuleViolation> violations, string propertyName, decimal value, string label)
        {
            if (value < 0)
                violations.Add(new RuleViolation(propertyName, value, label + " must not be negative"));
        }
    }
}
