using System;
using System.Web.Security;
using Dormerix.Core.Domain;
using Dormerix.Core.Domain.Model;

namespace Dormerix.Web.Helpers
{
    /// <summary>
    /// The site's users are the membership provider's.
    /// </summary>
    public class UserRepository : IUserRepository
    {
        /// <summary>
        /// The membership user of that name, or null when there is none.
        /// </summary>
        public User GetByUserName(string userName)
        {
            MembershipUser member = Membership.GetUser(userName, false);
            if (member == null)
                return null;
            return new User { Id = (Guid)member.ProviderUserKey, UserName = member.UserName, EmailAddress = member.Email };
        }
    }
}
