/*
 * Repository contract for EvaluationType, with no members beyond IKeyedRepository.
 */
using Survey.Core.Domain.Model;

namespace Survey.Core.Domain
{
    public interface IEvaluationTypeRepository : IKeyedRepository<EvaluationType>
    {
    }
}
