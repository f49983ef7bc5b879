/*
 * Converts between Criterion domain objects and CriterionAuthorForm view models for criterion
 * authoring. Domain-to-form conversion goes through the AutoFormMapper base's generic Map, which
 * uses the AutoMapper maps defined elsewhere. Form-to-domain conversion copies fields by hand in
 * MapToModel. GetCriteriaForEvaluation asks the criterion service for an evaluation's criteria,
 * sorts them by Ordinal and maps the whole array to forms.
 */
using System;
using System.Linq;
using Survey.Core.Domain;
using Survey.Core.Domain.Model;
using Survey.Service;
using Survey.Web.Models.Forms;

namespace Survey.Web.Helpers.Mappers
{
    public class CriterionAuthorMapper : AutoFormMapper<Criterion, CriterionAuthorForm>, ICriterionAuthorMapper
    {
        private readonly ICriterionService _criterionSvc;
        private readonly IResponseMapper _responseMapper;

        public CriterionAuthorMapper(ICriterionRepository repository, ICriterionService criterionSvc, IResponseMapper responseMapper) : base(repository)
        {
            _criterionSvc = criterionSvc;
            _responseMapper = responseMapper;
        }

        protected override Guid GetIdFromMessage(CriterionAuthorForm form)
        {
            return form.Id;
        }


        /// <summary>
        /// Copies each form field onto the model, including Id, so the model takes the form's
        /// identity; ModifiedDate is not read from the form but stamped with the server's local
        /// time at the moment of the call.
        /// </summary>
        protected override void MapToModel(CriterionAuthorForm message, Criterion model)
        {
            model.Code = message.Code;
            model.CriterionType = message.CriterionType;
            model.CriterionTypeId = message.CriterionTypeId;
            model.Description = message.Description;
            model.EvaluationId = message.EvaluationId;
            model.Elaboration = message.Elaboration;
            model.Id = message.Id;
            model.GovernedBy = message.GovernedBy;
            model.GoverningResponse = message.GoverningResponse;
            model.EvaluationId = message.EvaluationId;
            model.Evaluation = message.Evaluation;
            model.HelpLink = message.HelpLink;
            model.IsBranching = message.IsBranching;
            model.IsRequired = message.IsRequired;
            model.ModifiedDate = DateTime.Now;
            model.ModifiedBy = message.ModifiedBy;
            model.Ordinal = message.Ordinal;
            model.ResponseType = message.ResponseType;
            model.ResponseTypeId = message.ResponseTypeId;
            model.SpecialInstructions = message.SpecialInstructions;
        }

        public CriterionAuthorForm Map(Criterion criterion)
        {
            return Map<Criterion, CriterionAuthorForm>(criterion);
        }

        /// <summary>
        /// Builds a fresh Criterion instead of loading one from the repository, so only the fields
        /// set in MapToModel are filled and every other property keeps its default value.
        /// </summary>
        public override Criterion Map(CriterionAuthorForm message)
        {
            var criterion = new Criterion();
            MapToModel(message, criterion);
            return criterion;
        }

        public CriterionAuthorForm[] Map(Criterion[] criteria)
        {
            return Map<Criterion[], CriterionAuthorForm[]>(criteria);
        }

        public virtual CriterionAuthorForm[] GetCriteriaForEvaluation(Evaluation evaluation)
        {
            // Ascending Ordinal puts criteria in authoring order, for example ordinals 3, 1, 2
            // come back as 1, 2, 3; ToArray is needed because the array overload of Map takes a
            // Criterion[].
            var criteria = _criterionSvc.GetAllForEvaluation(evaluation).OrderBy(x => x.Ordinal).ToArray();
            return Map(criteria);
        }
    }
}
