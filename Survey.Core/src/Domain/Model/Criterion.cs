using System;
using System.Collections.Generic;
using Tarantino.Core.Commons.Model;

namespace Survey.Core.Domain.Model
{
    /// <summary>
    /// One question of an evaluation. The repository fills CriterionType and ResponseType; the
    /// criterion service fills Responses.
    /// </summary>
    public class Criterion : PersistentObject
    {
        public virtual Guid EvaluationId { get; set; }

        public virtual Evaluation Evaluation { get; set; }

        public virtual Guid CriterionTypeId { get; set; }

        public virtual CriterionType CriterionType { get; set; }

        public virtual Guid ResponseTypeId { get; set; }

        public virtual ResponseType ResponseType { get; set; }

        public virtual string Code { get; set; }

        public virtual string Description { get; set; }

        public virtual int Ordinal { get; set; }

        public virtual string Elaboration { get; set; }

        public virtual string HelpLink { get; set; }

        public virtual string SpecialInstructions { get; set; }

        public virtual bool IsRequired { get; set; }

        public virtual bool IsBranching { get; set; }

        public virtual decimal MinValue { get; set; }

        public virtual decimal MaxValue { get; set; }

        public virtual string ValueType { get; set; }

        /// <summary>
        /// The code of the criterion whose answer can hide this one.
        /// </summary>
        public virtual string GovernedBy { get; set; }

        /// <summary>
        /// The ids of the governing criterion's responses that hide this one, comma-separated.
        /// </summary>
        public virtual string GoverningResponse { get; set; }

        /// <summary>
        /// GoverningResponse split at its commas; empty when it is not set.
        /// </summary>
        public virtual string[] GoverningResponses
        {
            get { return string.IsNullOrEmpty(GoverningResponse) ? new string[0] : GoverningResponse.Split(','); }
            set { GoverningResponse = value == null ? null : string.Join(",", value); }
        }

        /// <summary>
        /// The evaluation that follows, once this criterion is answered with a response that
        /// requires an additional survey.
        /// </summary>
        public virtual Guid? SecondarySurvey { get; set; }

        public virtual Guid? ParentCriterionId { get; set; }

        public virtual DateTime ModifiedDate { get; set; }

        public virtual string ModifiedBy { get; set; }

        public virtual List<Response> Responses { get; set; }
    }
}
