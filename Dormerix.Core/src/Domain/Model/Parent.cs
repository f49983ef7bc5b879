/*
 * Holds one parent's monthly money figures as plain settable decimals, with no validation, so
 * negative amounts are accepted here.
 */
using Tarantino.Core.Commons.Model;

namespace Dormerix.Core.Domain.Model
{
    /// <summary>
    /// One parent's monthly figures on a worksheet.
    /// </summary>
    public class Parent : PersistentObject
    {
        public virtual decimal AdditionalExpensesPaid { get; set; }
        public virtual decimal AlimonyAwarded { get; set; }
        public virtual decimal AlimonyPaid { get; set; }
        public virtual decimal ExtraordinaryMedicalExpensePaid { get; set; }
        public virtual decimal HealthInsurancePaid { get; set; }
        public virtual decimal IncomeGross { get; set; }
        public virtual decimal MedicalSupportPaid { get; set; }
        /// <summary>
        /// This is a count of nights, but it is stored as a decimal, so fractional values such as
        /// 3.5 can be kept.
        /// </summary>
        public virtual decimal OvernightsWithParent { get; set; }
        public virtual decimal PreviousChildSupportPaid { get; set; }
        public virtual decimal WorkRelatedChildcarePaid { get; set; }
    }
}
