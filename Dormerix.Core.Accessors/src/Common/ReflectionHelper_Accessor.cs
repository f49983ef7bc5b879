/*
 * Lets test code call three static lookups on Dormerix.Core.Common.ReflectionHelper through
 * MSTest's PrivateType. The static constructor resolves that class by assembly and full name. Each
 * wrapper builds a parameter-type array and a matching value array, invokes the member by name
 * with InvokeStatic, and casts the object it returns. The two name searches and the lambda lookup
 * share nothing but the cached PrivateType.
 */
using System;
using System.Reflection;
using System.Linq.Expressions;
using Dormerix.Core.Common;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Dormerix.Core.Common
{
    [Shadowing("Dormerix.Core.Common.ReflectionHelper")]
    public class ReflectionHelper_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static ReflectionHelper_Accessor()
        {
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Common.ReflectionHelper");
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
            return new ReflectionHelper_Accessor(new PrivateObject(obj, m_privateType));
        }

        [Shadowing("FindModelMethodByName@2")]
        public static MethodInfo FindModelMethodByName(MethodInfo[] getMethods, string nameToSearch)
        {
            System.Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            // MakeArrayType yields MethodInfo[], so the lookup matches the overload that takes an
            // array of MethodInfo rather than a single MethodInfo. The @2 in the Shadowing name
            // matches the two parameters set here.
            paramTypes[0] = typeof(MethodInfo).MakeArrayType();
            paramTypes[1] = typeof(string);
            paramValues[0] = ((object)(getMethods));
            paramValues[1] = ((object)(nameToSearch));
            return ((MethodInfo)(m_privateType.InvokeStatic("FindModelMethodByName", paramTypes, paramValues)));
        }

        [Shadowing("FindModelPropertyByName@2")]
        public static PropertyInfo FindModelPropertyByName(PropertyInfo[] modelProperties, string nameToSearch)
        {
            System.Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            // Same array-typed first parameter as the method search, here PropertyInfo[].
            paramTypes[0] = typeof(PropertyInfo).MakeArrayType();
            paramTypes[1] = typeof(string);
            paramValues[0] = ((object)(modelProperties));
            paramValues[1] = ((object)(nameToSearch));
            return ((PropertyInfo)(m_privateType.InvokeStatic("FindModelPropertyByName", paramTypes, paramValues)));
        }

        [Shadowing("FindProperty@1")]
        public static PropertyInfo FindProperty(LambdaExpression lambdaExpression)
        {
            System.Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(LambdaExpression);
            paramValues[0] = ((object)(lambdaExpression));
            // If the target returns null, the reference cast yields null rather than throwing.
            return ((PropertyInfo)(m_privateType.InvokeStatic("FindProperty", paramTypes, paramValues)));
        }
    }
}
