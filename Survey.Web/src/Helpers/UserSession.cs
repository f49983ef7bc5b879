using System.Web;
using Survey.Core.Domain.Model;
using Survey.Core.Services;

namespace Survey.Web.Helpers
{
    /// <summary>
    /// The signed-in user of the current request, built from the user's profile; null for an
    /// anonymous request.
    /// </summary>
    public class UserSession : IUserSession
    {
        public User GetCurrentUser()
        {
            var identity = HttpContext.Current.User.Identity;
            if (!identity.IsAuthenticated)
            {
                return null;
            }
            ProfileCommon profile = new ProfileCommon().GetProfile(identity.Name);
            return new User
            {
                Id = profile.UserId,
                Username = profile.UserName,
                FullName = profile.FullName,
                Jurisdiction = profile.GetJurisdiction()
            };
        }
    }
}
