/*
 * Basic storage contract for persistent objects: fetch by Guid, fetch all, save, and delete.
 */
using System;
using Tarantino.Core.Commons.Model;

namespace IxdeNia.Core.Domain
{
    public interface IRepository<T> where T : PersistentObject
    {
        T GetById(Guid id);

        void Save(T entity);

        T[] GetAll();

        void Delete(T entity);
    }
}
