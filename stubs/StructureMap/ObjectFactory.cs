// Stand-in for StructureMap 2.5's static ObjectFactory (gone from the served StructureMap 4.7.1):
// one application-wide container of the served StructureMap.
using System;

namespace StructureMap
{
    public static class ObjectFactory
    {
        private static IContainer _container = new Container();

        /// <summary>
        /// Replaces the container with one built from the given registrations.
        /// </summary>
        public static void Initialize(Action<ConfigurationExpression> action)
        {
            _container = new Container(action);
        }

        public static T GetInstance<T>()
        {
            return _container.GetInstance<T>();
        }

        public static object GetInstance(Type pluginType)
        {
            return _container.GetInstance(pluginType);
        }
    }
}
