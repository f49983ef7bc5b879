/*
 * Exposes the static Now field of Dormerix.Core.SystemTime, a Func<DateTime>, so tests can read
 * the current delegate or replace it. For example, a test can swap in a lambda that returns one
 * fixed DateTime. The delegate lives in a static field of the shadowed type, so a replacement
 * affects every caller in the process until it is set back.
 */
using System;
namespace Dormerix.Core {
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dormerix.Core.SystemTime")]
    public class SystemTime_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static SystemTime_Accessor() {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.SystemTime");
        }
        
        public SystemTime_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static SystemTime_Accessor AttachShadow(object target) {
            return new SystemTime_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Now")]
        public static global::System.Func<System.DateTime> Now {
            get {
                object wrappedObjectResult = m_privateType.GetStaticField("Now");
                global::System.Type wrapperType = typeof(global::System.Func<System.DateTime>);
                // If the field's type were itself a shadow, the value would be wrapped through its
                // AttachShadow. Func<DateTime> is a delegate type, so the check is false and the
                // stored delegate is returned as is.
                if (wrapperType.IsSubclassOf(typeof(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))) {
                    global::System.Reflection.MethodInfo attachShadow = (wrapperType).GetMethod("AttachShadow");
                    object[] attachArgs = new object[] {
                            wrappedObjectResult};
                    wrappedObjectResult = attachShadow.Invoke(null, attachArgs);
                }
                return ((global::System.Func<System.DateTime>)(wrappedObjectResult));
            }
            set {
                // Assigning a lambda that returns a fixed DateTime makes every call to the Now
                // delegate yield that value. It stays that way until a test stores the previous
                // delegate back.
                m_privateType.SetStaticField("Now", value);
            }
        }
    }
}
