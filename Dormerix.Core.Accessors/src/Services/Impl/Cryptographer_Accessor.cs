/*
 * Lets tests call CreateSalt, ComputeHash and GetPasswordHash on a
 * Dormerix.Core.Services.Impl.Cryptographer instance, and use the wrapper wherever an
 * ICryptographer_Accessor is expected. Each method builds matching arrays of parameter types and
 * argument values, forwards them to the wrapped instance through PrivateObject.Invoke, and casts
 * the returned object to string. Nothing is stored here; every result comes from the target
 * object.
 */
using System;
namespace Dormerix.Core.Services.Impl {
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dormerix.Core.Services.Impl.Cryptographer")]
    public class Cryptographer_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, ICryptographer_Accessor {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static Cryptographer_Accessor() {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Services.Impl.Cryptographer");
        }
        
        public Cryptographer_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static Cryptographer_Accessor AttachShadow(object target) {
            return new Cryptographer_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CreateSalt@0")]
        public string CreateSalt() {
            global::System.Type[] paramTypes = new global::System.Type[] {
                    };
            object[] paramValues = new object[] {
                    };
            // The string cast lets null through and throws InvalidCastException if the target
            // returns another type.
            return ((string)(m_privateObject.Invoke("CreateSalt", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ComputeHash@1")]
        public string ComputeHash(string valueToHash) {
            global::System.Type[] paramTypes = new global::System.Type[] {
                        typeof(string)};
            object[] paramValues = new object[] {
                        valueToHash};
            // valueToHash is forwarded as given, including null. The overload is still found,
            // because the type array, not the runtime value, drives the lookup.
            return ((string)(m_privateObject.Invoke("ComputeHash", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetPasswordHash@2")]
        public string GetPasswordHash(string password, string salt) {
            global::System.Type[] paramTypes = new global::System.Type[] {
                        typeof(string),
                        typeof(string)};
            object[] paramValues = new object[] {
                        password,
                        salt};
            return ((string)(m_privateObject.Invoke("GetPasswordHash", paramTypes, paramValues)));
        }
    }
}
