// Stand-in for StructureMap 2.5's registration DSL (ForRequestedType<T>().TheDefaultIsConcreteType<C>(),
// ForRequestedType<T>().TheDefault.Is.ConstructedBy(...)), handing on to the served StructureMap 4.7.1.
using System;
using StructureMap.Configuration.DSL;

namespace StructureMap
{
    public static class ForRequestedTypeExtensions
    {
        public static RequestedType<T> ForRequestedType<T>(this IRegistry registry) where T : class
        {
            return new RequestedType<T>(registry);
        }
    }

    public class RequestedType<T> where T : class
    {
        private readonly IRegistry _registry;

        public RequestedType(IRegistry registry)
        {
            _registry = registry;
        }

        public RequestedType<T> TheDefaultIsConcreteType<TConcrete>() where TConcrete : T
        {
            _registry.For<T>().Use<TConcrete>();
            return this;
        }

        public RequestedType<T> TheDefault
        {
            get { return this; }
        }

        public RequestedType<T> Is
        {
            get { return this; }
        }

        public RequestedType<T> ConstructedBy(Func<T> builder)
        {
            _registry.For<T>().Use(typeof(T).Name, context => builder());
            return this;
        }
    }
}
