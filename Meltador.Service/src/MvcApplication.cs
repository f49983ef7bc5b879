/*
 * Sets up ASP.NET MVC routing when the application starts. Application_Start fills the global
 * RouteTable with a rule that skips .axd handler requests, then one default controller/action/id
 * route.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace Meltador.Service
{
    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // For example, /Home maps to Home's Index action with an empty id, and an empty path
            // maps to Home/Index.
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
