/*
 * Converts between Criterion entities and CriterionForm view models, with a repository passed to
 * the base mapper, a criterion service for lookups, and a response mapper for nested answers.
 * Form-to-entity mapping goes through MapToModel onto a fresh Criterion. Entity-to-form mapping
 * uses either the base generic Map or, when the criterion's responses are needed, a hand-written
 * copy. GetCriteriaForEvaluation loads an evaluation's criteria and returns them sorted by
 * Ordinal.
 */
namespace Survey.Web.Helpers.Mappers
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Web.Routing;
    using Core.Domain;
    using Core.Domain.Model;
    using Models.Forms;
    using Service;

    /// <summary>
    /// Mapper for Criterion
    /// </summary>
    public class CriterionMapper : AutoFormMapper<Criterion, CriterionForm>, ICriterionMapper
    {
        private readonly ICriterionService _criterionSvc;
        private readonly IResponseMapper _responseMapper;

        /// <summary>
        /// The repository goes only to the base class; the service and response mapper are kept for
        /// the lookup and nested-response methods below.
        /// </summary>
        public CriterionMapper(ICriterionRepository repository, ICriterionService criterionSvc, IResponseMapper responseMapper) : base(repository)
        {
            _criterionSvc = criterionSvc;
            _responseMapper = responseMapper;
        }

        /// <summary>
        /// Gives the base class the identity of the criterion a form refers to, taken directly from
        /// the form's Id.
        /// </summary>
        protected override Guid GetIdFromMessage(CriterionForm form)
        {
            return form.Id;
        }

        /// <summary>
        /// Copies only the fields listed here; GovernedBy, GoverningResponse(s), IsBranching,
        /// ParentCriterionId and Responses are not written back to the entity by this method.
        /// </summary>
        protected override void MapToModel(CriterionForm message, Criterion model)
        {
            model.Code = message.Code;
            model.CriterionTypeId = message.CriterionTypeId;
            model.Description = message.Description;
            model.EvaluationId = message.EvaluationId;
            model.Elaboration = message.Elaboration;
            // The Id comes from the form, so an entity built by Map(CriterionForm) carries the
            // same Id as the form it came from.
            model.Id = message.Id;
            model.HelpLink = message.HelpLink;
            model.IsRequired = message.IsRequired;
            model.MaxValue = message.MaxValue;
            model.MinValue = message.MinValue;
            model.ValueType = message.ValueType;
            // Stamped from the server's local clock, so any ModifiedDate the form carries is
            // ignored.
            model.ModifiedDate = DateTime.Now;
            model.ModifiedBy = message.ModifiedBy;
            model.Ordinal = message.Ordinal;
            model.ResponseTypeId = message.ResponseTypeId;
            model.SpecialInstructions = message.SpecialInstructions;
            model.CriterionType = message.CriterionType;
            model.ResponseType = message.ResponseType;
            model.Evaluation = message.Evaluation;
        }

        public CriterionForm Map(Criterion criterion)
        {
            return Map<Criterion, CriterionForm>(criterion);
        }

        public override Criterion Map(CriterionForm message)
        {
            var criterion = new Criterion();
            MapToModel(message, criterion);
            return criterion;
        }

        public CriterionForm[] Map(Criterion[] criteria)
        {
            return Map<Criterion[], CriterionForm[]>(criteria);
        }

        /// <summary>
        /// Unlike Map(Criterion), this copies branching fields by hand and fills Responses through
        /// the response mapper.
        /// </summary>
        public virtual CriterionForm ReturnCriterionFormWithResponses(Criterion criterion)
        {
            var returnCriterionForm = new CriterionForm
                {
                    Code = criterion.Code,
                    CriterionType = criterion.CriterionType,
                    CriterionTypeId = criterion.CriterionTypeId,
                    Description = criterion.Description,
                    Elaboration = criterion.Elaboration,
                    EvaluationId = criterion.EvaluationId,
                    GovernedBy = criterion.GovernedBy,
                    GoverningResponse = criterion.GoverningResponse,
                    GoverningResponses = criterion.GoverningResponses,
                    HelpLink = criterion.HelpLink,
                    Id = criterion.Id,
                    IsRequired = criterion.IsRequired,
                    IsBranching = criterion.IsBranching,
                    MaxValue = criterion.MaxValue,
                    MinValue = criterion.MinValue,
                    ValueType = criterion.ValueType,
                    ModifiedBy = criterion.ModifiedBy,
                    ModifiedDate = criterion.ModifiedDate,
                    Ordinal = criterion.Ordinal,
                    ParentCriterionId = criterion.ParentCriterionId,
                    ResponseType = criterion.ResponseType,
                    ResponseTypeId = criterion.ResponseTypeId,
                    SpecialInstructions = criterion.SpecialInstructions
                };
            // Responses are sorted ascending by Tuple before mapping; OrderBy is stable, so
            // responses with equal Tuple keep their stored order, and a null Responses collection
            // makes OrderBy throw.
            var responses = _responseMapper.Map(criterion.Responses.OrderBy(x => x.Tuple).ToArray());
            returnCriterionForm.Responses = responses;
            return returnCriterionForm;
        }

        public virtual CriterionForm[] GetCriteriaForEvaluation(Evaluation evaluation)
        {
            // Criteria with ordinals 3, 1, 2 come back in the order 1, 2, 3, whatever order the
            // service returns them in.
            Criterion[] allForEvaluation = _criterionSvc.GetAllForEvaluation(evaluation).OrderBy(x => x.Ordinal).ToArray();
            return Map(allForEvaluation);
        }
    }
}
