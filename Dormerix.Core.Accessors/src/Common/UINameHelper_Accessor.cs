/*
 * Lets tests call three static methods of Dormerix.Core.Common.UINameHelper through reflection:
 * BuildIdFrom in two overloads, BuildNameFrom and ExtractIndexValueFrom. The type is resolved once
 * by name in the static constructor and kept in m_privateType. Each wrapper then fills a
 * parameter-type array and a value array and calls InvokeStatic, so no instance and no
 * AttachShadow call is needed. Results come back as object and are cast to the declared return
 * type.
 */
namespace Dormerix.Core.Common
{
    using System;
    using System.Linq.Expressions;

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dormerix.Core.Common.UINameHelper")]
    public class UINameHelper_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static UINameHelper_Accessor()
        {
            // The type initializer runs before the first member of this class is used; an
            // exception raised while resolving the type reaches callers as a
            // TypeInitializationException.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Common.UINameHelper");
        }
        public UINameHelper_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target)
            : base(target)
        {
        }
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>Attaches a shadow object to the specified test target.</summary>
        public static UINameHelper_Accessor AttachShadow(object target)
        {
            return new UINameHelper_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        /// <summary>Calls the shadowed BuildIdFrom method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BuildIdFrom@2")]
        public static string BuildIdFrom(System.Linq.Expressions.Expression expression, object value)
        {
            // The parameter types, not the values, pick the overload: two entries, Expression then
            // object, select BuildIdFrom(Expression, object) rather than the one-argument form
            // further down.
            System.Type[] paramTypes = new System.Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(System.Linq.Expressions.Expression);
            paramTypes[1] = typeof(object);
            paramValues[0] = expression;
            object argument = value;

            // A value that is itself an accessor is replaced by the object it wraps, so the static
            // method receives the domain object and not the wrapper; null and plain values pass
            // unchanged.
            if (value != null) {

                object original = argument;
                Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow shadow = (original as Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);

                if ((original is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)) {
                    argument = shadow.Target;
                }
                else {
                    argument = original;
                }
            }

            paramValues[1] = argument;
            // The declared type stays object even when the value is a string or int, so the lookup
            // always targets the object-typed overload.
            return ((string)m_privateType.InvokeStatic("BuildIdFrom", paramTypes, paramValues));
        }
        
        /// <summary>Calls the shadowed BuildNameFrom method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BuildNameFrom@1")]
        public static string BuildNameFrom(System.Linq.Expressions.Expression expression)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(System.Linq.Expressions.Expression);
            paramValues[0] = expression;
            return ((string)m_privateType.InvokeStatic("BuildNameFrom", paramTypes, paramValues));
        }
        
        /// <summary>Calls the shadowed ExtractIndexValueFrom method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ExtractIndexValueFrom@1")]
        public static System.Nullable<int> ExtractIndexValueFrom(System.Linq.Expressions.Expression expression)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(System.Linq.Expressions.Expression);
            paramValues[0] = expression;
            // Unboxing the object result into int? turns a null result into a null int? and a
            // boxed int into its value.
            return ((System.Nullable<int>)m_privateType.InvokeStatic("ExtractIndexValueFrom", paramTypes, paramValues));
        }
        
        /// <summary>Calls the shadowed BuildIdFrom method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BuildIdFrom@1")]
        public static string BuildIdFrom(System.Linq.Expressions.Expression expression)
        {
            // A one-element type array holding Expression makes InvokeStatic bind to the
            // one-parameter BuildIdFrom, not the two-parameter overload above.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(System.Linq.Expressions.Expression);
            paramValues[0] = expression;
            return ((string)m_privateType.InvokeStatic("BuildIdFrom", paramTypes, paramValues));
        }
    }
}
