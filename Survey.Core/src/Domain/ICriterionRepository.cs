using Survey.Core.Domain.Model;
using Survey.Core.Repository;

namespace Survey.Core.Domain
{
    /// <summary>
    /// Criteria come with their CriterionType and ResponseType, not with their Responses.
    /// </summary>
    public interface ICriterionRepository : IKeyedRepository<Criterion>
    {
        SqlDataContext GetDataContext();
    }
}
