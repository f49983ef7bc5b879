using Survey.Core.Domain.Model;

namespace Survey.Core.Domain
{
    public interface IUserJurisdictionRepository : IKeyedRepository<UserJurisdiction>
    {
        UserJurisdiction GetUser(System.Guid id);
    }
}
