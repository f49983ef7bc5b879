// ReSharper disable once CheckNamespace
namespace Survey.Web.Controllers
{
    /// <summary>
    /// Interface that wraps static System.Web.Security.FormsAuthenticaion
    /// </summary>
    public interface IFormsAuthentication
    {
        /// <summary>
        /// True keeps the login cookie across browser sessions.
        /// </summary>
        void SetAuthCookie(string userName, bool createPersistentCookie);

        /// <summary>
        /// Removes the login cookie.
        /// </summary>
        void SignOut();
    }
}
