/*
 * Stores at most one ViewData object per type, keyed by the type's full name including its
 * namespace, and reads it back by that same key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Survey.Web
{
	public static class ViewDataExtensions
	{
		public static IDictionary<string, object> Add(this IDictionary<string, object> bag, object anObject, Type objectType)
		{
			// The key is checked first, so a duplicate throws ArgumentException and the existing
			// entry stays as it was.
			if (bag.ContainsKey(getKey(objectType)))
			{
				string message = string.Format("You can only add one default object for type '{0}'.", objectType);
				throw new ArgumentException(message);
			}

			bag.Add(getKey(objectType), anObject);

			return bag;
		}

		public static T GetOrDefault<T>(this IDictionary<string, object> bag)
		{
			string key = getKey(typeof(T));

			// When nothing is stored, this returns default(T), which is null for reference types
			// and zero for numbers.
			if (!bag.ContainsKey(key)) return default(T);

			return MvcContrib.ViewDataExtensions.Get<T>(bag);
		}

		private static string getKey(Type type)
		{
			return type.FullName;
		}
	}
}
