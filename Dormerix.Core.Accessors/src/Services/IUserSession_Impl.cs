/*
 * Wraps an object viewed through the Dormerix.Core.Services.IUserSession interface, so tests can
 * call GetCurrentUser, LogIn and LogOut by reflection and use the wrapper as an
 * IUserSession_Accessor. The static constructor binds the interface type, and AttachShadow pairs a
 * target with it. Each method then forwards by name, with its parameter types, to that target. Any
 * session state lives in the target, so calling LogIn and then GetCurrentUser shows whatever the
 * target recorded.
 */
using System;

namespace Dormerix.Core.Services {
    public class IUserSession_Impl : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, IUserSession_Accessor {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static IUserSession_Impl() {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Services.IUserSession");
        }
        
        public IUserSession_Impl(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static IUserSession_Impl AttachShadow(object target) {
            // Method lookup uses the IUserSession type, so the target has to implement that
            // interface for the forwarded calls to bind.
            return new IUserSession_Impl(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetCurrentUser@0")]
        public virtual global::Dormerix.Core.Domain.Model.User GetCurrentUser() {
            global::System.Type[] paramTypes = new global::System.Type[] {
                    };
            object[] paramValues = new object[] {
                    };
            // The result is cast to User, and a null return passes through as null.
            return ((global::Dormerix.Core.Domain.Model.User)(m_privateObject.Invoke("GetCurrentUser", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LogIn@1")]
        public virtual void LogIn(global::Dormerix.Core.Domain.Model.User user) {
            // The User parameter type selects LogIn(User) by signature.
            global::System.Type[] paramTypes = new global::System.Type[] {
                        typeof(global::Dormerix.Core.Domain.Model.User)};
            object[] paramValues = new object[] {
                        user};
            m_privateObject.Invoke("LogIn", paramTypes, paramValues);
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LogOut@0")]
        public virtual void LogOut() {
            global::System.Type[] paramTypes = new global::System.Type[] {
                    };
            object[] paramValues = new object[] {
                    };
            // Empty arrays select the parameterless LogOut.
            m_privateObject.Invoke("LogOut", paramTypes, paramValues);
        }
    }
}
