/*
 * Holds one parent's child-support worksheet values for an MVC form, with every value nullable.
 * Entered amounts are int? properties carrying a currency data type with a dollar-amount message
 * and the _intTextbox UI hint. The capitalized totals and obligations, mostly decimal?, carry no
 * UI hint, so MVC picks its default template for their type. Labels come from DisplayName, or from
 * the property name when it is absent.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DataType = System.ComponentModel.DataAnnotations.DataType;

namespace Dormerix.Web.Models.Forms
{
    public class ParentForm
    {
        /// <summary>
        /// An int? holds only whole dollars, so input such as 12.50 fails model binding rather than
        /// being rounded.
        /// </summary>
        [DisplayName("Additional Expenses"), DataType(DataType.Currency, ErrorMessage = "Input must be a dollar amount"), UIHint("_intTextbox")]
        public int? AdditionalExpensesPaid { get; set; }

        [DisplayName("Alimony Paid"), UIHint("_intTextbox"), DataType(DataType.Currency, ErrorMessage = "Input must be a dollar amount")]
        public int? AlimonyPaid { get; set; }

        [DisplayName("Alimony Awarded"), UIHint("_intTextbox"), DataType(DataType.Currency, ErrorMessage = "Input must be a dollar amount")]
        public int? AlimonyAwarded { get; set; }

        /// <summary>
        /// Shares its label with BasicSupportAmountAdjusted, so on the form the two can be told
        /// apart only by their property names.
        /// </summary>
        [DisplayName("BASIC CHILD SUPPORT OBLIGATION")]
        public decimal? BasicSupportAmount { get; set; }

        [DisplayName("Daycare Paid"), UIHint("_intTextbox"), DataType(DataType.Currency, ErrorMessage = "Input must be a dollar amount")]
        public int? DaycarePaid { get; set; }

        /// <summary>
        /// An int? like the inputs but with no UIHint or currency type, so it uses the default
        /// integer template.
        /// </summary>
        [DisplayName("TOTAL DIRECT PAY BY EACH PARENT")]
        public int? DirectPay { get; set; }

        [DisplayName("Extraordinary Medical Expenses"), DataType(DataType.Currency, ErrorMessage = "Input must be a dollar amount"), UIHint("_intTextbox")]
        public int? ExtraordinaryMedicalExpensePaid { get; set; }

        [DisplayName("Health Insurance Expenses"), UIHint("_intTextbox"), DataType(DataType.Currency, ErrorMessage = "Input must be a dollar amount")]
        public int? HealthInsurancePaid { get; set; }

        [DisplayName("Gross Income"), UIHint("_intTextbox"), DataType(DataType.Currency, ErrorMessage = "Input must be a dollar amount")]
        public int? IncomeGross { get; set; }

        [DisplayName("Adjusted Income")]
        public int? IncomeAdjusted { get; set; }

        /// <summary>
        /// A decimal? that still uses the _intTextbox template, unlike the other decimal properties
        /// in this class.
        /// </summary>
        [DisplayName("Income %"), UIHint("_intTextbox")]
        public decimal? IncomePercentage { get; set; }

        [DisplayName("Cash Medical Support"), DataType(DataType.Currency, ErrorMessage = "Input must be a dollar amount"), UIHint("_intTextbox")]
        public int? MedicalSupportPaid { get; set; }

        [DisplayName("Previous Child Support Paid"), DataType(DataType.Currency, ErrorMessage = "Input must be a dollar amount"), UIHint("_intTextbox")]
        public int? PreviousChildSupportPaid { get; set; }

        [DisplayName("RECOMMENDED CHILD SUPPORT AMOUNT")]
        public decimal? RecommendedSupportAmount { get; set; }

        [DisplayName("RECOMMENDED CHILD SUPPORT ORDER")]
        public decimal? RecommendedSupportOrder { get; set; }

        [DisplayName("Work-Related Child Care Expenses"), DataType(DataType.Currency, ErrorMessage = "Input must be a dollar amount"), UIHint("_intTextbox")]
        public int? WorkRelatedChildcarePaid { get; set; }

        [DisplayName("TOTAL CHILD SUPPORT OBLIGATION")]
        public decimal? TotalChildSupportObligation { get; set; }

        [DisplayName("EACH PARENT'S CHILD SUPPORT OBLIGATION")]
        public decimal? ChildSupportObligation { get; set; }

        [DisplayName("BASIC CHILD SUPPORT OBLIGATION")]
        public decimal? BasicSupportAmountAdjusted { get; set; }

        /// <summary>
        /// A count of nights rather than money, so it has no currency data type.
        /// </summary>
        [DisplayName("Overnights with Parent"), UIHint("_intTextbox")]
        public int? OvernightsWithParent { get; set; }

        [DisplayName("Overnight With Parent %")]
        public decimal? OvernightWithParentPercent { get; set; }

        /// <summary>
        /// These three have no DisplayName, so MVC labels them with the raw property name.
        /// </summary>
        public int? TheoreticalSupportObligation { get; set; }

        public int? BasicSupportObligationForTimeWithOtherParent { get; set; }

        public int? NetBasicSupportObligation { get; set; }
    }
}
