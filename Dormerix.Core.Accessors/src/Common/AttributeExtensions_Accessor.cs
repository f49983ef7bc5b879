/*
 * Lets tests call the static HasCustomAttribute overloads of
 * Dormerix.Core.Common.AttributeExtensions by reflection. The static constructor resolves that
 * type once from its assembly and type name. Each wrapper then passes the parameter types, the
 * argument values and, for the generic forms, the type argument to PrivateType.InvokeStatic, and
 * that selects the overload. AttachShadow can wrap an instance, but every member shown here is
 * static.
 */
using System;
using System.Reflection;
namespace Dormerix.Core.Common {
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dormerix.Core.Common.AttributeExtensions")]
    public class AttributeExtensions_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static AttributeExtensions_Accessor() {
            // Runs once, before the first use of this class. If the assembly or type cannot be
            // resolved, the failure surfaces as a TypeInitializationException on every later use
            // of the accessor.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Common.AttributeExtensions");
        }
        
        public AttributeExtensions_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static AttributeExtensions_Accessor AttachShadow(object target) {
            return new AttributeExtensions_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("HasCustomAttribute@1")]
        public static bool HasCustomAttribute<T>(System.Reflection.ICustomAttributeProvider member) {
            // This type array picks the ICustomAttributeProvider overload over the Type overload
            // below, since both share a name and an argument count.
            global::System.Type[] paramTypes = new global::System.Type[] {
                        typeof(System.Reflection.ICustomAttributeProvider)};
            object[] paramValues = new object[] {
                        member};
            // T is sent as the generic type argument. For example,
            // HasCustomAttribute<ObsoleteAttribute>(m) asks InvokeStatic to close the shadowed
            // generic method over ObsoleteAttribute.
            global::System.Type[] paramTypeParams = new global::System.Type[] {
                        typeof(T)};
            // The object result is unboxed to bool, so a null or non-bool return throws here.
            return ((bool)(m_privateType.InvokeStatic("HasCustomAttribute", paramTypes, paramValues, paramTypeParams)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("HasCustomAttribute@1")]
        public static bool HasCustomAttribute<T>(System.Type type) {
            global::System.Type[] paramTypes = new global::System.Type[] {
                        typeof(System.Type)};
            object[] paramValues = new object[] {
                        type};
            global::System.Type[] paramTypeParams = new global::System.Type[] {
                        typeof(T)};
            return ((bool)(m_privateType.InvokeStatic("HasCustomAttribute", paramTypes, paramValues, paramTypeParams)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("HasCustomAttribute@2")]
        public static bool HasCustomAttribute(System.Type type, System.Type attributeType) {
            global::System.Type[] paramTypes = new global::System.Type[] {
                        typeof(System.Type),
                        typeof(System.Type)};
            object[] paramValues = new object[] {
                        type,
                        attributeType};
            // No type arguments are passed, because the attribute type travels as an ordinary
            // second argument.
            return ((bool)(m_privateType.InvokeStatic("HasCustomAttribute", paramTypes, paramValues)));
        }
    }
}
