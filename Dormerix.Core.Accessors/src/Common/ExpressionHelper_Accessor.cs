/*
 * Gives tests a reflection handle on the Dormerix.Core.Common.ExpressionHelper type and a way to
 * wrap an existing instance of it, but shadows none of its members. The type is resolved by name
 * from the Dormerix.Core assembly once, in the static constructor, and every AttachShadow call
 * reuses that handle.
 */
namespace Dormerix.Core.Common
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dormerix.Core.Common.ExpressionHelper")]
    public class ExpressionHelper_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static ExpressionHelper_Accessor()
        {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Common.ExpressionHelper");
        }
        public ExpressionHelper_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target)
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
        public static ExpressionHelper_Accessor AttachShadow(object target)
        {
            // The cached type handle is passed along with the object so the wrapper resolves
            // members against ExpressionHelper.
            return new ExpressionHelper_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
    }
}
