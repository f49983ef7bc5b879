/*
 * Before an action runs, asks the user session for the current user and, if there is none,
 * redirects to the forms authentication login page with the requested path as ReturnUrl.
 * RedirectToLogin is virtual and shared with subclasses that add more checks.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Dormerix.Core.Services;
using Dormerix.DependencyResolution;

namespace Dormerix.Web.Helpers.Filters
{
  public class RequireAuthenticationFilterAttribute : ActionFilterAttribute
  {
    protected readonly IUserSession _session;

    public RequireAuthenticationFilterAttribute(IUserSession session)
    {
      _session = session;
    }

    public RequireAuthenticationFilterAttribute() : this(DependencyRegistrar.Resolve<IUserSession>())
    {

    }

    public override void OnActionExecuting(ActionExecutingContext filterContext)
    {
      var currentUser = _session.GetCurrentUser();

      if (currentUser == null)
      {
        RedirectToLogin(filterContext.HttpContext);
      }
    }

    public virtual void RedirectToLogin(HttpContextBase httpContext)
    {
      // Only the path is kept, so the query string is dropped: /cases/edit?id=5 gives
      // ?ReturnUrl=/cases/edit.
      var strCurrentUrl = httpContext.Request.Url.AbsolutePath;
      var strReturnUrl = string.Format("?ReturnUrl={0}", strCurrentUrl);

      var strRedirectUrl = FormsAuthentication.LoginUrl + strReturnUrl;

      // Passing true ends the response right after the redirect, so the action does not run.
      httpContext.Response.Redirect(strRedirectUrl, true);
    }
  }
}
