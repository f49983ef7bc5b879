/*
 * Marks a property at most once; it holds no data, so only its presence matters.
 */
using System;

namespace Survey.Web.Helpers.Attributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class UserDropDownAttribute : Attribute
    {
        public UserDropDownAttribute()
        {
        }
    }
}
