/*
 * A property-only attribute, allowed once per property, that stores one label string fixed at
 * construction and exposes it read-only through Value.
 */
using System;
namespace Survey.Web.Helpers.Attributes {
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class LabelAttribute : Attribute {
        private readonly string _value;
        public LabelAttribute( string value ) {
            _value = value;
        }
        public string Value {
            get { return _value; }
        }
    }
}
