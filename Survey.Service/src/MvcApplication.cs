/*
 * Builds the routing table once at startup, so every request URL is matched against a single
 * controller/action/id pattern.
 */
namespace Survey.Service
{
    using System.Web.Mvc;

    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterRoutes(System.Web.Routing.RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // An empty path resolves to Home/Index with an empty id, and /Survey/Edit/5 reaches
            // the Survey controller's Edit action with id "5".
            routes.MapRoute(
                "Default",                                              // Route name
                "{controller}/{action}/{id}",                           // URL with parameters
                new { controller = "Home", action = "Index", id = "" }  // Parameter defaults
            );
        }

        protected void Application_Start()
        {
            RegisterRoutes(System.Web.Routing.RouteTable.Routes);
        }
    }
}
