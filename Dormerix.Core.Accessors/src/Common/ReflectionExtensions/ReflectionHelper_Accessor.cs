/*
 * Exposes two static lookups of ReflectionHelper in the ReflectionExtensions namespace to test
 * code through MSTest's PrivateType. The static constructor resolves the target class once, by
 * assembly and full name. Each static wrapper packs its argument's type and value into parallel
 * arrays, calls InvokeStatic by method name and casts the returned object to the expected array
 * type.
 */
using System;
using System.Reflection;
using Dormerix.Core.Common.ReflectionExtensions;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Dormerix.Core.Common.ReflectionExtensions
{
    /// <summary>
    /// Wraps the ReflectionExtensions helper, not the one in Dormerix.Core.Common with the same simple
    /// name.
    /// </summary>
    [Shadowing("Dormerix.Core.Common.ReflectionExtensions.ReflectionHelper")]
    public class ReflectionHelper_Accessor : BaseShadow
    {
        /// <summary>
        /// Set once by the static constructor, then read by both static wrappers and by
        /// AttachShadow.
        /// </summary>
        protected static PrivateType m_privateType;

        static ReflectionHelper_Accessor()
        {
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Common.ReflectionExtensions.ReflectionHelper");
        }

        public ReflectionHelper_Accessor(PrivateObject o)
            : base(o)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static ReflectionHelper_Accessor AttachShadow(object obj)
        {
            // Wraps an existing instance so that instance calls through the base class reach that
            // object, typed as the shadowed class rather than its runtime type.
            return new ReflectionHelper_Accessor(new PrivateObject(obj, m_privateType));
        }

        [Shadowing("GetPublicNoArgMethods@1")]
        public static MethodInfo[] GetPublicNoArgMethods(Type type)
        {
            // The parameter type array selects the overload, so only a GetPublicNoArgMethods that
            // takes a single Type parameter matches.
            System.Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(Type);
            paramValues[0] = ((object)(type));
            return ((MethodInfo[])(m_privateType.InvokeStatic("GetPublicNoArgMethods", paramTypes, paramValues)));
        }

        [Shadowing("GetPublicGetProperties@1")]
        public static PropertyInfo[] GetPublicGetProperties(Type type)
        {
            System.Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(Type);
            paramValues[0] = ((object)(type));
            return ((PropertyInfo[])(m_privateType.InvokeStatic("GetPublicGetProperties", paramTypes, paramValues)));
        }
    }
}
