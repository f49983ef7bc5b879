/*
 * Fronts a user repository with a whole-table cache in HttpContext.Current.Cache under the key
 * "User". GetAll, GetUser and GetByUserName filter the cached list, while GetById and GetByKey go
 * straight to the repository. So GetById and GetUser can answer from different sources for the
 * same id. Save and Delete evict the cache before and after writing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Survey.Core.Domain.Model;
using Survey.Core.Domain;
using Tarantino.Core.Commons.Model;
using Survey.Core.Repository;
using System.Web;

namespace Survey.Service
{
    public class UserService : IUserService
    {
        #region Constructor

        /// <summary>
        /// Set once in the constructor; the null check below throws before any instance could use
        /// it.
        /// </summary>
        private IUserRepository _repository;

        public UserService(IUserRepository repository)
        {
            _repository = repository;
            if (_repository == null)
            {
                throw new InvalidOperationException("Repository cannot be null");
            }
        }

        #endregion

        #region IKeyedRepository<User> Members

        public User GetById(Guid id)
        {
            // Bypasses the cache, so it reflects the store even when the cached list is stale.
            return _repository.GetById(id);
        }

        public IQueryable<User> GetIQueryableCollection()
        {
            List<User> CachedList = null;

            // A missing or evicted entry casts to null and causes a full reload below.
            CachedList = HttpContext.Current.Cache.Get("User") as List<User>;

            if (CachedList == null)
            {
                CachedList = _repository.GetIQueryableCollection().ToList();
                HttpContext.Current.Cache["User"] = CachedList;
            }

            return CachedList.AsQueryable();
        }
        public void Save(User entity)
        {
            try
            {
                // Remove cache
                HttpContext.Current.Cache.Remove("User");
                // Saves the entity
                _repository.Save(entity);
                // Second eviction discards a list cached by a read during the save. It is skipped
                // if the save throws.
                HttpContext.Current.Cache.Remove("User");

            }
            catch (Exception)
            {
                throw;
            }

        }
        public void Delete(User entity)
        {
            try
            {
                // Remove cache
                HttpContext.Current.Cache.Remove("User");
                // Deletes the entity
                _repository.Delete(entity);
                HttpContext.Current.Cache.Remove("User");

            }
            catch (Exception)
            {
                throw;
            }
        }
        public User[] GetAll()
        {
            return GetIQueryableCollection().ToArray();
        }

        #endregion

        #region IUserRepository Members

        public User GetUser(Guid id)
        {
            // Same id lookup as GetById, but served from the cached list.
            return GetIQueryableCollection().Where(x => x.Id == id).FirstOrDefault();
        }

        #endregion

        #region IKeyedRepository<User> Members


        public User GetByKey(string key)
        {
            // Not cached; the repository decides how the key is matched.
            return _repository.GetByKey(key);
        }

        #endregion

        #region IUserRepository Members

        public User GetByUserName(string userName)
        {
            // Plain in-memory string equality, so case must match exactly. Returns null if no user
            // has that name.
            return GetIQueryableCollection().Where(x => x.Username == userName).FirstOrDefault();
        }

        #endregion
    }
}
