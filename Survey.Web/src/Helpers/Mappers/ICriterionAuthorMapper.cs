/*
 * Maps Criterion entities to CriterionAuthorForm models, singly, as arrays, or for all the
 * criteria of one evaluation.
 */
namespace Survey.Web.Helpers.Mappers
{
    using Core.Domain;
    using Core.Domain.Model;
    using Models.Forms;

    /// <summary>
    /// Mapper for CriterionAuthorForm
    /// </summary>
    public interface ICriterionAuthorMapper : IMapper<Criterion, CriterionAuthorForm>
    {
        CriterionAuthorForm Map(Criterion criterion);
        CriterionAuthorForm[] Map(Criterion[] criteria);
        CriterionAuthorForm[] GetCriteriaForEvaluation(Evaluation evaluation);
    }
}
