/*
 * Exposes four static lookups of EnumerationHelper to tests through MSTest's PrivateType, each
 * taking the enumeration's runtime Type as its first argument. The static constructor resolves the
 * helper class by assembly and full name once. Every wrapper then fills parallel type and value
 * arrays, calls InvokeStatic by name, and casts the returned object to Enumeration or to a
 * sequence of Enumeration. No wrapper converts its result to a shadow type.
 */
using System;
using Dormerix.Core.Domain.Model.Enumerations;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Tarantino.Core.Commons.Model.Enumerations;

namespace Dormerix.Core.Domain.Model.Enumerations
{
    [Shadowing("Dormerix.Core.Domain.Model.Enumerations.EnumerationHelper")]
    public class EnumerationHelper_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static EnumerationHelper_Accessor()
        {
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Domain.Model.Enumerations.EnumerationHelper");
        }

        public EnumerationHelper_Accessor(PrivateObject o)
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

        public static EnumerationHelper_Accessor AttachShadow(object obj)
        {
            return new EnumerationHelper_Accessor(new PrivateObject(obj, m_privateType));
        }

        [ShadowingAttribute("GetAll@1")]
        public static System.Collections.Generic.IEnumerable<Enumeration> GetAll(Type enumerationType)
        {
            System.Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            // The declared parameter type is Type itself, not the enumeration class passed in, so
            // the same overload is chosen whatever enumeration is described.
            paramTypes[0] = typeof(Type);
            paramValues[0] = ((object)(enumerationType));
            return ((System.Collections.Generic.IEnumerable<Enumeration>)(m_privateType.InvokeStatic("GetAll", paramTypes, paramValues)));
        }

        [ShadowingAttribute("FromValue@2")]
        public static Enumeration FromValue(Type enumerationType, int enumerationValue)
        {
            System.Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(Type);
            paramTypes[1] = typeof(int);
            paramValues[0] = ((object)(enumerationType));
            // The int is boxed into the object array. paramTypes still lists typeof(int) because
            // the lookup goes by the declared types, not by the boxed values.
            paramValues[1] = ((object)(enumerationValue));
            return ((Enumeration)(m_privateType.InvokeStatic("FromValue", paramTypes, paramValues)));
        }

        [ShadowingAttribute("FromValueOrDefault@2")]
        public static Enumeration FromValueOrDefault(Type enumerationType, int enumerationValue)
        {
            System.Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(Type);
            paramTypes[1] = typeof(int);
            paramValues[0] = ((object)(enumerationType));
            paramValues[1] = ((object)(enumerationValue));
            // Same signature as FromValue; the two are told apart only by the name passed to
            // InvokeStatic.
            return ((Enumeration)(m_privateType.InvokeStatic("FromValueOrDefault", paramTypes, paramValues)));
        }

        [ShadowingAttribute("FromDisplayNameOrDefault@2")]
        public static Enumeration FromDisplayNameOrDefault(Type enumerationType, string displayName)
        {
            System.Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(Type);
            paramTypes[1] = typeof(string);
            paramValues[0] = ((object)(enumerationType));
            paramValues[1] = ((object)(displayName));
            // The result is cast to Enumeration, so an instance of a subclass is kept as is and a
            // null result stays null.
            return ((Enumeration)(m_privateType.InvokeStatic("FromDisplayNameOrDefault", paramTypes, paramValues)));
        }
    }
}
