/*
 * Before each decorated action runs, the filter asks the user session for the current user. When
 * there is none, it replaces the action's result with a redirect to the forms log-on URL, carrying
 * the request path as ReturnUrl.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Survey.Core.Services;
using Survey.DependencyResolution;

namespace Survey.Web.Helpers.Filters
{
    /// <summary>
    /// Sends a request without a signed-in user to the log-on page, with the path to come back to.
    /// </summary>
    public class RequireAuthenticationFilterAttribute : ActionFilterAttribute
    {
        protected readonly IUserSession _session;

        public RequireAuthenticationFilterAttribute(IUserSession session)
        {
            _session = session;
        }

        /// <summary>
        /// The runtime builds attributes without arguments, so this constructor resolves the
        /// session from the container, registering the container first if needed.
        /// </summary>
        public RequireAuthenticationFilterAttribute() : this(DependencyRegistrar.Resolve<IUserSession>())
        {
        }

        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            if (_session.GetCurrentUser() == null)
            {
                RedirectToLogin(filterContext);
            }
        }

        public virtual void RedirectToLogin(ActionExecutingContext filterContext)
        {
            var returnUrl = filterContext.HttpContext.Request.Url.AbsolutePath;
            // Setting Result stops the action from running. AbsolutePath drops any query string,
            // and encoding turns /survey/edit into %2fsurvey%2fedit.
            filterContext.Result = new RedirectResult(FormsAuthentication.LoginUrl + "?ReturnUrl=" + HttpUtility.UrlEncode(returnUrl));
        }
    }
}
