/*
 * Adds lookup by a string key to the base repository contract.
 */
using Tarantino.Core.Commons.Model;

namespace IxdeNia.Core.Domain
{
    public interface IKeyedRepository<T> : IRepository<T> where T : PersistentObject
    {
        T GetByKey(string key);
    }
}
