/*
 * Holds a fixed label string for a property, read back through Value.
 */
using System;

namespace Dormerix.Web.Helpers.Attributes
{
    /// <summary>
    /// Only properties may carry it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class LabelAttribute : Attribute
    {
        private readonly string _value;

        public LabelAttribute(string value)
        {
            _value=value;
        }

        public string Value
        {
            get { return _value; }
        }
    }
}
