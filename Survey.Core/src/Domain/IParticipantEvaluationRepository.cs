using Survey.Core.Domain.Model;

namespace Survey.Core.Domain
{
    /// <summary>
    /// Saving a participant evaluation also saves the answers it carries.
    /// </summary>
    public interface IParticipantEvaluationRepository : IKeyedRepository<ParticipantEvaluation>
    {
    }
}
