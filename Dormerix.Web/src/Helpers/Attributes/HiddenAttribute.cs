/*
 * Marker attribute with no members, which can be applied at most once to a property.
 */
using System;

namespace Dormerix.Web.Helpers.Attributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple=false)]
    public sealed class HiddenAttribute : Attribute
    {
    }
}
