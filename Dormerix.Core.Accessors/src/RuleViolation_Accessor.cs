/*
 * Lets tests read and write a Dormerix.Core.RuleViolation through reflection: PropertyName and
 * ErrorMessage in both directions, and PropertyValue for writing only. AttachShadow wraps a
 * RuleViolation. Each accessor then calls the target's get_ or set_ method by name through
 * m_privateObject, with parameter types chosen to match the target's setters. Type resolution
 * happens once, in the static constructor.
 */
namespace Dormerix.Core
{
    using System;

    /// <summary>
    /// The shadowing attribute names the target type, which is how test tooling maps this accessor
    /// to Dormerix.Core.RuleViolation.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dormerix.Core.RuleViolation")]
    public class RuleViolation_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static RuleViolation_Accessor()
        {
            // Runs before first use; an exception while resolving the type reaches callers as a
            // TypeInitializationException.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.RuleViolation");
        }
        public RuleViolation_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target)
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
        public static RuleViolation_Accessor AttachShadow(object target)
        {
            // The object is paired with the cached RuleViolation type so every property below
            // resolves against it.
            return new RuleViolation_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        /// <summary>Gets or sets the shadowed PropertyName property.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PropertyName")]
        public string PropertyName
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_PropertyName@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // The getter result is cast to string; a null from the target stays null.
                return ((string)m_privateObject.Invoke("get_PropertyName", paramTypes, paramValues));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_PropertyName@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                // The parameter type string selects set_PropertyName(string); null passes through
                // as null.
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_PropertyName", paramTypes, paramValues);
            }
        }
        
        /// <summary>Sets the shadowed PropertyValue property.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PropertyValue")]
        public object PropertyValue
        {
            // The accessor has no getter, so PropertyValue can be assigned through it but not
            // read; a read does not compile against this class.
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_PropertyValue@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                // Declared as object so the lookup matches set_PropertyValue(object) whatever the
                // runtime type of the value.
                paramTypes[0] = typeof(object);
                object argument = value;

                // An accessor value is swapped for its Target so the RuleViolation stores the
                // object itself: assigning a User_Accessor stores the User it wraps, while a
                // string or null passes unchanged.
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

                paramValues[0] = argument;
                // The unwrapped value, or null, reaches the target's setter.
                m_privateObject.Invoke("set_PropertyValue", paramTypes, paramValues);
            }
        }
        
        /// <summary>Gets or sets the shadowed ErrorMessage property.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ErrorMessage")]
        public string ErrorMessage
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ErrorMessage@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Read through get_ErrorMessage on the target, with the object result cast to
                // string.
                return ((string)m_privateObject.Invoke("get_ErrorMessage", paramTypes, paramValues));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ErrorMessage@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                // Passes the message string unchanged to set_ErrorMessage(string).
                m_privateObject.Invoke("set_ErrorMessage", paramTypes, paramValues);
            }
        }
    }
}
