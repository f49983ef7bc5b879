/*
 * Builds action URLs from a controller type and a lambda naming the action, so links are written
 * against typed members instead of literal strings. Both overloads resolve the controller and
 * action names through MvcHelperExtensions and pass them to the standard UrlHelper.Action.
 */
using System;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;


namespace Survey.Web
{
    public static class UrlHelperExtensions
    {
        public static string Action<TController>(this UrlHelper urlHelper, Expression<Func<TController, object>> actionExpression)
        {
            // Get the controller
            var controller = MvcHelperExtensions.GetControllerName(typeof(TController));

            // Get the action
            var action = MvcHelperExtensions.GetActionName(actionExpression);

            // Route values are not passed, so only the routing defaults and ambient values of the
            // current request fill the route.
            return urlHelper.Action(action, controller);
        }

        public static string Action<TController>(this UrlHelper urlHelper, Expression<Func<TController, object>> actionExpression, object values)
        {
            // Get the controller
            var controller = MvcHelperExtensions.GetControllerName(typeof(TController));

            // Get the action
            var action = MvcHelperExtensions.GetActionName(actionExpression);

            // The extra values object supplies route values such as an id.
            return urlHelper.Action(action, controller, values);
        }
    }
}
