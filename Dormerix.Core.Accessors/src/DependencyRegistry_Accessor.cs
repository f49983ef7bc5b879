/*
 * Lets tests call the non-public instance method configure on a Dormerix.Core.DependencyRegistry
 * object. Wrap the instance with AttachShadow first, then call configure, which forwards through
 * the PrivateObject the base class holds.
 */
using System;
namespace Dormerix.Core {
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dormerix.Core.DependencyRegistry")]
    public class DependencyRegistry_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static DependencyRegistry_Accessor() {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.DependencyRegistry");
        }
        
        public DependencyRegistry_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static DependencyRegistry_Accessor AttachShadow(object target) {
            // Pairing the target with the shadowed type makes member lookup run against
            // DependencyRegistry rather than the target's runtime type.
            return new DependencyRegistry_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("configure@0")]
        public void configure() {
            global::System.Type[] paramTypes = new global::System.Type[] {
                    };
            object[] paramValues = new object[] {
                    };
            // Empty type and value arrays select the parameterless configure. m_privateObject is
            // the PrivateObject handed to the constructor.
            m_privateObject.Invoke("configure", paramTypes, paramValues);
        }
    }
}
