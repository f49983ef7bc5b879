using Survey.Core.Domain.Model;

namespace Survey.Core.Domain
{
    public interface IParticipantResponseRepository : IKeyedRepository<ParticipantResponse>
    {
        /// <summary>
        /// Saves each response of the array.
        /// </summary>
        void Save(ParticipantResponse[] responses);

        ParticipantResponse GetParticipantResponse(System.Guid id);
    }
}
