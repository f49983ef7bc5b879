using System.Linq;
using Survey.Core.Repository;

namespace Survey.Core.Domain
{
    /// <summary>
    /// Works on the aspnet_* tables through the SqlDataContext.
    /// </summary>
    public class SecurityRepository : ISecurityRepository
    {
        private readonly SqlDataContext _context;

        public SecurityRepository() : this(new SqlDataContext())
        {
        }

        public SecurityRepository(SqlDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Renames a user of the application, as the aspnet_Users_ChangeUsername procedure does:
        /// 0 when renamed, 1 when the application has no user of the old name, 2 when another of its
        /// users already has the new name. Names compare without case.
        /// </summary>
        public int ChangeUsername(string appName, string oldUserName, string newUserName)
        {
            string loweredApplicationName = appName.ToLowerInvariant();
            string loweredOldName = oldUserName.ToLowerInvariant();
            string loweredNewName = newUserName.ToLowerInvariant();
            var application = _context.aspnet_Applications.SingleOrDefault(a => a.LoweredApplicationName == loweredApplicationName);
            if (application == null)
                return 1;
            var applicationId = application.ApplicationId;
            var user = _context.aspnet_Users.SingleOrDefault(u => u.ApplicationId == applicationId && u.LoweredUserName == loweredOldName);
            if (user == null)
                return 1;
            var userId = user.UserId;
            if (_context.aspnet_Users.Any(u => u.ApplicationId == applicationId && u.LoweredUserName == loweredNewName && u.UserId != userId))
                return 2;
            user.UserName = newUserName;
            user.LoweredUserName = loweredNewName;
            _context.SubmitChanges();
            return 0;
        }
    }
}
