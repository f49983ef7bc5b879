/*
 * Lets tests call the two members of the Dormerix.Core.IRuleEntity interface, GetRuleViolations
 * and OnValidate, on an object that implements it, and presents them as IRuleEntity_Accessor. The
 * type handle is resolved once by name. AttachShadow wraps an implementing object, and each call
 * then forwards by name through m_privateObject to that object.
 */
namespace Dormerix.Core
{
    using System;
    using System.Collections.Generic;

    public class IRuleEntity_Impl : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, IRuleEntity_Accessor
    {
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static IRuleEntity_Impl()
        {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.IRuleEntity");
        }
        public IRuleEntity_Impl(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target)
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
        public static IRuleEntity_Impl AttachShadow(object target)
        {
            // The object is paired with the IRuleEntity type handle, so the calls below resolve
            // against the interface's member names.
            return new IRuleEntity_Impl(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        /// <summary>Calls the shadowed GetRuleViolations method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetRuleViolations@0")]
        public virtual List<RuleViolation> GetRuleViolations()
        {
            System.Type[] paramTypes = new System.Type[0];
            object[] paramValues = new object[0];
            // The list the target returns is cast and handed back directly; its RuleViolation
            // elements are not wrapped in accessors.
            return ((List<RuleViolation>)m_privateObject.Invoke("GetRuleViolations", paramTypes, paramValues));
        }
        
        /// <summary>Calls the shadowed OnValidate method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OnValidate@0")]
        public virtual void OnValidate()
        {
            System.Type[] paramTypes = new System.Type[0];
            object[] paramValues = new object[0];
            // Empty parameter arrays select the parameterless OnValidate; nothing is read back
            // from the call.
            m_privateObject.Invoke("OnValidate", paramTypes, paramValues);
        }
    }
}
