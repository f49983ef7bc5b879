/*
 * Caches all user-jurisdiction links as one list under the "UserJurisdiction" key in the ASP.NET
 * cache reached through HttpContext.Current, loading it from the repository on first read. Save
 * and Delete write through the repository and then drop the entry, so the following read reloads.
 * GetAll and GetUserJurisdiction read the cached list, while GetById and GetByKey query the
 * repository directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Web;
using Template.Core.Domain;
using Template.Core.Domain.Model;
using Template.Core.Repository;

namespace Template.Service
{
    public class UserJurisdictionService : IUserJurisdictionService
    {
        private IUserJurisdictionRepository _repository;

        public UserJurisdictionService(IUserJurisdictionRepository repository)
        {
            _repository = repository;
            if (_repository == null)
                throw new InvalidOperationException("Repository cannot be null");
        }

        public void Save(UserJurisdiction entity)
        {
            try
            {
                _repository.Save(entity);
                // Removed only after a successful write; if Save throws, the existing cache entry
                // stays.
                HttpContext.Current.Cache.Remove("UserJurisdiction");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        public void Delete(UserJurisdiction model)
        {
            try
            {
                _repository.Delete(model);
                HttpContext.Current.Cache.Remove("UserJurisdiction");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        public IQueryable<UserJurisdiction> GetIQueryableCollection()
        {            
            List<UserJurisdiction> rows = null;
            rows = HttpContext.Current.Cache.Get("UserJurisdiction") as List<UserJurisdiction>;
            // A null here means the entry was never loaded, was removed by Save or Delete, or was
            // evicted; all rows are then read and stored again.
            if (rows == null)
            {
                rows = _repository.GetIQueryableCollection().ToList();
                HttpContext.Current.Cache["UserJurisdiction"] = rows;
            }
            return rows.AsQueryable<UserJurisdiction>();
        }

        /// <summary>
        /// Goes to the repository, not the cached list, so its result can differ from
        /// GetUserJurisdiction for the same id.
        /// </summary>
        public UserJurisdiction GetById(Guid id)
        {
            return _repository.GetById(id);
        }

        public UserJurisdiction[] GetAll()
        {
            return this.GetIQueryableCollection().ToArray();
        }

        public UserJurisdiction GetUserJurisdiction(Guid id)
        {
            return this.GetIQueryableCollection()
                .Where(x => x.Id == id).FirstOrDefault();
        }

        /// <summary>
        /// This key lookup always reaches the repository and never consults the cached list.
        /// </summary>
        public UserJurisdiction GetByKey(string key)
        {
            return this._repository.GetByKey(key);
        }
    }
}
