/*
 * Keyed repository contract for Worksheet entities, with no members of its own.
 */
using Dormerix.Core.Domain.Model;

namespace Dormerix.Core.Domain
{
    public interface IWorksheetRepository : IKeyedRepository<Worksheet>
    {
    }
}
