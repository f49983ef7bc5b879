/*
 * Lets tests get and set Key on a Dormerix.Core.Domain.Model.KeyedObject instance. It calls the
 * get_Key and set_Key methods by name through the wrapped PrivateObject, so the property's own
 * getter and setter run rather than a backing field being touched.
 */
namespace Dormerix.Core.Domain.Model {
    
    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dormerix.Core.Domain.Model.KeyedObject")]
    public class KeyedObject_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static KeyedObject_Accessor() {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Domain.Model.KeyedObject");
        }
        
        public KeyedObject_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static KeyedObject_Accessor AttachShadow(object target) {
            return new KeyedObject_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// Key is virtual, so a subclass of this accessor can override how it reaches the target.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Key")]
        public virtual string Key {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Key@0")]
            get {
                global::System.Type[] paramTypes = new global::System.Type[] {
                        };
                object[] paramValues = new object[] {
                        };
                // Calling get_Key by name reaches the property even when it is not public. The
                // result is cast to string, so a null value comes back as null.
                return ((string)(m_privateObject.Invoke("get_Key", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Key@1")]
            set {
                global::System.Type[] paramTypes = new global::System.Type[] {
                        typeof(string)};
                object[] paramValues = new object[] {
                        value};
                m_privateObject.Invoke("set_Key", paramTypes, paramValues);
            }
        }
    }
}
