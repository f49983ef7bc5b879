/*
 * Keeps the full jurisdiction list in the ASP.NET cache under "Jurisdiction" and answers every
 * read from it. GetIQueryableCollection loads the list from the repository on a cache miss, and
 * GetById, GetJurisdiction, GetByKey and GetAll then filter that list in memory. Save and Delete
 * clear the entry so the next read reloads. Every method but the constructor needs
 * HttpContext.Current.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Caching;
using Tarantino.Core.Commons.Model;


using Meltador.Core.Domain;
using Meltador.Core.Domain.Model;
using Meltador.Core.Repository;

namespace Meltador.Service {

	public class JurisdictionService : IJurisdictionService {

		#region "Build Constructors"

		private IJurisdictionRepository _repository = null;

		public JurisdictionService(IJurisdictionRepository repository) {

			_repository = repository;

			// The check runs after assignment, so a null repository fails construction with
			// InvalidOperationException rather than failing later on first use.
			if (_repository == null)
				throw new InvalidOperationException("Repository cannot be null");
		}
		#endregion

		#region IJurisdictionService Members

		public void Save(Jurisdiction model) {
			try {
				// The cache entry is removed before the write, so the next read reloads the full
				// list from the repository, and again after it, so a read during the write does not
				// keep the old list.
				HttpContext.Current.Cache.Remove("Jurisdiction");
				_repository.Save(model);
				HttpContext.Current.Cache.Remove("Jurisdiction");
			}
			catch (Exception) {
				// Rethrows the same exception with its stack trace, so callers see the
				// repository's error.
				throw;
			}
		}

		public void Delete(Jurisdiction model) {
			try {
				HttpContext.Current.Cache.Remove("Jurisdiction");
				_repository.Delete(model);
				HttpContext.Current.Cache.Remove("Jurisdiction");
			}
			catch (Exception) {
				throw;
			}
		}

		public IQueryable<Jurisdiction> GetIQueryableCollection() {

			// The as cast gives null both when the entry is absent and when it holds another type,
			// and either case reloads.
			var list = HttpContext.Current.Cache.Get("Jurisdiction") as System.Collections.Generic.List<Core.Domain.Model.Jurisdiction>;
			if (list == null) {
				// ToList runs the repository query once, so later Where filters run over objects
				// in memory.
				list = _repository.GetIQueryableCollection().ToList();
				HttpContext.Current.Cache["Jurisdiction"] = list;
			}

			return list.AsQueryable();
		}

		public Jurisdiction GetById(Guid id) {
			return this
				.GetIQueryableCollection()
				.Where(x => x.Id == id)
				.FirstOrDefault();
		}

		public Jurisdiction[] GetAll() {

			return this.GetIQueryableCollection().ToArray();
		}

		#endregion IJurisdictionService Members

		#region IJurisdictionService Members

		public Jurisdiction GetJurisdiction(Guid id) {
			return this
				.GetIQueryableCollection()
				.Where(x => x.Id == id)
				.FirstOrDefault();
		}

		#endregion

		#region IJurisdictionService Members


		/// <summary>
		/// Code is compared with == (ordinal, case-sensitive); a null key matches a null Code.
		/// </summary>
		public Jurisdiction GetByKey(string key) {
			return this
				.GetIQueryableCollection()
				.Where(x => x.Code == key)
				.FirstOrDefault();
		}

		#endregion

	}
}
