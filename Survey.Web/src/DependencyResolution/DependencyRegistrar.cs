using StructureMap;
using Survey.Web;

namespace Survey.DependencyResolution
{
    /// <summary>
    /// Registers the site's repositories, services and mappers once, and resolves from them for
    /// code that the runtime builds without arguments, such as filter attributes.
    /// </summary>
    public static class DependencyRegistrar
    {
        private static readonly object _sync = new object();
        private static bool _dependenciesRegistered;

        public static void EnsureDependenciesRegistered()
        {
            if (_dependenciesRegistered)
                return;
            lock (_sync)
            {
                if (_dependenciesRegistered)
                    return;
                StructuremapConfiguration.Register();
                _dependenciesRegistered = true;
            }
        }

        public static T Resolve<T>()
        {
            EnsureDependenciesRegistered();
            return ObjectFactory.GetInstance<T>();
        }
    }
}
