/*
 * Lets tests read and replace the RuleValidationIssues list of a
 * Dormerix.Core.RuleViolationException. The type is resolved once by name in the static
 * constructor. AttachShadow wraps an exception object, and the property then forwards to its get_
 * and set_ methods through m_privateObject.
 */
namespace Dormerix.Core
{
    using System;
    using System.Collections.Generic;

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dormerix.Core.RuleViolationException")]
    public class RuleViolationException_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static RuleViolationException_Accessor()
        {
            // Resolved before first use of the class; a failure to find the type surfaces as a
            // TypeInitializationException.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.RuleViolationException");
        }
        public RuleViolationException_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target)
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
        public static RuleViolationException_Accessor AttachShadow(object target)
        {
            // The exception object is wrapped together with the cached RuleViolationException
            // type, so the property calls resolve against that type.
            return new RuleViolationException_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        /// <summary>Gets or sets the shadowed RuleValidationIssues property.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RuleValidationIssues")]
        public List<RuleViolation> RuleValidationIssues
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_RuleValidationIssues@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // The list comes back typed as List<RuleViolation>, holding RuleViolation objects
                // rather than RuleViolation_Accessor wrappers.
                return ((List<RuleViolation>)m_privateObject.Invoke("get_RuleValidationIssues", paramTypes, paramValues));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_RuleValidationIssues@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                // The declared type List<RuleViolation> selects the setter; the list, or null, is
                // passed without any shadow unwrapping, so its elements must already be
                // RuleViolation objects.
                paramTypes[0] = typeof(List<RuleViolation>);
                paramValues[0] = value;
                m_privateObject.Invoke("set_RuleValidationIssues", paramTypes, paramValues);
            }
        }
    }
}
