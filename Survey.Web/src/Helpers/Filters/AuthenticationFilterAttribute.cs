/*
 * Before each action runs, this filter asks the user session for the current user and, if one is
 * found, stores it in the controller's ViewData under that user type's key, so views can read it
 * back.
 */
using System.Web.Mvc;
using Survey.Core.Services;
using Survey.DependencyResolution;
using Survey.Web.Helpers;

namespace Survey.Web.Helpers.Filters
{
	public class AuthenticationFilterAttribute : ActionFilterAttribute
	{
		private readonly IUserSession _session;
		
		public AuthenticationFilterAttribute(IUserSession session)
		{
			_session = session;
		}

		/// <summary>
		/// The parameterless form resolves the session from the container when the attribute is
		/// constructed.
		/// </summary>
		public AuthenticationFilterAttribute():this(DependencyRegistrar.Resolve<IUserSession>())
		{
		}

		public override void OnActionExecuting(ActionExecutingContext filterContext)
		{
			var controller = filterContext.Controller;
			var userLoggedIn = _session.GetCurrentUser();
			
			if (userLoggedIn != null)
			{
				// The key is the type's full name, so a second add of a user to the same ViewData
				// throws ArgumentException.
				ViewDataExtensions.Add(controller.ViewData, userLoggedIn, typeof(Core.Domain.Model.User));
			}
		}
	}
}
