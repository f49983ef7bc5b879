/*
 * Contract for a component that registers the application's routes.
 */
namespace Dormerix.Web
{
    public interface IRouteConfigurator
    {
        void RegisterRoutes();
    }
}
