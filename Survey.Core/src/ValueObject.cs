/*
 * Gives derived classes value equality. Equals, GetHashCode and the == and != operators all work
 * on the instance fields that GetFields finds by reflection, on the runtime type and each base
 * class below object, so two instances with equal field values are equal and hash alike.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Survey.Core
{
    /// <summary>
    /// Base of value types compared by the values of their instance fields (auto-property backing
    /// fields included), not by reference.
    /// </summary>
    public abstract class ValueObject<T> : IEquatable<T> where T : class
    {
        public override bool Equals(object obj)
        {
            return Equals(obj as T);
        }

        public override int GetHashCode()
        {
            // Folds the field values into a hash seeded with 17, multiplying by 59 at each step
            // and adding the value's hash, or 0 for null. For example, fields 2 and null give
            // (17*59+2)*59+0 = 59295. Overflow wraps in the default unchecked context.
            return GetFields().Select(field => field.GetValue(this))
                .Aggregate(17, (hash, value) => hash * 59 + (value == null ? 0 : value.GetHashCode()));
        }

        public virtual bool Equals(T other)
        {
            // Different runtime types are never equal, even when one derives from the other, which
            // keeps Equals symmetric.
            if (other == null || other.GetType() != GetType())
                return false;
            return GetFields().All(field => Equals(field.GetValue(this), field.GetValue(other)));
        }

        public IEnumerable<FieldInfo> GetFields()
        {
            // DeclaredOnly together with the climb up BaseType also collects private fields of
            // base classes, which GetFields on the runtime type alone would not return.
            for (var type = GetType(); type != typeof(object); type = type.BaseType)
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    yield return field;
        }

        public static bool operator ==(ValueObject<T> x, ValueObject<T> y)
        {
            // ReferenceEquals avoids recursing into this operator: two nulls are equal, and a null
            // and an instance are not.
            return ReferenceEquals(x, null) ? ReferenceEquals(y, null) : x.Equals(y);
        }

        public static bool operator !=(ValueObject<T> x, ValueObject<T> y)
        {
            return !(x == y);
        }
    }
}
