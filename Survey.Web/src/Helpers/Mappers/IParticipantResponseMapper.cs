/*
 * Maps participant responses to forms, either singly or for an evaluation.
 */
namespace Survey.Web.Helpers.Mappers
{
    using System.Web.Mvc;
    using Core.Domain;
    using Core.Domain.Model;
    using Models.Forms;

    /// <summary>
    /// Mapper for ParticipantResponse
    /// </summary>
    public interface IParticipantResponseMapper : IMapper<ParticipantResponse, ParticipantResponseForm>
    {
        ParticipantResponseForm Map(ParticipantResponse response);

        ParticipantResponseForm[] Map(ParticipantEvaluationForm participantEvaluation);

        /// <summary>
        /// Builds response entities directly from posted MVC form values.
        /// </summary>
        ParticipantResponse[] Map(FormCollection form);
    }
}
