using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;

using Survey.Core.Domain;
using Survey.Core.Domain.Model;

namespace Survey.Service
{
	/// <summary>
	/// An Jurisdiction Service Class
	/// </summary>
	public class JurisdictionService : IJurisdictionService
	{
		#region Constructors and Private Fields
		
		private IJurisdictionRepository _repository;
		
		/// <summary>
		/// A null repository is rejected here, so every later method can assume it is set.
		/// </summary>
		public JurisdictionService(IJurisdictionRepository repository)
		{
			_repository = repository;
			
			if (_repository == null)
			{
				throw new InvalidOperationException("Repository cannot be null");
			}
		}
		#endregion

		#region Business Operations

		/// <summary>
		/// Save a Jurisdiction
		/// </summary>
		/// <param name="model">The Jurisdiction Model</param>
		public void Save(Jurisdiction model)
		{
            try
            {
                // The cache entry is removed before saving, so the next read rebuilds the list
                // from the repository even if the save fails, and again after it, so a read during
                // the save does not keep the old list.
                HttpContext.Current.Cache.Remove("Jurisdiction");
                _repository.Save(model);
                HttpContext.Current.Cache.Remove("Jurisdiction");
            }
            catch (Exception)
            {
                throw;
            }
		}

		/// <summary>
		/// Delete a Jurisdiction
		/// </summary>
		/// <param name="model"></param>
		public void Delete(Jurisdiction model)
		{
            try
            {
                // Deletion clears the same cache key as Save, so the next read reloads without the
                // deleted item.
                HttpContext.Current.Cache.Remove("Jurisdiction");
                _repository.Delete(model);
                HttpContext.Current.Cache.Remove("Jurisdiction");
            }
            catch (Exception)
            {
                throw;
            }
			
		}

		/// <summary>
		/// Gets the IQueryable of Jurisdiction
		/// </summary>
		/// <returns></returns>
		public IQueryable<Jurisdiction> GetIQueryableCollection()
		{
            // The full jurisdiction list is cached under one key and shared by all lookups until
            // the next Save or Delete.
            List<Jurisdiction> jurisdictions = null;

            jurisdictions = HttpContext.Current.Cache.Get("Jurisdiction") as List<Jurisdiction>;
            if (jurisdictions == null)
            {
                jurisdictions = _repository.GetIQueryableCollection().ToList();

                HttpContext.Current.Cache["Jurisdiction"] = jurisdictions;
            }

            return jurisdictions.AsQueryable();
		}

		/// <summary>
		/// Gets a Jurisdiction by Id
		/// </summary>
		/// <param name="id">The Jurisdiction Id</param>
		/// <returns>A Jurisdiction</returns>
		public Jurisdiction GetById(Guid id)
		{
			return GetIQueryableCollection().Where(x => x.Id == id).FirstOrDefault();
		}

		/// <summary>
		/// Gets all the Jurisdiction
		/// </summary>
		/// <returns>A Collection of Jurisdiction</returns>
		public Jurisdiction[] GetAll()
		{
			return GetIQueryableCollection().ToArray();
		}

		#endregion

        #region IJurisdictionRepository Members

        public Jurisdiction GetJurisdiction(System.Guid id)
        {
            // Same lookup as GetById; returns null when no jurisdiction has this id.
            return GetIQueryableCollection().Where(x => x.Id == id).FirstOrDefault();
        }

        #endregion

        public Jurisdiction GetByKey(string key)
        {
            // An exact, case-sensitive match on Code; returns null when nothing matches.
            return GetIQueryableCollection().Where(x => x.Code == key).FirstOrDefault();
        }
    }
}
