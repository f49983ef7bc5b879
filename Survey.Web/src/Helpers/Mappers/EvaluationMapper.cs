/*
 * Maps between the Evaluation domain model and its EvaluationForm, building on the generic form
 * mapper that takes the repository. Form-to-model copying fills the model's fields from the form,
 * while model-to-form mapping runs the base mapping first and then attaches the evaluation's
 * criteria and criterion authors from the two injected criterion mappers.
 */
using System;
using Survey.Core.Domain;
using Survey.Core.Domain.Model;
using Survey.Web.Models.Forms;

namespace Survey.Web.Helpers.Mappers
{
    public class EvaluationMapper : AutoFormMapper<Evaluation, EvaluationForm>, IEvaluationMapper
    {
        private readonly ICriterionRepository _criterionRep;
        private readonly ICriterionMapper _criterionMapper;
        private readonly ICriterionAuthorMapper _criterionAuthorMapper;

        public EvaluationMapper(IEvaluationRepository repository, 
                                     ICriterionRepository criterionRepository, 
                                     ICriterionMapper criterionMapper,
                                     ICriterionAuthorMapper criterionAuthorMapper,
                                     IResponseMapper responseMapper)
            : base(repository)
        {
            _criterionRep = criterionRepository;
            _criterionAuthorMapper = criterionAuthorMapper;
            _criterionMapper = criterionMapper;
        }

        /// <summary>
        /// The form's Id is the key the base mapper uses to identify the evaluation this form
        /// edits.
        /// </summary>
        protected override Guid GetIdFromMessage(EvaluationForm form)
        {
            return form.Id;
        }

        protected override void MapToModel(EvaluationForm message, Evaluation model)
        {
            model.Code = message.Code;
            model.EvaluationTypeId = message.EvaluationTypeId;
            model.Description = message.Description;
            model.Id = message.Id;
            // The modification time comes from the server clock when mapping runs, not from the
            // form, so any date the form carries is ignored.
            model.ModifiedDate = DateTime.Now;
            model.ModifiedBy = message.ModifiedBy;          
            model.EvaluationType = message.EvaluationType;
            model.EvaluationTypeId = message.EvaluationTypeId;
            model.IsEditable = message.IsEditable;
            model.Release = message.Release;
            model.ReplacesEvaluationId = message.ReplacesEvaluationId;
            model.Version = message.Version;
        }

        /// <summary>
        /// Because this hides the base Map rather than overriding it, a call through a variable
        /// typed as the base mapper skips both criterion lookups.
        /// </summary>
        public new EvaluationForm Map(Evaluation evaluation)
        {
            var form = base.Map(evaluation);
            // Both lookups run after base.Map, so they add to a form whose scalar fields are
            // already filled.
            form.CriterionForm = _criterionMapper.GetCriteriaForEvaluation(evaluation);
            form.CriterionAuthorForm = _criterionAuthorMapper.GetCriteriaForEvaluation(evaluation);
            return form;
        }

    }
}
