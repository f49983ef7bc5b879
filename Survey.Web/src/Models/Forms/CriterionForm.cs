using System;
using Survey.Core.Domain.Model;

namespace Survey.Web.Models.Forms
{
    /// <summary>
    /// One question of a questionnaire as the survey pages show it, with its answer options.
    /// </summary>
    public class CriterionForm
    {
        public Guid Id { get; set; }
        public string Code { get; set; }
        public Guid CriterionTypeId { get; set; }
        public string Description { get; set; }
        public Guid EvaluationId { get; set; }
        public string Elaboration { get; set; }
        public string HelpLink { get; set; }
        public bool IsRequired { get; set; }
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public string ValueType { get; set; }
        public DateTime ModifiedDate { get; set; }
        public string ModifiedBy { get; set; }
        public int Ordinal { get; set; }
        public Guid ResponseTypeId { get; set; }
        public string SpecialInstructions { get; set; }
        public CriterionType CriterionType { get; set; }
        public ResponseType ResponseType { get; set; }
        public Evaluation Evaluation { get; set; }
        public string GovernedBy { get; set; }
        public string GoverningResponse { get; set; }
        public string[] GoverningResponses { get; set; }
        public bool IsBranching { get; set; }
        public Guid? ParentCriterionId { get; set; }

        /// <summary>
        /// The answer options, ordered by Tuple.
        /// </summary>
        public ResponseForm[] Responses { get; set; }

        /// <summary>
        /// Set when the question's section must be complete before the next one opens.
        /// </summary>
        public bool ForceValidateBeforeContinue { get; set; }
    }
}
