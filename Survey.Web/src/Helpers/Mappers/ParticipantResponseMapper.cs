/*
 * Maps participant answers between domain objects and forms in both directions. To build a
 * questionnaire it reads the participant evaluation's stored answers once, fetches its
 * evaluation's criteria, and pairs each criterion, in Ordinal order, with its answer or a blank
 * one. Posted form fields map back to responses keyed only by criterion code, and model-to-form
 * copies go through the inherited AutoMapper maps.
 */
namespace Survey.Web.Helpers.Mappers
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using Core.Domain;
    using Core.Domain.Model;
    using Models.Forms;
    using Service;

    /// <summary>
    /// Builds the questionnaire of a participant evaluation: one response form per criterion of its
    /// evaluation, ordered by Ordinal, each with the answer stored for it.
    /// </summary>
    public class ParticipantResponseMapper : AutoFormMapper<ParticipantResponse, ParticipantResponseForm>, IParticipantResponseMapper
    {
        private readonly IParticipantResponseService _participantResponseSvc;
        private readonly ICriterionService _criterionSvc;
        private readonly ICriterionMapper _criterionMapper;

        public ParticipantResponseMapper(IParticipantResponseRepository repository, IParticipantResponseService participantResponseSvc,
            ICriterionService criterionSvc, ICriterionMapper criterionMapper) : base(repository)
        {
            _participantResponseSvc = participantResponseSvc;
            _criterionSvc = criterionSvc;
            _criterionMapper = criterionMapper;
        }

        protected override Guid GetIdFromMessage(ParticipantResponseForm form)
        {
            return form.Id;
        }

        /// <summary>
        /// Both CriterionForm and SubmittedResponseForm must be set on the message, since their
        /// members are read without a null check.
        /// </summary>
        protected override void MapToModel(ParticipantResponseForm message, ParticipantResponse model)
        {
            model.Id = message.Id;
            model.CriterionId = message.CriterionForm.Id;
            model.CriterionCode = message.CriterionForm.Code;
            model.TextualResponse = message.SubmittedResponseForm.TextualResponse;
        }

        public ParticipantResponseForm Map(ParticipantResponse response)
        {
            return Map<ParticipantResponse, ParticipantResponseForm>(response);
        }

        /// <summary>
        /// A question not answered yet gets an empty submitted response.
        /// </summary>
        public ParticipantResponseForm[] Map(ParticipantEvaluationForm participantEvaluation)
        {
            // The answers are materialized into an array once, so the per-criterion lookup below
            // searches memory instead of querying again for each criterion.
            var answers = _participantResponseSvc.GetIQueryableCollection()
                .Where(x => x.ParticipantEvaluationId == participantEvaluation.Id).ToArray();
            var criteria = _criterionSvc.GetAllForEvaluation(new Evaluation { Id = participantEvaluation.EvaluationId });
            return criteria.OrderBy(x => x.Ordinal).Select(criterion =>
            {
                // If two answers share a criterion, the first one found is used. A criterion with
                // no answer gets Guid.Empty as its Id and a new submitted response holding its
                // CriterionId and TextualResponse "".
                var answer = answers.FirstOrDefault(x => x.CriterionId == criterion.Id);
                return new ParticipantResponseForm
                {
                    Id = answer == null ? Guid.Empty : answer.Id,
                    CriterionForm = _criterionMapper.ReturnCriterionFormWithResponses(criterion),
                    SubmittedResponseForm = answer == null
                        ? new SubmittedResponseForm { CriterionId = criterion.Id, TextualResponse = string.Empty }
                        : Map<ParticipantResponse, SubmittedResponseForm>(answer)
                };
            }).ToArray();
        }

        /// <summary>
        /// One response per posted field: the field name is the criterion code, its value the answer.
        /// </summary>
        public ParticipantResponse[] Map(FormCollection form)
        {
            // Every posted key becomes a response, whatever field it is. Id and CriterionId are
            // left unset, so CriterionCode is the only link to a criterion.
            return form.AllKeys.Select(key => new ParticipantResponse { CriterionCode = key, TextualResponse = form[key] }).ToArray();
        }
    }
}
