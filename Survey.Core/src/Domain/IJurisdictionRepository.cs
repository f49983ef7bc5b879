/*
 * Jurisdiction repository contract adding a lookup of one jurisdiction by Guid.
 */
using Survey.Core.Domain.Model;

namespace Survey.Core.Domain
{
    public interface IJurisdictionRepository : IKeyedRepository<Jurisdiction>
    {
        Jurisdiction GetJurisdiction(System.Guid id);
    }
}
