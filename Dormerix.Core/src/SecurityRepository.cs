/*
 * Implements ISecurityRepository by passing each rename to one SecurityDataContext, which finds
 * the application and user, checks the new name and saves the change.
 */
using Dormerix.Core.Repository;

namespace Dormerix.Core
{
    /// <summary>
    /// Works on the aspnet_* tables through the SecurityDataContext.
    /// </summary>
    public class SecurityRepository : ISecurityRepository
    {
        private readonly SecurityDataContext _context;

        /// <summary>
        /// Builds a context from the configured DormerixConnectionString.
        /// </summary>
        public SecurityRepository() : this(new SecurityDataContext())
        {
        }

        public SecurityRepository(SecurityDataContext context)
        {
            _context = context;
        }

        public int ChangeUserName(string appName, string oldUserName, string newUserName)
        {
            // The result codes 0, 1 and 2 come back unchanged from the context.
            return _context.aspnet_Users_ChangeUsername(appName, oldUserName, newUserName);
        }
    }
}
