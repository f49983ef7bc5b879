/*
 * Repository contract for Child entities; it adds nothing to the generic IRepository operations.
 */
using Dormerix.Core.Domain.Model;

namespace Dormerix.Core.Domain
{
    public interface IChildRepository : IRepository<Child>
    {
    }
}
