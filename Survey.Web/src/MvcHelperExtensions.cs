/*
 * Extension helpers that take controller and action names from a type and from an expression.
 */
namespace Survey.Web
{
    using System;
    using System.Linq.Expressions;
    using System.Web.Mvc;

    public static class MvcHelperExtensions
    {
        public static string GetControllerName(this Type controllerType) {
            // Removes every occurrence of "Controller", so "HomeController" gives "Home" and
            // "ControllerTestController" gives "Test".
            return controllerType.Name.Replace("Controller", string.Empty);
        }

        public static string GetActionName(this LambdaExpression actionExpression)
        {
            // The expression body must be a method call, such as x => x.Edit(); anything else,
            // such as a property access, throws InvalidCastException.
            return ((MethodCallExpression)actionExpression.Body).Method.Name;
        }


    }

}
