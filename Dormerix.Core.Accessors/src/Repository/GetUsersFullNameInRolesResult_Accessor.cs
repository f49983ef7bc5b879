/*
 * Reaches the members of a Dormerix.Core.Repository.GetUsersFullNameInRolesResult instance from
 * tests. Column1 and username go through the get_ and set_ methods of the shadowed properties.
 * _Column1 and _username instead read and write fields by name with PrivateObject.GetField and
 * SetField, skipping whatever the property methods do. A test can set a value through one path and
 * compare what each path reports. Every member works on the single instance given to the
 * constructor or to AttachShadow.
 */
using System;
namespace Dormerix.Core.Repository {
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dormerix.Core.Repository.GetUsersFullNameInRolesResult")]
    public class GetUsersFullNameInRolesResult_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static GetUsersFullNameInRolesResult_Accessor() {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Repository.GetUsersFullNameInRolesResult");
        }
        
        public GetUsersFullNameInRolesResult_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static GetUsersFullNameInRolesResult_Accessor AttachShadow(object target) {
            return new GetUsersFullNameInRolesResult_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Column1")]
        public string Column1 {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Column1@0")]
            get {
                global::System.Type[] paramTypes = new global::System.Type[] {
                };
                object[] paramValues = new object[] {
                };
                // Empty arrays pick the parameterless getter, and the string cast lets a null
                // value through unchanged.
                return ((string)(m_privateObject.Invoke("get_Column1", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Column1@1")]
            set {
                global::System.Type[] paramTypes = new global::System.Type[] {
                        typeof(string)};
                object[] paramValues = new object[] {
                        value};
                // Runs the shadowed setter, so any logic inside set_Column1 runs as well.
                m_privateObject.Invoke("set_Column1", paramTypes, paramValues);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("username")]
        public string username {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_username@0")]
            get {
                global::System.Type[] paramTypes = new global::System.Type[] {
                };
                object[] paramValues = new object[] {
                };
                // Same pattern as Column1, applied to get_username.
                return ((string)(m_privateObject.Invoke("get_username", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_username@1")]
            set {
                global::System.Type[] paramTypes = new global::System.Type[] {
                        typeof(string)};
                object[] paramValues = new object[] {
                        value};
                m_privateObject.Invoke("set_username", paramTypes, paramValues);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_Column1")]
        public string _Column1 {
            get {
                // Reads the field directly, so the value comes back as stored, without passing
                // through get_Column1.
                return ((string)(m_privateObject.GetField("_Column1")));
            }
            set {
                // Writes straight to the field without calling set_Column1.
                m_privateObject.SetField("_Column1", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_username")]
        public string _username {
            get {
                return ((string)(m_privateObject.GetField("_username")));
            }
            set {
                // Writes the _username field directly, so set_username is not called.
                m_privateObject.SetField("_username", value);
            }
        }
    }
}
