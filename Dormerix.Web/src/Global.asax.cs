using System.Web.Mvc;
using System.Web.Routing;
using Dormerix.DependencyResolution;

namespace Dormerix.Web
{
    public class MvcApplication : System.Web.HttpApplication
    {
        /// <summary>
        /// Routes, mappings and the controller factory are set up before dependency
        /// registration runs.
        /// </summary>
        protected void Application_Start()
        {
            // The site's routes are the service's: {controller}/{action}/{id}, Home/Index by default.
            Dormerix.Service.MvcApplication.RegisterRoutes(RouteTable.Routes);

            // Register AutoMapper constructs
            AutoMapperConfiguration.Configure();

            // Register the default controller factory
            ControllerBuilder.Current.SetControllerFactory(new ControllerFactory());

            // Ensure all repositories, services, general dependencies are registered
            DependencyRegistrar.EnsureDependenciesRegistered();
        }
    }
}
