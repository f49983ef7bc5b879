/*
 * Maps membership user rows to User models that hold only Id and Username, reading through one
 * shared context. Lookups by id, key and name all filter the same projection, so they are
 * translated to SQL. Writes open a context of their own: a save renames an existing row, and a
 * delete goes through the membership provider.
 */
using System;
using System.Linq;
using Survey.Core.Domain.Model;
using Survey.Core.Repository;
using Entity = Survey.Core.T4.aspnet_User;

namespace Survey.Core.Domain
{
    /// <summary>
    /// The membership users (aspnet_Users): Id and Username. Users are created by the membership
    /// provider, so a save only renames an existing one.
    /// </summary>
    public class UserRepository : IUserRepository
    {
        /// <summary>
        /// Built from the configured connection string; the second constructor replaces it, but
        /// only reads use this context.
        /// </summary>
        private SqlDataContext _context = new SqlDataContext();

        public UserRepository()
        {
        }

        public UserRepository(SqlDataContext context)
        {
            _context = context;
        }

        public IQueryable<User> GetIQueryableCollection()
        {
            return _context.aspnet_Users.Select(e => new User { Id = e.UserId, Username = e.UserName });
        }

        public User GetById(Guid id)
        {
            return GetIQueryableCollection().Where(x => x.Id == id).FirstOrDefault();
        }

        public User[] GetAll()
        {
            return GetIQueryableCollection().ToArray();
        }

        public User GetUser(Guid id)
        {
            return GetById(id);
        }

        /// <summary>
        /// The key is the user name, not the id's text.
        /// </summary>
        public User GetByKey(string key)
        {
            return GetByUserName(key);
        }

        public User GetByUserName(string userName)
        {
            return GetIQueryableCollection().Where(x => x.Username == userName).FirstOrDefault();
        }

        public void Save(User model)
        {
            using (var context = new SqlDataContext())
            {
                var entity = context.aspnet_Users.Where(e => e.UserId == model.Id).SingleOrDefault();
                // An unknown id is ignored, so no row is ever inserted.
                if (entity == null)
                    return;
                entity.UserName = model.Username;
                // Kept in step with UserName, since lookups such as ChangeUsername match on the
                // lowered name.
                entity.LoweredUserName = model.Username.ToLowerInvariant();
                context.SubmitChanges();
            }
        }

        /// <summary>
        /// Deletes the user through the membership provider, with its data in every table.
        /// </summary>
        public void Delete(User model)
        {
            System.Web.Security.Membership.DeleteUser(model.Username, true);
        }
    }
}
