/*
 * Wraps one instance of the generic ValueObject<T> from Dormerix.Core and forwards equality,
 * hashing, field listing and the equality operators to it by reflection. The static constructor
 * resolves the closed target type once for each T. AttachShadow or the constructor then binds a
 * shadow to one object. Each call packs parameter types and values into arrays and invokes the
 * member by name. Instance members go through m_privateObject and the static operators through
 * m_privateType. Arguments that are themselves shadows are replaced by their Target, so the real
 * method receives the underlying object rather than the wrapper.
 */
namespace Dormerix.Core
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    
    [ShadowingAttribute("Dormerix.Core.ValueObject`1")]
    public class ValueObject_Accessor<T>:
            BaseShadow, 
            System.IEquatable<T>
            where T: class
    {
        /// <summary>
        /// Runs once for each closed T, so every type argument gets its own resolved m_privateType.
        /// </summary>
        static ValueObject_Accessor()
        {
            string assemblyRef = "Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";
            System.Type genericDefinition = typeof(ValueObject_Accessor<>);
            System.Type[] typeArguments = new System.Type[] { 
                    typeof(T)};
            // Builds the accessor's own closed type first so that GetTargetType can map it,
            // through the shadowing attribute, to the matching closed ValueObject<T> in Dormerix.Core.
            System.Type constructedType = genericDefinition.MakeGenericType(typeArguments);
            string typeName = BaseShadow.GetTargetType(constructedType).FullName;
            // The assembly name must match the loaded Dormerix.Core exactly, or creating the
            // PrivateType fails when the accessor is first touched.
            m_privateType = new PrivateType(assemblyRef, typeName);
        }

        /// <summary>
        /// Shared by all shadows of the same T, and the only route the static operators have to the
        /// target type.
        /// </summary>
        protected static PrivateType m_privateType;

        public ValueObject_Accessor(PrivateObject privateObject)
            :  base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Wraps an existing object together with this T's PrivateType, so member lookups run
        /// against the resolved ValueObject type.
        /// </summary>
        public static ValueObject_Accessor<T> AttachShadow(object arbitrary)
        {
            return new ValueObject_Accessor<T>(new PrivateObject(arbitrary, m_privateType));
        }

        /// <summary>
        /// Shares the "Equals@1" key with the typed overload below; the two differ only in the
        /// parameter type handed to Invoke.
        /// </summary>
        [ShadowingAttribute("Equals@1")]
        public override bool Equals(object obj)
        {
            Type[] argumentTypes = new Type[] { 
                    typeof(object)};
            // Null passes through as null, and any other non-shadow object passes unchanged; a
            // shadow is swapped for its Target. For example, passing another
            // ValueObject_Accessor<T> compares against the object it wraps.
            object[] arguments = new object[] { 
                    (obj == null) ? obj: (obj is BaseShadow)? (((BaseShadow)obj).Target): obj};
            return (bool)m_privateObject.Invoke("Equals", argumentTypes, arguments);
        }

        [ShadowingAttribute("GetHashCode@0")]
        public override int GetHashCode()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            return (int)m_privateObject.Invoke("GetHashCode", argumentTypes, arguments);
        }

        [ShadowingAttribute("Equals@1")]
        public virtual bool Equals(T other)
        {
            // The parameter type goes through GetTargetType so the lookup picks the target's typed
            // Equals even when T names a shadow type.
            Type[] argumentTypes = new Type[] { 
                    BaseShadow.GetTargetType(typeof(T))};
            object[] arguments = new object[] { 
                    (other == null) ? other: (other is BaseShadow)? (((BaseShadow)(object)other).Target): other};
            return (bool)m_privateObject.Invoke("Equals", argumentTypes, arguments);
        }

        [ShadowingAttribute("GetFields@0")]
        public System.Collections.Generic.IEnumerable<FieldInfo> GetFields()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            // The cast expects the target to return an IEnumerable<FieldInfo>; any other return
            // type throws InvalidCastException here.
            return (IEnumerable<FieldInfo>)m_privateObject.Invoke("GetFields", argumentTypes, arguments);
        }

        /// <summary>
        /// Static, so no attached object is needed; the call reaches the target's operator through
        /// InvokeStatic.
        /// </summary>
        [SpecialNameAttribute()]
        [ShadowingAttribute("op_Equality@2")]
        public static bool op_Equality(ValueObject<T> x, ValueObject<T> y)
        {
            // Both parameter types are the closed ValueObject<T> mapped to its target type,
            // matching the operator's two-operand signature.
            Type[] argumentTypes = new Type[] { 
                    BaseShadow.GetTargetType(typeof(ValueObject<>).MakeGenericType(new Type[] { 
                                    typeof(T)})), 
                    BaseShadow.GetTargetType(typeof(ValueObject<>).MakeGenericType(new Type[] { 
                                    typeof(T)}))};
            object[] arguments = new object[] { 
                    ((object)x == null) ? x: (x is BaseShadow)? (((BaseShadow)(object)x).Target): x, 
                    ((object)y == null) ? y: (y is BaseShadow)? (((BaseShadow)(object)y).Target): y};
            return (bool)ValueObject_Accessor<T>.m_privateType.InvokeStatic("op_Equality", argumentTypes, arguments);
        }

        /// <summary>
        /// Mirrors op_Equality and differs only in the operator name invoked.
        /// </summary>
        [SpecialNameAttribute()]
        [ShadowingAttribute("op_Inequality@2")]
        public static bool op_Inequality(ValueObject<T> x, ValueObject<T> y)
        {
            Type[] argumentTypes = new Type[] { 
                    BaseShadow.GetTargetType(typeof(ValueObject<>).MakeGenericType(new Type[] { 
                                    typeof(T)})), 
                    BaseShadow.GetTargetType(typeof(ValueObject<>).MakeGenericType(new Type[] { 
                                    typeof(T)}))};
            object[] arguments = new object[] { 
                    ((object)x == null) ? x: (x is BaseShadow)? (((BaseShadow)(object)x).Target): x, 
                    ((object)y == null) ? y: (y is BaseShadow)? (((BaseShadow)(object)y).Target): y};
            return (bool)ValueObject_Accessor<T>.m_privateType.InvokeStatic("op_Inequality", argumentTypes, arguments);
        }
    }
}
