/*
 * Caches the full user list under "User" in the ASP.NET cache. GetAll, GetUser and GetByUserName
 * filter that list in memory, and a cache miss reloads it from the repository. GetById and
 * GetByKey read the repository directly, so they can disagree with a list loaded earlier. Save and
 * Delete write through the repository, then drop the entry. Needs HttpContext.Current.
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

	public class UserService : IUserService {

		#region "Build Constructors"

		private IUserRepository _repository = null;

		public UserService(IUserRepository repository) {

			_repository = repository;

			if (_repository == null)
				throw new InvalidOperationException("Repository cannot be null");
		}
		#endregion

		#region IUserService Members

		/// <summary>
		/// The cached "User" list is removed after the write, so cached reads see this change.
		/// </summary>
		public void Save(User entity) {
			try {
				_repository.Save(entity);
				HttpContext.Current.Cache.Remove("User");
			}
			catch (Exception) {

				throw;
			}
		}

		/// <summary>
		/// If the repository delete throws, the removal below is skipped and the cached list stays
		/// as loaded.
		/// </summary>
		public void Delete(User entity) {
			try {

				_repository.Delete(entity);
				HttpContext.Current.Cache.Remove("User");
			}
			catch (Exception) {

				throw;
			}
		}

		public IQueryable<User> GetIQueryableCollection() {

			// A missing entry gives null here and triggers a full reload.
			var list = HttpContext.Current.Cache.Get("User") as System.Collections.Generic.List<Core.Domain.Model.User>;
			if (list == null) {
				list = _repository.GetIQueryableCollection().ToList();
				HttpContext.Current.Cache["User"] = list;
			}

			return list.AsQueryable();

		}

		public User GetById(Guid id) {

			return _repository.GetById(id);
		}

		public User[] GetAll() {

			return this.GetIQueryableCollection().ToArray();
		}

		/// <summary>
		/// Matches on Id against the cached list; returns null when nothing matches.
		/// </summary>
		public User GetUser(Guid id) {
			return this
				.GetIQueryableCollection()
				.Where(x => x.Id == id)
				.FirstOrDefault();
		}

		#endregion IUserService Members

		#region IRepository<User> Members

		public User GetByKey(string key) {

			return _repository.GetByKey(key);
		}

		public SecurityDataContext GetDataContext() {
			throw new NotImplementedException();
		}

		#endregion IRepository<User> Members

		/// <summary>
		/// Username is compared with == (exact, case-sensitive); returns the first match or null.
		/// </summary>
		public User GetByUserName(string userName) {

			return this
				.GetIQueryableCollection()
				.Where(x => x.Username == userName)
				.FirstOrDefault();
		}
	}
}
