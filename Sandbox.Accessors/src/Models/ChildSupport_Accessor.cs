/*
 * Lets test code reach the non-public members of the ChildSupport model through reflection: a
 * static PrivateType names the target type by assembly and type name, AttachShadow wraps a live
 * instance in a PrivateObject, and each shadow property or method forwards to that object by
 * member name and parameter types. Properties are reached through their get_ and set_ methods. The
 * field shadow reads and writes the private field directly, so no property or method logic runs on
 * that path. Every call is resolved at run time, so a renamed or retyped target member fails only
 * when that call executes.
 */
namespace Sandbox.Models
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Sandbox;
    using Sandbox.Models;
    using System;
    
    
    /// <summary>
    ///Accessor type for ChildSupport
    ///</summary>
    [Shadowing("Sandbox.Models.ChildSupport")]
    public class ChildSupport_Accessor : BaseShadow
    {
        
        #region Fields
        /// <summary>
        /// Static, so it is shared by every accessor instance and set once by the static
        /// constructor; each instance keeps its own PrivateObject through the base class.
        /// </summary>
        protected static PrivateType m_privateType;

        #endregion
        
        #region Constructor
        
        /// <summary>
        /// Runs before the first use of the type; if building the PrivateType throws, the runtime
        /// reports a TypeInitializationException on that use and on every later one.
        /// </summary>
        static ChildSupport_Accessor()
        {
            m_privateType = new PrivateType("Sandbox, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Sandbox.Models.ChildSupport");
        }

        public ChildSupport_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        #endregion
        
        #region Properties

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// Wraps an existing target instance and gives it m_privateType as the type to resolve
        /// members against.
        /// </summary>
        public static ChildSupport_Accessor AttachShadow(object a)
        {
            return new ChildSupport_Accessor(new PrivateObject(a, m_privateType));
        }
        #endregion
        
        #region Explicit Shadowers
        [Shadowing("BasicChildSupportObligation")]
        public decimal BasicChildSupportObligation
        {
            [Shadowing("get_BasicChildSupportObligation@0")]
            get
            {
                // The empty Type array selects the parameterless getter, and the unbox cast only
                // succeeds if the boxed result is exactly a decimal.
                return ((decimal)(this.m_privateObject.Invoke("get_BasicChildSupportObligation", new System.Type[0], new object[0])));
            }
        }

        [Shadowing("TotalSupportObligation")]
        public decimal TotalSupportObligation
        {
            [Shadowing("get_TotalSupportObligation@0")]
            get
            {
                return ((decimal)(this.m_privateObject.Invoke("get_TotalSupportObligation", new System.Type[0], new object[0])));
            }
        }

        [Shadowing("ChildrenSubjectToAction")]
        public decimal ChildrenSubjectToAction
        {
            [Shadowing("get_ChildrenSubjectToAction@0")]
            get
            {
                return ((decimal)(this.m_privateObject.Invoke("get_ChildrenSubjectToAction", new System.Type[0], new object[0])));
            }
            [Shadowing("set_ChildrenSubjectToAction@1")]
            set
            {
                object[] paramArray = new object[] {
                        value};
                // The single typeof(decimal) entry selects the setter overload, and the value
                // travels boxed in the matching position of paramArray.
                this.m_privateObject.Invoke("set_ChildrenSubjectToAction", new System.Type[] {
                            typeof(decimal)}, paramArray);
            }
        }

        [Shadowing("Family")]
        public SharedCustodyFamily Family
        {
            [Shadowing("get_Family@0")]
            get
            {
                // A reference cast, so a null result from the target getter comes back as null.
                return ((SharedCustodyFamily)(this.m_privateObject.Invoke("get_Family", new System.Type[0], new object[0])));
            }
            [Shadowing("set_Family@1")]
            set
            {
                object[] paramArray = new object[] {
                        value};
                this.m_privateObject.Invoke("set_Family", new System.Type[] {
                            typeof(SharedCustodyFamily)}, paramArray);
            }
        }
        #endregion
        
        #region Explicit Shadows

        [Shadowing("SetBasicChildSupportObligation@1")]
        public void SetBasicChildSupportObligation(int supportAmount)
        {
            object[] paramArray = new object[] {
                        supportAmount};
            // The argument is boxed as an int, so the Type array has to name int for the lookup to
            // match this signature.
            this.m_privateObject.Invoke("SetBasicChildSupportObligation", new System.Type[] {
                        typeof(int)}, paramArray);
        }
        #endregion
        
        #region Fields

        [Shadowing("_basicChildSupportObligation")]
        public decimal _basicChildSupportObligation
        {
            get
            {
                // Reads the private field by reflection without calling
                // SetBasicChildSupportObligation or any getter, so tests can inspect or preset it
                // directly.
                return ((decimal)(this.m_privateObject.GetField("_basicChildSupportObligation")));
            }
            set
            {
                this.m_privateObject.SetField("_basicChildSupportObligation", value);
            }
        }
        #endregion
    }
}
