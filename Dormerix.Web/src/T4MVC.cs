using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;

/// <summary>
/// Action results that carry the names of their target action and controller.
/// </summary>
public interface IT4MVCActionResult
{
    string Action { get; set; }
    string Controller { get; set; }
    RouteValueDictionary RouteValues { get; set; }
}

internal static class T4MVCHelpers
{
    // You can change the ProcessVirtualPath method to modify the path that gets returned to the client.
    // E.g. you can packup a bunch of scripts from the application area, and have them come from a CDN
    public static string ProcessVirtualPath(string virtualPath)
    {
        // The path that comes in starts with ~/
        string result = VirtualPathUtility.ToAbsolute(virtualPath);

        // A virtual path starting with ~/ becomes an absolute path for the client. Relative paths
        // make ToAbsolute throw.
        return result;
    }
}

namespace Dormerix.Web
{
    public static class UrlHelperExtensions
    {
        /// <summary>
        /// The controller name comes from the type and the action name from the called method. For
        /// example, x =&gt; x.Index() on HomeController gives Home and Index.
        /// </summary>
        public static string Action<TController>(this UrlHelper urlHelper, Expression<Func<TController, object>> actionExpression)
        {
            string controllerName = typeof(TController).GetControllerName();
            string actionName = actionExpression.GetActionName();
            return urlHelper.Action(actionName, controllerName);
        }
        /// <summary>
        /// values supplies the route values for the generated URL.
        /// </summary>
        public static string Action<TController>(this UrlHelper urlHelper, Expression<Func<TController, object>> actionExpression, object values)
        {
            string controllerName = typeof(TController).GetControllerName();
            string actionName = actionExpression.GetActionName();
            return urlHelper.Action(actionName, controllerName, values);
        }
    }
}
