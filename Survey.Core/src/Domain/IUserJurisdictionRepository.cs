/*
 * UserJurisdiction repository contract adding a single lookup by Guid id.
 */
using Survey.Core.Domain.Model;

namespace Survey.Core.Domain
{
    public interface IUserJurisdictionRepository : IKeyedRepository<UserJurisdiction>
    {
        UserJurisdiction GetUserJurisdiction(System.Guid id);
    }
}
