using System;
using System.Linq;
using Survey.Core.Domain.Model;

namespace Survey.Core.Domain
{
    /// <summary>
    /// Filters of participant evaluations; an empty id filters nothing, as when no evaluation or
    /// jurisdiction is chosen.
    /// </summary>
    public static class ParticipantEvaluationExtensions
    {
        public static IQueryable<ParticipantEvaluation> WithEvaluation(this IQueryable<ParticipantEvaluation> query, Guid evaluationId)
        {
            return evaluationId == Guid.Empty ? query : query.Where(x => x.Evaluation.Id == evaluationId);
        }

        public static IQueryable<ParticipantEvaluation> WithJurisdiction(this IQueryable<ParticipantEvaluation> query, Guid jurisdictionId)
        {
            return jurisdictionId == Guid.Empty ? query : query.Where(x => x.Jurisdiction.Id == jurisdictionId);
        }
    }
}
