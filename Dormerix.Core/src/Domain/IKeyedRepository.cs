/*
 * Extends the generic repository with a lookup of an entity by string key.
 */
using Tarantino.Core.Commons.Model;

namespace Dormerix.Core.Domain
{
    public interface IKeyedRepository<T> : IRepository<T> where T : PersistentObject
    {
        T GetByKey(string key);
    }
}
