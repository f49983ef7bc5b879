namespace Dormerix.Core.Models
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    /// <summary>This class is used to access private and internal members of the
    /// Dormerix.Core.Models.ChildSupport class and its members in an easy and type-safe manner.</summary>
    [ShadowingAttribute("Dormerix.Core.Models.ChildSupport")]
    public class ChildSupport_Accessor:
            BaseShadow
    {
        /// <summary>
        /// Resolves Dormerix.Core.Models.ChildSupport once; every accessor instance shares this
        /// PrivateType.
        /// </summary>
        static ChildSupport_Accessor()
        {
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Models.ChildSupport");
        }

        /// <summary>This is the PrivateType object which allows static access to the
        /// target type's private and internal members.</summary>
        protected static PrivateType m_privateType;

        /// <summary>This constructor is used internally to construct a
        /// ChildSupport_Accessor shadow using a given PrivateObject.</summary>
        /// <param name="privateObject">The object which contains the target type and
        /// an instance of that type which is to be accessed.</param>
        public ChildSupport_Accessor(PrivateObject privateObject)
            :  base(privateObject)
        {
        }

        /// <summary>This property gets the PrivateType object which allows static
        /// access to the target type's private and internal members.</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>This method gets a ChildSupport_Accessor shadow which is
        /// attached to a given inner object of the target.</summary>
        /// <param name="arbitrary">A target type or object which is to be shadowed.</param>
        /// <returns>A ChildSupport_Accessor shadow which exhibits the private and
        /// internal members of the Dormerix.Core.Models.ChildSupport target
        /// type/object.</returns>
        public static ChildSupport_Accessor AttachShadow(object arbitrary)
        {
            // The object passed in must be a ChildSupport; member calls below fail at run time
            // otherwise.
            return new ChildSupport_Accessor(new PrivateObject(arbitrary, m_privateType));
        }

        /// <summary>This shadow wraps the property
        /// Dormerix.Core.Models.ChildSupport.BasicChildSupportObligation.</summary>
        [ShadowingAttribute("BasicChildSupportObligation")]
            public decimal BasicChildSupportObligation
        {
            // Read-only: the target exposes no setter here, so the value is changed through
            // SetBasicChildSupportObligation or the backing field below.
            [ShadowingAttribute("get_BasicChildSupportObligation@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                // The boxed decimal is unboxed directly; the target property must return decimal.
                return (decimal)m_privateObject.Invoke("get_BasicChildSupportObligation", argumentTypes, arguments);
            }
        }

        /// <summary>This shadow wraps the method
        /// Dormerix.Core.Models.ChildSupport.SetBasicChildSupportObligation(System.Int32)
        /// with argument conversions</summary>
        [ShadowingAttribute("SetBasicChildSupportObligation@1")]
        public void SetBasicChildSupportObligation(int supportAmount)
        {
            // typeof(int) selects the int overload; passing a decimal-typed signature would not
            // match.
            Type[] argumentTypes = new Type[] { 
                    typeof(int)};
            object[] arguments = new object[] { 
                    supportAmount};
            m_privateObject.Invoke("SetBasicChildSupportObligation", argumentTypes, arguments);
        }

        /// <summary>This shadow wraps the property
        /// Dormerix.Core.Models.ChildSupport.TotalSupportObligation.</summary>
        [ShadowingAttribute("TotalSupportObligation")]
            public decimal TotalSupportObligation
        {
            [ShadowingAttribute("get_TotalSupportObligation@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                // Read-only result from the target; this wrapper does no calculation of its own.
                return (decimal)m_privateObject.Invoke("get_TotalSupportObligation", argumentTypes, arguments);
            }
        }

        /// <summary>This shadow wraps the property
        /// Dormerix.Core.Models.ChildSupport.ChildrenSubjectToAction.</summary>
        [ShadowingAttribute("ChildrenSubjectToAction")]
            public decimal ChildrenSubjectToAction
        {
            [ShadowingAttribute("get_ChildrenSubjectToAction@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                // Held as decimal on the target even though it names a count of children.
                return (decimal)m_privateObject.Invoke("get_ChildrenSubjectToAction", argumentTypes, arguments);
            }

            [ShadowingAttribute("set_ChildrenSubjectToAction@1")]
            set
            {
                Type[] argumentTypes = new Type[] { 
                        typeof(decimal)};
                object[] arguments = new object[] { 
                        value};
                m_privateObject.Invoke("set_ChildrenSubjectToAction", argumentTypes, arguments);
            }
        }

        /// <summary>This shadow wraps the property
        /// Dormerix.Core.Models.ChildSupport.Family.</summary>
        [ShadowingAttribute("Family")]
            public SharedCustodyFamily Family
        {
            [ShadowingAttribute("get_Family@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                // Returns the real SharedCustodyFamily instance, not an accessor; wrap it with
                // SharedCustodyFamily_Accessor.AttachShadow to reach its hidden members.
                return (SharedCustodyFamily)m_privateObject.Invoke("get_Family", argumentTypes, arguments);
            }

            [ShadowingAttribute("set_Family@1")]
            set
            {
                Type[] argumentTypes = new Type[] { 
                        typeof(SharedCustodyFamily)};
                object[] arguments = new object[] { 
                        value};
                // Passes the family reference itself; no copy is made here.
                m_privateObject.Invoke("set_Family", argumentTypes, arguments);
            }
        }

        /// <summary>This shadow wraps the field
        /// Dormerix.Core.Models.ChildSupport._basicChildSupportObligation.</summary>
        [ShadowingAttribute("_basicChildSupportObligation")]
            public decimal _basicChildSupportObligation
        {
            // Reads the backing field directly, bypassing any logic in the property getter.
            get
            {
                return (decimal)m_privateObject.GetField("_basicChildSupportObligation");
            }

            set
            {
                // Writes the field directly, so anything the target's setter method would do is
                // skipped; tests use this to force a state.
                m_privateObject.SetField("_basicChildSupportObligation", value);
            }
        }
    }
}
