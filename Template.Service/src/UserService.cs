/*
 * Exposes user records with the same cache pattern as the other services: the full user list is
 * held under the "User" key and reloaded after Save or Delete removes it. GetAll, GetUser and
 * GetByUserName filter that cached list, whereas GetById and GetByKey go to the repository, so the
 * two groups can disagree until the entry is reloaded.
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
    public class UserService : IUserService
    {
        private IUserRepository _repository;

        public UserService(IUserRepository repository)
        {
            _repository = repository;
            if(_repository == null)
                throw new InvalidOperationException("Repository cannot be null");
        }

        public void Save(User entity)
        {
            try
            {
                _repository.Save(entity);
                // Dropped after the write so the next GetIQueryableCollection call rebuilds the
                // list including this user.
                HttpContext.Current.Cache.Remove("User");
            }
            catch(Exception e)
            {
                throw;                
            }
        }

        public void Delete(User entity)
        {
            try
            {
                _repository.Delete(entity);
                HttpContext.Current.Cache.Remove("User");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        public IQueryable<User> GetIQueryableCollection()
        {            
            List<User> collection = null;
            collection = HttpContext.Current.Cache.Get("User") as List<User>;
            if (collection == null)
            {
                collection = _repository.GetIQueryableCollection().ToList();
                HttpContext.Current.Cache["User"] = collection;
            }
            return collection.AsQueryable<User>();
        }

        public User GetById(Guid id)
        {
            return _repository.GetById(id);
        }

        public User[] GetAll()
        {
            return this.GetIQueryableCollection().ToArray();
        }

        /// <summary>
        /// Same id search as GetById, but over the cached list.
        /// </summary>
        public User GetUser(Guid id)        
        {
            return this.GetIQueryableCollection()
                .Where(x => x.Id == id).FirstOrDefault();
        }

        public User GetByKey(string key)
        {
            return _repository.GetByKey(key);
        }

        public User GetByUserName(string userName)
        {
            // Exact, case-sensitive match on Username; with duplicate names the first cached row
            // is returned, and no match gives null.
            return this.GetIQueryableCollection().Where(x => x.Username == userName).FirstOrDefault();
        }
    }
}
