/*
 * Contract for setting and clearing a user's forms authentication cookie.
 */
namespace Dormerix.Web.Controllers
{
    public interface IFormsAuthentication
    {
        void SetAuthCookie(string userName, bool createPersistentCookie);
        void SignOut();
    }
}
