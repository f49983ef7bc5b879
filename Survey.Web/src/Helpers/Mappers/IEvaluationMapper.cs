/*
 * Maps an Evaluation entity to its EvaluationForm view model.
 */
namespace Survey.Web.Helpers.Mappers
{
    using Core.Domain;
    using Core.Domain.Model;
    using Models.Forms;

    /// <summary>
    /// Mapper for Evaluation
    /// </summary>
    public interface IEvaluationMapper : IMapper<Evaluation, EvaluationForm>
    {
        EvaluationForm Map(Evaluation evaluation);
    }
}
