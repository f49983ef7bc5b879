using System;
using System.Linq;
using Tarantino.Core.Commons.Model;

namespace Survey.Core.Domain
{
    public interface IRepository<T> where T : PersistentObject
    {
        /// <summary>
        /// A composable query over every stored T.
        /// </summary>
        IQueryable<T> GetIQueryableCollection();

        /// <summary>
        /// Persistent objects are fetched by Guid id; null when there is none.
        /// </summary>
        T GetById(Guid id);

        /// <summary>
        /// Inserts a new object, or updates the stored one of the same id; a new object learns
        /// its id.
        /// </summary>
        void Save(T entity);

        T[] GetAll();

        void Delete(T entity);
    }
}
