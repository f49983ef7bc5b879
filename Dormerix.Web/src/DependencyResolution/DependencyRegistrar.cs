using StructureMap;

namespace Dormerix.DependencyResolution
{
    /// <summary>
    /// The one place that registers the site's dependencies (StructuremapConfiguration) and hands
    /// out instances of them; registration runs once, on first need.
    /// </summary>
    public static class DependencyRegistrar
    {
        private static readonly object _lock = new object();
        private static bool _registered;

        public static void EnsureDependenciesRegistered()
        {
            lock (_lock)
            {
                if (_registered)
                    return;
                Dormerix.Web.StructuremapConfiguration.Register();
                _registered = true;
            }
        }

        public static T Resolve<T>()
        {
            EnsureDependenciesRegistered();
            return ObjectFactory.GetInstance<T>();
        }
    }
}
