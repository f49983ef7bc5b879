/*
 * Response repository contract adding a Guid lookup and access to its SqlDataContext.
 */
using Survey.Core.Domain.Model;
using Survey.Core.Repository;

namespace Survey.Core.Domain
{
    public interface IResponseRepository : IKeyedRepository<Response>
    {
        Response GetResponse(System.Guid id);

        SqlDataContext GetDataContext();
    }
}
