using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Web;

using Survey.Core.Domain.Model;
using Survey.Core.Domain;
using Survey.Core;
using Tarantino.Core;
using Tarantino.Core.Commons.Model;
using Tarantino.Core.Commons.Utility;

using Survey.Core.Repository;

namespace Survey.Service
{
    /// <summary>
    /// Business object for UserJurisdiction
    /// </summary>
    public class UserJurisdictionService : IUserJurisdictionService
    {
        #region Methods
        IUserJurisdictionRepository _repository = null;

        /// <summary>
        /// Initializes new instance of the UserJurisdictionService class.
        /// </summary>
        /// <param name="repository"></param>
        public UserJurisdictionService(IUserJurisdictionRepository repository)
        {
            _repository = repository;

            // The repository is assigned before the null check, so a null argument throws here
            // rather than on the first call.
            if (_repository == null)
            {
                throw new InvalidOperationException("Repository cannot be null");
            }
        }
        /// <summary>
        /// Saves a UserJurisdiction
        /// </summary>
        public void Save(UserJurisdiction entity)
        {
            try
            {
                _repository.Save(entity);
                HttpContext.Current.Cache.Remove("UserJurisdiction");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes a UserJurisdiction
        /// </summary>
        public void Delete(UserJurisdiction model)
        {
            try
            {
                _repository.Delete(model);
                HttpContext.Current.Cache.Remove("UserJurisdiction");
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region IQueryable
        /// <summary>
        /// Get collection as IQueryable so Link can be used
        /// </summary>
        public IQueryable<UserJurisdiction> GetIQueryableCollection()
        {
            List<UserJurisdiction> col = null;

            // The whole list is cached under one fixed key with no expiry set here; Save and Delete
            // remove it after their write, so the next read reloads it.
            col = HttpContext.Current.Cache.Get("UserJurisdiction") as List<UserJurisdiction>;

            if (col == null)
            {
                // The repository query is materialised to a list so later filters run in memory
                // against the cached copy, not against the store.
                col = _repository.GetIQueryableCollection().ToList();
                HttpContext.Current.Cache["UserJurisdiction"] = col;
            }

            return col.AsQueryable();
        }
        #endregion

        #region Get Methods
        /// <summary>
        /// Gets a UserJurisdiction entity by id
        /// </summary>
        public UserJurisdiction GetById(Guid id)
        {
            return _repository.GetById(id);
        }

        /// <summary>
        /// Gets all UserJurisdictions
        /// </summary>
        public UserJurisdiction[] GetAll()
        {
            return GetIQueryableCollection().ToArray();
        }

        /// <summary>
        /// Get the UserJurisdiction entity by its own id
        /// </summary>
        public UserJurisdiction GetUserJurisdiction(Guid id)
        {
            // Matches on the jurisdiction record's own Id, taken from the cached list; returns
            // null when no entry matches.
            return GetIQueryableCollection()
                .Where(x => x.Id == id)
                .FirstOrDefault();
        }
        #endregion

        /// <summary>
        /// Gets a UserJurisdiction entity by key field
        /// </summary>
        public UserJurisdiction GetByKey(string key)
        {
            // Goes straight to the repository and bypasses the cache, so it can see changes the
            // cached list does not yet hold.
            return _repository.GetByKey(key);
        }
    }
}
