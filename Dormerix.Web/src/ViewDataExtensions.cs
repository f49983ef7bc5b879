/*
 * Stores and reads at most one object per type in a string-keyed dictionary such as ViewData,
 * using the type's full name as the key.
 */
using System.Collections.Generic;
using MvcContrib;

namespace Dormerix.Web
{
    public static class ViewDataExtensions
    {
        public static IDictionary<string, object> Add(this IDictionary<string, object> bag, object anObject, System.Type objectType)
        {
            // A second Add for the same type throws ArgumentException, for example two objects
            // added under typeof(User).
            if (bag.ContainsKey(getKey(objectType)))
            {
                string error = string.Format("You can only add one default object for type '{0}'.", objectType);
                throw new System.ArgumentException(error);
            }

            bag.Add(getKey(objectType), anObject);
            return bag;
        }

        public static T GetOrDefault<T>(this IDictionary<string, object> bag)
        {
            string key = getKey(typeof(T));

            if (bag.ContainsKey(key) == false)
            {
                // A missing key gives default(T), which is null for reference types, instead of
                // throwing.
                return default(T);
            }
            return bag.Get<T>();
        }

        private static string getKey(System.Type type)
        {
            return type.FullName;
        }
    }
}
