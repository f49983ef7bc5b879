using System;

namespace Dormerix.Web.Helpers.Attributes
{
    /// <summary>
    /// Indicates whether a property should show as required in the view - For those properties that are not annotated with the Required attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class ShowAsRequiredAttribute : Attribute
    {
    }
}
