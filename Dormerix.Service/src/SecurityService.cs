using System;
using Dormerix.Core;

namespace Dormerix.Service
{
    /// <summary>
    /// Passes user renames through to the security repository.
    /// </summary>
    public class SecurityService : ISecurityService
    {
        private ISecurityRepository _sprox = null;
        /// <summary>
        /// Builds its own SecurityRepository when no repository is supplied.
        /// </summary>
        public SecurityService()
        {
            _sprox = new SecurityRepository();
        }

        public SecurityService(ISecurityRepository repository)
        {
            _sprox = repository;
            if (_sprox == null)
                throw new InvalidOperationException("Repository cannot be null");
        }

        public int ChangeUserName(string appName, string oldUserName, string newUserName)
        {
            return _sprox.ChangeUserName(appName, oldUserName, newUserName);
        }
    }
}
