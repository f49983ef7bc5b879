/*
 * Extension methods that get controller and action names from a controller type and a lambda
 * expression, for building URLs.
 */
using System;
using System.Linq.Expressions;

namespace Dormerix.Web
{
    public static class MvcHelperExtensions
    {
        public static string GetControllerName(this Type controllerType)
        {
            // Replace removes every occurrence, so HomeController gives Home.
            return controllerType.Name.Replace("Controller", string.Empty);
        }

        public static string GetActionName(this LambdaExpression actionExpression)
        {
            // The lambda's body must be a method call, or the cast throws.
            return ((MethodCallExpression)actionExpression.Body).Method.Name;
        }
    }
}
