/*
 * Maps Criterion entities to CriterionForm models, including a variant that fills in each
 * criterion's responses.
 */
namespace Survey.Web.Helpers.Mappers
{
    using Core.Domain;
    using Core.Domain.Model;
    using Models.Forms;

    /// <summary>
    /// Mapper for CriterionForm
    /// </summary>
    public interface ICriterionMapper : IMapper<Criterion, CriterionForm>
    {
        CriterionForm Map(Criterion criterion);
        CriterionForm[] Map(Criterion[] criteria);
        /// <summary>
        /// Returns a form whose Responses list is filled from the criterion's responses.
        /// </summary>
        CriterionForm ReturnCriterionFormWithResponses(Criterion criterion);
        CriterionForm[] GetCriteriaForEvaluation(Evaluation evaluation);
    }
}
