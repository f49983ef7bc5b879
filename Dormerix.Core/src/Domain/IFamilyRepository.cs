/*
 * Repository contract for Family entities; it adds no members to IRepository.
 */
using Dormerix.Core.Domain.Model;

namespace Dormerix.Core.Domain
{
    public interface IFamilyRepository : IRepository<Family>
    {
    }
}
