/*
 * Tightens the authentication check before an action runs: the request is redirected to login
 * unless there is a current user and the security context reports an admin.
 */
using System.Web.Mvc;
using Dormerix.Core.Services;
using Dormerix.DependencyResolution;

namespace Dormerix.Web.Helpers.Filters
{
  public class RequireAdminAuthorizationFilterAttribute : RequireAuthenticationFilterAttribute
  {
    private readonly ISecurityContext _securityContext;

    public RequireAdminAuthorizationFilterAttribute(IUserSession session, ISecurityContext securityContext)
      : base(session)
    {
      _securityContext = securityContext;
    }

    /// <summary>
    /// Used when the attribute is applied without arguments; both services are resolved from the
    /// dependency registrar.
    /// </summary>
    public RequireAdminAuthorizationFilterAttribute() : this(DependencyRegistrar.Resolve<IUserSession>(), DependencyRegistrar.Resolve<ISecurityContext>())
    {

    }

    public override void OnActionExecuting(ActionExecutingContext filterContext)
    {
      var currentUser = _session.GetCurrentUser();

      // The null test comes first, so IsAdmin is not called when nobody is logged in.
      if(currentUser == null || !_securityContext.IsAdmin())
      {
        RedirectToLogin(filterContext.HttpContext);
      }
    }
  }
}
