/*
 * Works out the signed-in user on top of ASP.NET forms authentication and profiles. GetCurrentUser
 * returns null for an anonymous request; otherwise it builds a User from the profile stored under
 * the identity's name, not from the repository. GetUser queries the repository instead. LogIn
 * refuses a null user, then hands off to FormsAuthentication, and LogOut signs out and redirects
 * to the site root.
 */
using System.Security.Authentication;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using Dormerix.Core.Domain;
using Dormerix.Core.Domain.Model;
using Dormerix.Core.Services;
using Dormerix.Service;

namespace Dormerix.Web.Helpers
{
    public class UserSession: IUserSession
    {
        private readonly IUserRepository _repository;
        private readonly IScheduleEService _scheduleESvc;

        public UserSession(IUserRepository repository, IScheduleEService scheduleESvc)
        {
            _repository = repository;
            _scheduleESvc = scheduleESvc;
        }

        public User GetCurrentUser()
        {
            var identity = HttpContext.Current.User.Identity;

            if (!identity.IsAuthenticated)
            {
                return null;
            }
            // The user name from the authenticated identity selects the profile, and its UserId,
            // FullName and UserName become the fields of the returned User.
            ProfileCommon profile = new ProfileCommon().GetProfile(identity.Name);

            User user = new User{ Id = profile.UserId, FullName = profile.FullName, UserName =  profile.UserName};

            blowUpIfEmployeeCannotLogin(user);

            return user;
        }

        public User GetUser(string userName)
        {
            return _repository.GetByUserName(userName);

        }

        public void LogIn(User user)
        {
            blowUpIfEmployeeCannotLogin(user);
            

            // Issues a non-persistent authentication cookie for the user name and redirects to the
            // return URL from the login request.
            FormsAuthentication.RedirectFromLoginPage(user.UserName, false);

        }

        public void LogOut()
        {
            FormsAuthentication.SignOut();
            // Response.Redirect with a single argument ends the response, so nothing that follows
            // LogOut runs in this request.
            HttpContext.Current.Response.Redirect("~/");
        }

        /// <summary>
        /// Throws InvalidCredentialException for a null user, so LogIn fails before any cookie is
        /// issued, for example when GetUser finds nobody.
        /// </summary>
        private static void blowUpIfEmployeeCannotLogin(User user)
        {
            if (user == null)
            {
                throw new InvalidCredentialException("That user doesn't exist or is not valid.");
            }
        }
    }
}
