/*
 * Exposes ASP.NET forms authentication through IFormsAuthentication, so callers can sign users in
 * and out without using the static FormsAuthentication API directly.
 */
using System.Web;
using System.Web.Security;

namespace Survey.Web.Controllers
{
    public class FormsAuthenticationWrapper : IFormsAuthentication
    {
        public void SetAuthCookie(string userName, bool createPersistentCookie)
        {
            FormsAuthentication.SetAuthCookie(userName, createPersistentCookie);
        }

        public void SignOut()
        {
            FormsAuthentication.SignOut();

            try
            {
                // Removes the marker cookie from both the outgoing response and the incoming
                // request, so later code in this request no longer sees it; any exception here is
                // swallowed by the empty catch.
                HttpContext.Current.Response.Cookies.Remove("FormsAuthCookieSet");
                HttpContext.Current.Request.Cookies.Remove("FormsAuthCookieSet");
            }
            catch
            {
                // Failures while clearing the marker cookie are ignored
            }
        }
    }
}
