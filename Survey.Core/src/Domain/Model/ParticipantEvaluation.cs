using System;
using System.Collections.Generic;
using Tarantino.Core.Commons.Model;

namespace Survey.Core.Domain.Model
{
    /// <summary>
    /// One case: a participant's answers to one evaluation. The repository leaves
    /// ParticipantResponses null; when it is set, saving the case saves those answers too.
    /// </summary>
    public class ParticipantEvaluation : PersistentObject
    {
        public virtual Evaluation Evaluation { get; set; }

        public virtual Jurisdiction Jurisdiction { get; set; }

        public virtual Guid EvaluatorId { get; set; }

        public virtual Guid ParticipantId { get; set; }

        public virtual string ParticipantName { get; set; }

        public virtual string SupervisorName { get; set; }

        public virtual int CaseId { get; set; }

        public virtual DateTime? CaseOpeningDate { get; set; }

        public virtual DateTime ReviewPeriodStart { get; set; }

        public virtual DateTime ReviewPeriodEnd { get; set; }

        /// <summary>
        /// Set when the case is submitted; saving then archives the answers to the history.
        /// </summary>
        public virtual DateTime? FinalSubmissionDate { get; set; }

        public virtual bool IsSample { get; set; }

        public virtual int CompletedResponses { get; set; }

        public virtual bool IsCompleted { get; set; }

        public virtual DateTime ModifiedDate { get; set; }

        public virtual string ModifiedBy { get; set; }

        public virtual List<ParticipantResponse> ParticipantResponses { get; set; }
    }
}
