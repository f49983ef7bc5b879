using System;

using Survey.Core.Domain.Model;
using Survey.Core.Domain;

using Tarantino.Core.Commons.Model;

namespace Survey.Service
{
    /// <summary>
    /// Extends the participant evaluation data-store contract with participant and jurisdiction
    /// filters.
    /// </summary>
    public interface IParticipantEvaluationService : IParticipantEvaluationRepository
    {
        #region Methods

        /// <summary>
        /// Returns participant evaluations for a participant
        /// </summary>
        ParticipantEvaluation[] GetParticipantEvaluations(Guid id);

        /// <summary>
        /// Returns participant evaluations for a participant and for an evaluation
        /// </summary>
        ParticipantEvaluation[] GetParticipantEvaluations(Guid id, Evaluation evaluation);

        
        /// <summary>
        /// Returns participant evaluations with same jurisdiction and same evaluation
        /// </summary>
        ParticipantEvaluation[] GetAll(Jurisdiction jurisdiction, Evaluation evaluation);

        #endregion
    }
}
