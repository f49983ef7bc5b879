/*
 * User repository contract adding lookups by Guid id and by user name.
 */
using Survey.Core.Domain.Model;

namespace Survey.Core.Domain
{
    public interface IUserRepository : IKeyedRepository<User>
    {
        User GetUser(System.Guid id);

        User GetByUserName(string userName);
    }
}
