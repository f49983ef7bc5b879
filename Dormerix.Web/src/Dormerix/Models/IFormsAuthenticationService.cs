/*
 * Contract for signing a user in by name and for signing out.
 */
namespace Dormerix.Models
{
    public interface IFormsAuthenticationService
    {
        void SignIn(string userName, bool createPersistentCookie);
        void SignOut();
    }
}
