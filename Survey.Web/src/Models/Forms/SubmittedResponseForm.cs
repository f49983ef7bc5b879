/*
 * Holds one participant's answer to a criterion, with a nullable slot for each kind of value so
 * that unused kinds stay null.
 */
using System;

namespace Survey.Web.Models.Forms
{
    /// <summary>
    /// The answer a participant gave to one question.
    /// </summary>
    public class SubmittedResponseForm
    {
        public Guid Id { get; set; }
        public Guid CriterionId { get; set; }
        /// <summary>
        /// Null when the answer references no answer option.
        /// </summary>
        public Guid? ResponseId { get; set; }
        public int Points { get; set; }
        public bool IsAnswered { get; set; }
        public bool IsCriterionBranchHidden { get; set; }
        public string Explanation { get; set; }
        public string TextualResponse { get; set; }
        public decimal? DecimalResponse { get; set; }
        public bool? BooleanResponse { get; set; }
        public int? IntegerResponse { get; set; }
    }
}
