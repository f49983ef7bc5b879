/*
 * Serves jurisdiction records through a cache: the first read loads the whole repository
 * collection into a list stored under the "Jurisdiction" key, and every lookup here filters that
 * list in memory. Save and Delete write through the injected repository and drop the entry, so the
 * next read reloads. Every member touches HttpContext.Current, so it must run inside an ASP.NET
 * request.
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
    public class JurisdictionService : IJurisdictionService
    {
        private IJurisdictionRepository _repository;

        /// <summary>
        /// Rejects a null repository at construction, so later members can call it without
        /// checking.
        /// </summary>
        public JurisdictionService(IJurisdictionRepository repository)
        {
            _repository = repository;
            if (_repository == null)
                throw new InvalidOperationException("Repository cannot be null");
        }

        public void Save(Jurisdiction model)
        {
            try
            {                
                // The cached list is removed before the write, so the next read reloads from the
                // repository. If the save throws, the cache is still cleared, which only costs a
                // reload. It is removed again after the write, so a read during it does not keep
                // the old list.
                HttpContext.Current.Cache.Remove("Jurisdiction");
                _repository.Save(model);
                HttpContext.Current.Cache.Remove("Jurisdiction");
            }
            catch (Exception e)
            {
                // The bare throw rethrows the same exception with its stack trace intact.
                throw;
            }
        }

        public void Delete(Jurisdiction model)
        {
            try
            {
                HttpContext.Current.Cache.Remove("Jurisdiction");
                _repository.Delete(model);
                HttpContext.Current.Cache.Remove("Jurisdiction");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        public IQueryable<Jurisdiction> GetIQueryableCollection()
        {
            List<Jurisdiction> rows = null;
            rows = HttpContext.Current.Cache.Get("Jurisdiction") as List<Jurisdiction>;
            // A missing or evicted entry, or one holding another type, comes back null from the as
            // cast and triggers a full reload.
            if (rows == null)
            {
                rows = _repository.GetIQueryableCollection().ToList();
                HttpContext.Current.Cache["Jurisdiction"] = rows;
            }
            // The queryable wraps the cached list itself, so every caller sees the same entity
            // objects until the entry is removed.
            return rows.AsQueryable<Jurisdiction>();
        }

        public Jurisdiction GetById(Guid id)
        {
            return this.GetIQueryableCollection()
                .Where(x => x.Id == id).FirstOrDefault();
        }

        public Jurisdiction[] GetAll()
        {
            return this.GetIQueryableCollection().ToArray();
        }

        public Jurisdiction GetJurisdiction(Guid id)
        {
            return this.GetIQueryableCollection()
                .Where(x => x.Id == id).FirstOrDefault();
        }

        /// <summary>
        /// Matches on Code with ordinary string equality, so "ab" does not find "AB"; if several
        /// rows share a code, the first in list order wins.
        /// </summary>
        public Jurisdiction GetByKey(string key)
        {
            return this.GetIQueryableCollection()
                .Where(x => x.Code == key).FirstOrDefault();
        }       
    }
}
