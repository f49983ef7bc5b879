using Survey.Core.Domain.Model;
using Survey.Core.Domain;

using Tarantino.Core.Commons.Model;

namespace Survey.Service
{
    /// <summary>
    /// Extends the participant response data-store contract with a lookup scoped to one participant
    /// evaluation.
    /// </summary>
    public interface IParticipantResponseService : IParticipantResponseRepository
    {
        #region Methods

        /// <summary>
        /// Returns the individual participant responses to a participant evaluation
        /// </summary>
        ParticipantResponse[] GetParticipantEvaluationResponses(ParticipantEvaluation partEvaluation);

        #endregion
    }
}
