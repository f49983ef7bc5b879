/*
 * Generic contract for loading persistent entities by Guid id, listing them all, saving them and
 * deleting them.
 */
using System;
using Tarantino.Core.Commons.Model;

namespace Dormerix.Core.Domain
{
    public interface IRepository<T> where T : PersistentObject
    {
        T GetById(Guid id);

        void Save(T entity);

        T[] GetAll();

        void Delete(T entity);
    }
}
