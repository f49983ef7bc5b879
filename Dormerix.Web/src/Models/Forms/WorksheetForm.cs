/*
 * Holds the input and results of a child support worksheet for an ASP.NET MVC view. County and
 * CaseNumber carry the validation rules, and UIHint names the editor templates used for the inputs
 * and both parties. The nested person and family forms carry their own fields. The decimal
 * properties hold computed amounts with display labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace Dormerix.Web.Models.Forms
{
    public class WorksheetForm
    {
        /// <summary>
        /// Title, SubTitle and Reference carry no validation attributes, so model validation
        /// accepts them when they are null or empty.
        /// </summary>
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string Reference { get; set; }

        /// <summary>
        /// Required also rejects empty or whitespace-only text, not just null.
        /// </summary>
        [DisplayName("County")]
        [Required(ErrorMessage = "County is required")]
        [UIHint("_Textbox")]
        public virtual string County { get; set; }
        /// <summary>
        /// Nullable so a blank box reaches the Required check and shows its message; Range then
        /// rejects negative numbers, and null passes it.
        /// </summary>
        [DisplayName("Case Number")]
        [Range(0, Int32.MaxValue, ErrorMessage = "Case Number is not Valid")]
        [Required(ErrorMessage = "Case Number is required")]
        [UIHint("_Textbox")]
        public virtual int? CaseNumber { get; set; }

        /// <summary>
        /// Plaintiff and Defendant both name the same _Person template, so one template renders
        /// either party.
        /// </summary>
        [UIHint("_Person")]
        public PersonForm Plaintiff { get; set; }
        [UIHint("_Person")]
        public PersonForm Defendant { get; set; }

        /// <summary>
        /// Errors has no initializer, so it stays null until something assigns a list.
        /// </summary>
        public IList<string> Errors { get; set; }

        /// <summary>
        /// Family has no UIHint or validation attributes of its own.
        /// </summary>
        public FamilyForm Family { get; set; } 

        /// <summary>
        /// These amounts have display labels but no validation attributes, and each defaults to 0
        /// until it is assigned.
        /// </summary>
        [DisplayName("Total Monthly Responsibility")]
        public decimal TotalMonthlyResponsibility { get; set; }
        [DisplayName("Income Available for Child Support")]
        public decimal IncomeAvailableNetChildSupportOrigAlter { get; set; }
        [DisplayName("Guideline Total Child Support Amount")]
        public decimal GuidelineTotalChildSupportAmount { get; set; }
        [DisplayName("Guideline Child Support Amount")]
        public decimal GuidelineChildSupportAmount { get; set; }
        [DisplayName("Guideline Support Amount")]
        public decimal GuidelineSupportAmount { get; set; }
        [DisplayName("Total Child Support Obligation")]
        public decimal TotalChildSupportObligation { get; set; }
        [DisplayName("Non-Custodial Parent's Obligation")]
        public decimal NonCustodialParentChildSupportObligation { get; set; }
        [DisplayName("Custodial Parent's Obligation")]
        public decimal CustodialParentChildSupportObligation { get; set; }
    }
}
