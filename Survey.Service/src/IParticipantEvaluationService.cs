using System;

using Survey.Core.Domain.Model;
using Survey.Core.Domain;

using Tarantino.Core.Commons.Model;

namespace Survey.Service
{
    /// <summary>
    /// Extends the participant evaluation data-store contract with evaluator and jurisdiction
    /// filters.
    /// </summary>
    public interface IParticipantEvaluationService : IParticipantEvaluationRepository
    {
        #region Methods

        /// <summary>
        /// Returns participant evaluations for an evaluator
        /// </summary>
        ParticipantEvaluation[] GetParticipantEvaluations(Guid evaluatorId);

        /// <summary>
        /// Returns participant evaluations for an evaluator and for an evaluation
        /// </summary>
        ParticipantEvaluation[] GetParticipantEvaluations(Guid evaluatorId, Evaluation evaluation);

        
        /// <summary>
        /// Returns participant evaluations with same jurisdiction and same evaluation
        /// </summary>
        ParticipantEvaluation[] GetAll(Jurisdiction jurisdiction, Evaluation evaluation);

        #endregion
    }
}
