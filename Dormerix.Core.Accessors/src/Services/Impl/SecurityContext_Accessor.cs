/*
 * Gives tests access to a Dormerix.Core.Services.Impl.SecurityContext instance, usable as an
 * ISecurityContext_Accessor. GetCurrentUser and the User property forward to the shadowed methods
 * by name, so their logic runs. _session and _user read private fields directly, and _user can
 * also be overwritten. A test can therefore place a User in _user and see how GetCurrentUser or
 * User behave, or check which IUserSession the context holds. All of this acts on the one target
 * wrapped by AttachShadow.
 */
using System;

namespace Dormerix.Core.Services.Impl {
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dormerix.Core.Services.Impl.SecurityContext")]
    public class SecurityContext_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, ISecurityContext_Accessor {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static SecurityContext_Accessor() {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Services.Impl.SecurityContext");
        }
        
        public SecurityContext_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static SecurityContext_Accessor AttachShadow(object target) {
            return new SecurityContext_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetCurrentUser@0")]
        public global::Dormerix.Core.Domain.Model.User GetCurrentUser() {
            global::System.Type[] paramTypes = new global::System.Type[] {
                    };
            object[] paramValues = new object[] {
                    };
            // The result is cast to User, and a null from the target comes back as null.
            return ((global::Dormerix.Core.Domain.Model.User)(m_privateObject.Invoke("GetCurrentUser", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("User")]
        public global::Dormerix.Core.Domain.Model.User User {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_User@0")]
            get {
                global::System.Type[] paramTypes = new global::System.Type[] {
                        };
                object[] paramValues = new object[] {
                        };
                // Goes through get_User, unlike _user below, which bypasses that getter.
                return ((global::Dormerix.Core.Domain.Model.User)(m_privateObject.Invoke("get_User", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_User@1")]
            set {
                global::System.Type[] paramTypes = new global::System.Type[] {
                        typeof(global::Dormerix.Core.Domain.Model.User)};
                object[] paramValues = new object[] {
                        value};
                // set_User is called with the value typed as User, so the one-argument setter is
                // found.
                m_privateObject.Invoke("set_User", paramTypes, paramValues);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_session")]
        public global::Dormerix.Core.Services.IUserSession _session {
            get {
                return ((global::Dormerix.Core.Services.IUserSession)(m_privateObject.GetField("_session")));
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_user")]
        public global::Dormerix.Core.Domain.Model.User _user {
            get {
                return ((global::Dormerix.Core.Domain.Model.User)(m_privateObject.GetField("_user")));
            }
            set {
                // Writes the field without calling set_User, so any work that setter does is
                // skipped.
                m_privateObject.SetField("_user", value);
            }
        }
    }
}
