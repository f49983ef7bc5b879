using System;
using Tarantino.Core.Commons.Model;

namespace Survey.Core.Domain.Model
{
    /// <summary>
    /// An archived answer of a submitted case, with the criterion and response as they were.
    /// </summary>
    public class SurveyHistorical : PersistentObject
    {
        public virtual Guid ParticipantEvaluationId { get; set; }

        public virtual Guid CriterionId { get; set; }

        public virtual string CriterionCode { get; set; }

        public virtual string CriterionDescription { get; set; }

        public virtual int Ordinal { get; set; }

        public virtual Guid ResponseId { get; set; }

        public virtual string ResponseCode { get; set; }
    }
}
