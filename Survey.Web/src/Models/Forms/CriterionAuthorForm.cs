/*
 * Carries the editable fields of one criterion between the authoring views and their actions, with
 * no logic of its own.
 */
using System;
using Survey.Core.Domain.Model;

namespace Survey.Web.Models.Forms
{
    /// <summary>
    /// A question of an evaluation as its author edits it.
    /// </summary>
    public class CriterionAuthorForm
    {
        public Guid Id { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// The CriterionType object and CriterionTypeId are both carried, and nothing here keeps
        /// them in agreement; the same holds for ResponseType and Evaluation with their ids.
        /// </summary>
        public CriterionType CriterionType { get; set; }
        public Guid CriterionTypeId { get; set; }
        public string Description { get; set; }
        public Guid EvaluationId { get; set; }
        public string Elaboration { get; set; }
        public string GovernedBy { get; set; }
        public string GoverningResponse { get; set; }
        public Evaluation Evaluation { get; set; }
        public string HelpLink { get; set; }
        public bool IsBranching { get; set; }
        public bool IsRequired { get; set; }
        public string ModifiedBy { get; set; }
        public int Ordinal { get; set; }
        public ResponseType ResponseType { get; set; }
        public Guid ResponseTypeId { get; set; }
        public string SpecialInstructions { get; set; }
    }
}
