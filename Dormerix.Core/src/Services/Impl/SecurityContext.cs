using Dormerix.Core.Domain.Model;

namespace Dormerix.Core.Services.Impl
{
    /// <summary>
    /// The current user comes from the session once and is kept for the life of this context.
    /// </summary>
    public class SecurityContext : ISecurityContext
    {
        private readonly IUserSession _session;
        private User _user;

        public SecurityContext(IUserSession session)
        {
            _session = session;
        }

        public User User
        {
            get { return _user; }
            set { _user = value; }
        }

        public User GetCurrentUser()
        {
            return _user ?? (_user = _session.GetCurrentUser());
        }

        public bool IsAdmin()
        {
            var user = GetCurrentUser();
            return user != null && user.IsAdmin();
        }
    }
}
