/*
 * ResponseType repository contract adding a single lookup by Guid id.
 */
using Survey.Core.Domain.Model;

namespace Survey.Core.Domain
{
    public interface IResponseTypeRepository : IKeyedRepository<ResponseType>
    {
        ResponseType GetResponseType(System.Guid id);
    }
}
