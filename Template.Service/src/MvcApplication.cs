/*
 * Registers URL routing once, when the application starts.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace Template.Service
{
    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            // Added before the default route so requests for .axd handlers are passed through
            // rather than matched as controllers.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // /Home/About/7 gives controller Home, action About, id "7"; a bare / falls back to
            // Home, Index and an empty id.
            routes.MapRoute(
                "Default",                                              // Route name
                "{controller}/{action}/{id}",                           // URL with parameters
                new { controller = "Home", action = "Index", id = "" }  // Parameter defaults
            );
        }

        protected void Application_Start()
        {
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
