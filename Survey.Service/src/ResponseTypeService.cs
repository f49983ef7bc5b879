/*
 * Wraps a response type repository with a whole-table cache kept in HttpContext.Current.Cache
 * under the key "ResponseType", so it needs an active web request. Reads load the full list once
 * and then filter it in memory. Save and Delete evict the entry before and after the repository
 * call, so the next read reloads fresh data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Survey.Core.Domain.Model;
using Survey.Core.Domain;
using Tarantino.Core.Commons.Model;
using System.Web;

namespace Survey.Service
{
    public class ResponseTypeService : IResponseTypeService
    {
        #region Constructor

        /// <summary>
        /// Set once in the constructor, and never null once an instance exists.
        /// </summary>
        private IResponseTypeRepository _repository;

        public ResponseTypeService(IResponseTypeRepository repository)
        {
            _repository = repository;
            // The throw means no instance is ever built with a null repository, even though the
            // field is assigned before the check.
            if (_repository == null)
            {
                throw new InvalidOperationException("Repository cannot be null");
            }
        }

        #endregion

        #region IResponseTypeRepository Members

        public void Save(ResponseType model)
        {
            try
            {
                // Remove cache
                HttpContext.Current.Cache.Remove("ResponseType");
                // Saves the entity
                _repository.Save(model);
                // Evicting again after the write drops any list that a read cached while the write
                // ran. If the repository throws, only the first eviction has happened.
                HttpContext.Current.Cache.Remove("ResponseType");

            }
            catch (Exception)
            {
                throw;
            }

        }


        public void Delete(ResponseType model)
        {
            try
            {
                // Remove cache
                HttpContext.Current.Cache.Remove("ResponseType");

                // Deletes the entity
                _repository.Delete(model);
                HttpContext.Current.Cache.Remove("ResponseType");

            }
            catch (Exception)
            {
                throw;
            }
        }

        public IQueryable<ResponseType> GetIQueryableCollection()
        {
            List<ResponseType> CachedList = null;

            // The entry can be missing or evicted at any time. The as cast then yields null, which
            // triggers a reload.
            CachedList = HttpContext.Current.Cache.Get("ResponseType") as List<ResponseType>;

            if (CachedList == null)
            {
                // Materializes every row, so all later lookups in this class run against the
                // cached list rather than the store.
                CachedList = _repository.GetIQueryableCollection().ToList();
                HttpContext.Current.Cache["ResponseType"] = CachedList;
            }

            // Callers get LINQ-to-objects over the shared cached list, not a store query.
            return CachedList.AsQueryable();
        }

        #endregion

        #region IKeyedRepository<ResponseType> Members

        public ResponseType GetById(Guid id)
        {
            return GetIQueryableCollection().Where(x => x.Id == id).FirstOrDefault();
        }

        public ResponseType[] GetAll()
        {
            return GetIQueryableCollection().ToArray();
        }

        #endregion

        #region IResponseTypeRepository Members

        public ResponseType GetResponseType(Guid id)
        {
            return GetIQueryableCollection().Where(x => x.Id == id).FirstOrDefault();

        }

        #endregion

        #region IResponseTypeRepository Members

        public ResponseType GetByKey(string key)
        {
            // Code must match exactly. The result is null if nothing matches, or the first match
            // in list order if several do.
            return GetIQueryableCollection().Where(x => x.Code == key).FirstOrDefault();
        }

        #endregion
    }
}
