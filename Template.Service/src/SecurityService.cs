/*
 * Passes username changes straight through to a security repository, with no caching or checks of
 * its own.
 */
using System;
using System.Linq.Expressions;
using Template.Core.Domain;
using Template.Core.Domain.Model;
using System.Data.SqlClient;
using Template.Core.Repository;

namespace Template.Service
{
    public class SecurityService : ISecurityService
    {
        private ISecurityRepository _repository = null;


        /// <summary>
        /// Creates its own SecurityRepository when none is injected.
        /// </summary>
        public SecurityService()
        {
            _repository = new SecurityRepository();
        }

        public SecurityService(ISecurityRepository repository)
        {
            _repository = repository;
            if(_repository == null)
                throw new InvalidOperationException("Repository cannot be null");
        }

        #region ISecurityService Members

            /// <summary>
            /// Returns the repository's result unchanged and lets its exceptions through; the
            /// meaning of the number is set by the repository.
            /// </summary>
            public int ChangeUsername(string appName, string oldUserName, string newUserName)
            {
                return _repository.ChangeUsername(appName, oldUserName, newUserName);
            }

        #endregion
    }
}
