/*
 * Passes user-name changes to a security repository, either one handed to the constructor or a
 * SecurityRepository it builds itself when called with no arguments.
 */
using System;
using Dormerix.Core;

namespace Dormerix.Service
{
    public class SecurityService : ISecurityService
    {
        private ISecurityRepository _repository = null;
        public SecurityService()
        {
            _repository = new SecurityRepository();
        }

        public SecurityService(ISecurityRepository repository)
        {
            _repository = repository;
            // A null repository is refused here, so ChangeUserName can call it without checking.
            if (_repository == null)
                throw new InvalidOperationException("Repository cannot be null");
        }

        public int ChangeUserName(string appName, string oldUserName, string newUserName)
        {
            return _repository.ChangeUserName(appName, oldUserName, newUserName);
        }
    }
}
