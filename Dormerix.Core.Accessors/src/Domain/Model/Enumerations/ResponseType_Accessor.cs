/*
 * Exposes the static fields RadioButton, Checkbox, Textbox and TextArea of
 * Dormerix.Core.Domain.Model.Enumerations.ResponseType to tests. Each property reads or writes its
 * field by name through the PrivateType resolved in the static constructor. The fields belong to
 * the shadowed type, so a value set here is seen by every later reader in the process.
 */
namespace Dormerix.Core.Domain.Model.Enumerations {
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dormerix.Core.Domain.Model.Enumerations.ResponseType")]
    public class ResponseType_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static ResponseType_Accessor() {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Domain.Model.Enumerations.ResponseType");
        }
        
        public ResponseType_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static ResponseType_Accessor AttachShadow(object target) {
            return new ResponseType_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RadioButton")]
        public static ResponseType RadioButton {
            get {
                // GetStaticField returns object, and the cast turns it back into ResponseType.
                return ((ResponseType)(m_privateType.GetStaticField("RadioButton")));
            }
            set {
                // The field is overwritten in place and nothing restores it. A test that replaces
                // a value must put the original back, or the change leaks into later tests.
                m_privateType.SetStaticField("RadioButton", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Checkbox")]
        public static ResponseType Checkbox {
            get {
                return ((ResponseType)(m_privateType.GetStaticField("Checkbox")));
            }
            set {
                m_privateType.SetStaticField("Checkbox", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Textbox")]
        public static ResponseType Textbox {
            get {
                // Lookup uses the exact field name, so a renamed field shows up only at run time,
                // as a missing-field error.
                return ((ResponseType)(m_privateType.GetStaticField("Textbox")));
            }
            set {
                m_privateType.SetStaticField("Textbox", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("TextArea")]
        public static ResponseType TextArea {
            get {
                return ((ResponseType)(m_privateType.GetStaticField("TextArea")));
            }
            set {
                m_privateType.SetStaticField("TextArea", value);
            }
        }
    }
}
