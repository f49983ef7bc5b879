using System.Web.Hosting;
using System.Web.Security;
using StructureMap;
using Survey.DependencyResolution;

namespace Survey.Web
{
    using System;
    using System.Web.Mvc;
    using System.Web.Routing;
    public class MvcApplication : System.Web.HttpApplication
    {
        /// <summary>
        /// Routes match in order, so the ignore rules and specific participant routes must stay
        /// ahead of the default route.
        /// </summary>
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            routes.IgnoreRoute("{files}/*pdf");

            // Parcipiant Evaluation Area

            routes.MapRoute(
                "ParticipantEvaluationLogout",                                              // Route name
                "ParticipantEvaluation/Account/Logout",                           // URL with parameters
                new { controller = "Account", action = "Logout", id = "" }  // Parameter defaults,
                );

            // Both participant routes map to the Account controller, so these URLs reach the same
            // sign-in and sign-out actions as Account/Logon and Account/Logout.
            routes.MapRoute(
                "ParticipantEvaluationLogon",                                              // Route name
                "ParticipantEvaluation/Account/Logon",                           // URL with parameters
                new { controller = "Account", action = "Logon", id = "" }  // Parameter defaults,
                );



            // Catch-all route; with no segments it goes to Home/Index.
            routes.MapRoute(
                "Default",                                              // Route name
                "{controller}/{action}/{id}",                           // URL with parameters
                new { controller = "Home", action = "Index", id = "" }  // Parameter defaults
            );
        }

        /// <summary>
        /// Routes, mappings and the controller factory are set up before dependency registration
        /// and StructureMap controller scanning run.
        /// </summary>
        protected void Application_Start()
        {
            RegisterRoutes(RouteTable.Routes);

            // Register AutoMapper constructs
            AutoMapperConfiguration.Configure();

            // Register the default controller factory
            ControllerBuilder.Current.SetControllerFactory(new ControllerFactory());

            // Ensure all repositories, services, general dependencies are registered
            DependencyRegistrar.EnsureDependenciesRegistered();


            // Add additional scanning for MVC controllers
            StructuremapConfiguration.Register();
        }
    }
}
