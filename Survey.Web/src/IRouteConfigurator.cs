namespace Survey.Web
{
    using System.Web.Mvc;
    using System.Web.Routing;

    /// <summary>
    /// This class configures the default MVC routing for the application.
    /// </summary>
    public interface IRouteConfigurator
    {
        /// <summary>
        /// Takes no route collection, so each implementation picks the table itself.
        /// </summary>
        void RegisterRoutes();
    }
}
