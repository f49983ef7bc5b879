// Stand-in for MvcContrib's ViewDataExtensions (MvcContrib is not served by NuGet): only the members
// this solution calls. An object is kept in the bag under its type's full name.
using System;
using System.Collections.Generic;

namespace MvcContrib
{
    public static class ViewDataExtensions
    {
        public static T Get<T>(this IDictionary<string, object> bag)
        {
            return (T)bag.Get(typeof(T));
        }

        public static object Get(this IDictionary<string, object> bag, Type type)
        {
            object value;
            if (!bag.TryGetValue(type.FullName, out value))
                throw new ArgumentException(string.Format("No object exists that is of type '{0}'.", type));
            return value;
        }

        public static bool Contains(this IDictionary<string, object> bag, Type type)
        {
            return bag.ContainsKey(type.FullName);
        }
    }
}
