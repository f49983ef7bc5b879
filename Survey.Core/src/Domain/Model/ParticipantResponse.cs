/*
 * Holds one answer row: foreign-key ids for its case, criterion and chosen response, the answer in
 * typed fields, and scoring and visibility flags.
 */
using System;
using Tarantino.Core.Commons.Model;

namespace Survey.Core.Domain.Model
{
    /// <summary>
    /// One participant's answer to one criterion. Criterion and Response are filled by the
    /// services and mappers, not by the repository.
    /// </summary>
    public class ParticipantResponse : PersistentObject
    {
        public virtual Guid ParticipantEvaluationId { get; set; }

        public virtual Guid CriterionId { get; set; }

        public virtual Criterion Criterion { get; set; }

        public virtual string CriterionCode { get; set; }

        /// <summary>
        /// Nullable, so an answer can exist with no chosen response.
        /// </summary>
        public virtual Guid? ResponseId { get; set; }

        public virtual Response Response { get; set; }

        public virtual Guid ResponseTypeId { get; set; }

        public virtual int Points { get; set; }

        public virtual bool IsAnswered { get; set; }

        public virtual bool IsCriterionBranchHidden { get; set; }

        public virtual string Explanation { get; set; }

        /// <summary>
        /// The decimal, boolean and integer answers below are nullable, so an unset one stays null
        /// instead of zero or false.
        /// </summary>
        public virtual string TextualResponse { get; set; }

        public virtual decimal? DecimalResponse { get; set; }

        public virtual bool? BooleanResponse { get; set; }

        public virtual int? IntegerResponse { get; set; }

        public virtual string ModifiedBy { get; set; }
    }
}
