/*
 * Looks up a User by user name; unlike the other repositories, it does not extend IRepository.
 */
using Dormerix.Core.Domain.Model;

namespace Dormerix.Core.Domain
{
    public interface IUserRepository
    {
        User GetByUserName(string userName);
    }
}
