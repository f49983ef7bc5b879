/*
 * Converts participant evaluations between entity and form shapes, in both directions.
 */
namespace Survey.Web.Helpers.Mappers
{
    using Core.Domain;
    using Core.Domain.Model;
    using Models.Forms;

    /// <summary>
    /// Mapper for ParticipantEvaluation
    /// </summary>
    public interface IParticipantEvaluationMapper : IMapper<ParticipantEvaluation, ParticipantEvaluationForm>
    {
        ParticipantEvaluationForm Map(ParticipantEvaluation evaluation);
        ParticipantEvaluationForm[] Map(ParticipantEvaluation[] evaluations);
        /// <summary>
        /// Builds an evaluation form from a participant's submitted response form.
        /// </summary>
        ParticipantEvaluationForm Map(ParticipantSubmitResponseForm response);
        /// <summary>
        /// Maps a form back to an entity, including its responses.
        /// </summary>
        ParticipantEvaluation MapWithResponses(ParticipantEvaluationForm participantEvaluationForm);
   }
}
