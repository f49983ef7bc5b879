using System;
using System.Linq;
using System.Web;
using System.Web.Caching;
using Tarantino.Core.Commons.Model;


using Meltador.Core.Domain;
using Meltador.Core.Domain.Model;
using Meltador.Core.Repository;

namespace Meltador.Service {

	/// <summary>
	/// Wraps the user-to-jurisdiction repository and serves list reads from the web cache under the
	/// key "UserJurisdiction".
	/// </summary>
	public class UserJurisdictionService : IUserJurisdictionService {

		#region "Build Constructors"

		private IUserJurisdictionRepository _repository = null;

		public UserJurisdictionService(IUserJurisdictionRepository repository) {

			_repository = repository;

			if (_repository == null)
				throw new InvalidOperationException("Repository cannot be null");
		}
		#endregion

		#region IUserJurisdictionService Members

		/// <summary>
		/// The cached "UserJurisdiction" list is removed after the write, so cached reads see this
		/// change.
		/// </summary>
		public void Save(UserJurisdiction entity) {
			try {
				_repository.Save(entity);
				HttpContext.Current.Cache.Remove("UserJurisdiction");
			}
			catch (Exception) {

				throw;
			}
		}

		public void Delete(UserJurisdiction model) {
			try {

				_repository.Delete(model);
				HttpContext.Current.Cache.Remove("UserJurisdiction");
			}
			catch (Exception) {

				throw;
			}
		}

		public IQueryable<UserJurisdiction> GetIQueryableCollection() {

			// Needs a live HttpContext, and the list is shared by all requests until a save or
			// delete drops it.
			var list = HttpContext.Current.Cache.Get("UserJurisdiction") as System.Collections.Generic.List<Core.Domain.Model.UserJurisdiction>;
			if (list == null) {
				list = _repository.GetIQueryableCollection().ToList();
				HttpContext.Current.Cache["UserJurisdiction"] = list;
			}

			return list.AsQueryable();
		}

		/// <summary>
		/// Reads from the repository, while GetUserJurisdiction reads the cached list.
		/// </summary>
		public UserJurisdiction GetById(Guid id) {

			return _repository.GetById(id);
		}

		public UserJurisdiction[] GetAll() {

			return this.GetIQueryableCollection().ToArray();
		}

		#endregion IUserJurisdictionService Members

		#region IKeyedRepository<UserJurisdiction> Members

		/// <summary>
		/// Matches the link's own Id, not a user's id; null when nothing matches.
		/// </summary>
		public UserJurisdiction GetUserJurisdiction(Guid id) {
			return this
				.GetIQueryableCollection()
				.Where(x => x.Id == id)
				.FirstOrDefault();
		}

		#endregion

		#region IKeyedRepository<UserJurisdiction> Members

		public UserJurisdiction GetByKey(string key) {

			return _repository.GetByKey(key);
		}

		#endregion

		#region IKeyedRepository<UserJurisdiction> Members


		public SecurityDataContext GetDataContext() {
			throw new NotImplementedException();
		}

		#endregion
	}
}
