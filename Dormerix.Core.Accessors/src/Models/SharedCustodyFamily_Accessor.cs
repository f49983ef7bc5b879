namespace Dormerix.Core.Models
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    /// <summary>This class is used to access private and internal members of the
    /// Dormerix.Core.Models.SharedCustodyFamily class and its members in an easy and type-safe manner.</summary>
    [ShadowingAttribute("Dormerix.Core.Models.SharedCustodyFamily")]
    public class SharedCustodyFamily_Accessor:
            BaseShadow
    {
        /// <summary>
        /// Resolves Dormerix.Core.Models.SharedCustodyFamily once; the nested ParentType accessor
        /// resolves its own type separately.
        /// </summary>
        static SharedCustodyFamily_Accessor()
        {
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Models.SharedCustodyFamily");
        }

        /// <summary>This is the PrivateType object which allows static access to the
        /// target type's private and internal members.</summary>
        protected static PrivateType m_privateType;

        /// <summary>This constructor is used internally to construct a
        /// SharedCustodyFamily_Accessor shadow using a given
        /// PrivateObject.</summary>
        /// <param name="privateObject">The object which contains the target type and
        /// an instance of that type which is to be accessed.</param>
        public SharedCustodyFamily_Accessor(PrivateObject privateObject)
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

        /// <summary>This method gets a SharedCustodyFamily_Accessor shadow which is
        /// attached to a given inner object of the target.</summary>
        /// <param name="arbitrary">A target type or object which is to be shadowed.</param>
        /// <returns>A SharedCustodyFamily_Accessor shadow which exhibits the
        /// private and internal members of the
        /// Dormerix.Core.Models.SharedCustodyFamily target type/object.</returns>
        public static SharedCustodyFamily_Accessor AttachShadow(object arbitrary)
        {
            // The object passed in must be a SharedCustodyFamily; all calculations below run on
            // that live instance.
            return new SharedCustodyFamily_Accessor(new PrivateObject(arbitrary, m_privateType));
        }

        /// <summary>This shadow wraps the property
        /// Dormerix.Core.Models.SharedCustodyFamily.CustodialParent.</summary>
        [ShadowingAttribute("CustodialParent")]
            public Parent CustodialParent
        {
            [ShadowingAttribute("get_CustodialParent@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                // Returns the target's Parent object; changes made to it are seen by later
                // calculations on the same family.
                return (Parent)m_privateObject.Invoke("get_CustodialParent", argumentTypes, arguments);
            }
        }

        /// <summary>This shadow wraps the property
        /// Dormerix.Core.Models.SharedCustodyFamily.NonCustodialParent.</summary>
        [ShadowingAttribute("NonCustodialParent")]
            public Parent NonCustodialParent
        {
            [ShadowingAttribute("get_NonCustodialParent@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return (Parent)m_privateObject.Invoke("get_NonCustodialParent", argumentTypes, arguments);
            }
        }

        /// <summary>This shadow wraps the property
        /// Dormerix.Core.Models.SharedCustodyFamily.CombinedAdjustedIncome.</summary>
        [ShadowingAttribute("CombinedAdjustedIncome")]
            public decimal CombinedAdjustedIncome
        {
            [ShadowingAttribute("get_CombinedAdjustedIncome@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                // Delegates to the target each call; nothing is cached in the accessor.
                return (decimal)m_privateObject.Invoke("get_CombinedAdjustedIncome", argumentTypes, arguments);
            }
        }

        /// <summary>This shadow wraps the property
        /// Dormerix.Core.Models.SharedCustodyFamily.TotalChildSupportObligation.</summary>
        [ShadowingAttribute("TotalChildSupportObligation")]
            public decimal TotalChildSupportObligation
        {
            [ShadowingAttribute("get_TotalChildSupportObligation@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return (decimal)m_privateObject.Invoke("get_TotalChildSupportObligation", argumentTypes, arguments);
            }
        }

        /// <summary>This shadow wraps the property
        /// Dormerix.Core.Models.SharedCustodyFamily.TotalDirectPay.</summary>
        [ShadowingAttribute("TotalDirectPay")]
            public decimal TotalDirectPay
        {
            [ShadowingAttribute("get_TotalDirectPay@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return (decimal)m_privateObject.Invoke("get_TotalDirectPay", argumentTypes, arguments);
            }
        }

        /// <summary>This shadow wraps the method
        /// Dormerix.Core.Models.SharedCustodyFamily.GetCombinedAdjustedIncome()</summary>
        [ShadowingAttribute("GetCombinedAdjustedIncome@0")]
        public decimal GetCombinedAdjustedIncome()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            // Same value source as the CombinedAdjustedIncome property from the wrapper's side;
            // both call into the target separately.
            return (decimal)m_privateObject.Invoke("GetCombinedAdjustedIncome", argumentTypes, arguments);
        }

        /// <summary>This shadow wraps the method
        /// Dormerix.Core.Models.SharedCustodyFamily.GetTotalDirectPay()</summary>
        [ShadowingAttribute("GetTotalDirectPay@0")]
        public decimal GetTotalDirectPay()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            return (decimal)m_privateObject.Invoke("GetTotalDirectPay", argumentTypes, arguments);
        }

        /// <summary>This shadow wraps the method
        /// Dormerix.Core.Models.SharedCustodyFamily.GetTotalChildSupport()</summary>
        [ShadowingAttribute("GetTotalChildSupport@0")]
        public decimal GetTotalChildSupport()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            return (decimal)m_privateObject.Invoke("GetTotalChildSupport", argumentTypes, arguments);
        }

        /// <summary>This shadow wraps the method
        /// Dormerix.Core.Models.SharedCustodyFamily.GetTotalChildSupportObligation()</summary>
        [ShadowingAttribute("GetTotalChildSupportObligation@0")]
        public decimal GetTotalChildSupportObligation()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            return (decimal)m_privateObject.Invoke("GetTotalChildSupportObligation", argumentTypes, arguments);
        }

        /// <summary>This shadow wraps the method
        /// Dormerix.Core.Models.SharedCustodyFamily.GetPercentageShareOfIncome(Dormerix.Core.Models.Parent)</summary>
        [ShadowingAttribute("GetPercentageShareOfIncome@1")]
        public decimal GetPercentageShareOfIncome(Parent parent)
        {
            // The argument is the real Parent type; pass CustodialParent or NonCustodialParent
            // read from this family.
            Type[] argumentTypes = new Type[] { 
                    typeof(Parent)};
            object[] arguments = new object[] { 
                    parent};
            return (decimal)m_privateObject.Invoke("GetPercentageShareOfIncome", argumentTypes, arguments);
        }

        /// <summary>This shadow wraps the method
        /// Dormerix.Core.Models.SharedCustodyFamily.GetRecommendedSupportAmount(Dormerix.Core.Models.Parent)</summary>
        [ShadowingAttribute("GetRecommendedSupportAmount@1")]
        public decimal GetRecommendedSupportAmount(Parent parent)
        {
            Type[] argumentTypes = new Type[] { 
                    typeof(Parent)};
            object[] arguments = new object[] { 
                    parent};
            return (decimal)m_privateObject.Invoke("GetRecommendedSupportAmount", argumentTypes, arguments);
        }

        /// <summary>This shadow wraps the method
        /// Dormerix.Core.Models.SharedCustodyFamily.GetSupportObligation(Dormerix.Core.Models.SharedCustodyFamily/ParentType)</summary>
        [ShadowingAttribute("GetSupportObligation@1")]
        public decimal GetSupportObligation(SharedCustodyFamily.ParentType parentType)
        {
            Type[] argumentTypes = new Type[] { 
                    typeof(SharedCustodyFamily.ParentType)};
            // The enum value is boxed into the argument array; typeof on the real enum picks the
            // right overload.
            object[] arguments = new object[] { 
                    parentType};
            // Result comes straight from the target.
            return (decimal)m_privateObject.Invoke("GetSupportObligation", argumentTypes, arguments);
        }

        /// <summary>This shadow wraps the method
        /// Dormerix.Core.Models.SharedCustodyFamily.GetSupportObligationNetAmount(Dormerix.Core.Models.SharedCustodyFamily/ParentType)</summary>
        [ShadowingAttribute("GetSupportObligationNetAmount@1")]
        public decimal GetSupportObligationNetAmount(SharedCustodyFamily.ParentType parentType)
        {
            Type[] argumentTypes = new Type[] { 
                    typeof(SharedCustodyFamily.ParentType)};
            object[] arguments = new object[] { 
                    parentType};
            return (decimal)m_privateObject.Invoke("GetSupportObligationNetAmount", argumentTypes, arguments);
        }

        /// <summary>This shadow wraps the method
        /// Dormerix.Core.Models.SharedCustodyFamily.GetSupportObligationCustodialParent()</summary>
        [ShadowingAttribute("GetSupportObligationCustodialParent@0")]
        public decimal GetSupportObligationCustodialParent()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            // Delegates to the target's custodial-parent method; this wrapper adds no logic of its
            // own.
            return (decimal)m_privateObject.Invoke("GetSupportObligationCustodialParent", argumentTypes, arguments);
        }

        /// <summary>This shadow wraps the method
        /// Dormerix.Core.Models.SharedCustodyFamily.GetSupportObligationNonCustodialParent()</summary>
        [ShadowingAttribute("GetSupportObligationNonCustodialParent@0")]
        public decimal GetSupportObligationNonCustodialParent()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            return (decimal)m_privateObject.Invoke("GetSupportObligationNonCustodialParent", argumentTypes, arguments);
        }

        /// <summary>This shadow wraps the method
        /// Dormerix.Core.Models.SharedCustodyFamily.GetSupportObligationCustodialParentNetAmount()</summary>
        [ShadowingAttribute("GetSupportObligationCustodialParentNetAmount@0")]
        public decimal GetSupportObligationCustodialParentNetAmount()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            return (decimal)m_privateObject.Invoke("GetSupportObligationCustodialParentNetAmount", argumentTypes, arguments);
        }

        /// <summary>This shadow wraps the method
        /// Dormerix.Core.Models.SharedCustodyFamily.GetSupportObligationNonCustodialParentNetAmount()</summary>
        [ShadowingAttribute("GetSupportObligationNonCustodialParentNetAmount@0")]
        public decimal GetSupportObligationNonCustodialParentNetAmount()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            return (decimal)m_privateObject.Invoke("GetSupportObligationNonCustodialParentNetAmount", argumentTypes, arguments);
        }

        /// <summary>This shadow wraps the method
        /// Dormerix.Core.Models.SharedCustodyFamily.GetSupportObligationBasedOnTotalObligation(Dormerix.Core.Models.Parent,
        /// decimal, decimal)</summary>
        [ShadowingAttribute("GetSupportObligationBasedOnTotalObligation@3")]
        public decimal GetSupportObligationBasedOnTotalObligation(Parent parent, decimal totalChildSupportObligation, decimal combinedAdjustedIncome)
        {
            Type[] argumentTypes = new Type[] { 
                    typeof(Parent), typeof(decimal), typeof(decimal)};
            // Argument order must match parameter order: parent, total obligation, combined
            // income.
            object[] arguments = new object[] { 
                    parent, totalChildSupportObligation, combinedAdjustedIncome};
            return (decimal)m_privateObject.Invoke("GetSupportObligationBasedOnTotalObligation", argumentTypes, arguments);
        }

        /// <summary>This shadow wraps the method
        /// Dormerix.Core.Models.SharedCustodyFamily.SetParentsIncomePercentage()</summary>
        [ShadowingAttribute("SetParentsIncomePercentage@0")]
        public void SetParentsIncomePercentage()
        {
            // Called for its effect on the parents' stored values; it returns nothing, so check
            // the result through the parent objects.
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            m_privateObject.Invoke("SetParentsIncomePercentage", argumentTypes, arguments);
        }

        /// <summary>This shadow wraps the method
        /// Dormerix.Core.Models.SharedCustodyFamily.SetParentsRecommendedSupportAmount()</summary>
        [ShadowingAttribute("SetParentsRecommendedSupportAmount@0")]
        public void SetParentsRecommendedSupportAmount()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            // Invokes the target method that sets the parents' recommended support amounts; it
            // returns nothing, so results are seen through the parent objects afterward.
            m_privateObject.Invoke("SetParentsRecommendedSupportAmount", argumentTypes, arguments);
        }

        /// <summary>This shadow wraps the method
        /// Dormerix.Core.Models.SharedCustodyFamily.GetTheoreticalSupportObligation(Dormerix.Core.Models.Parent)</summary>
        [ShadowingAttribute("GetTheoreticalSupportObligation@1")]
        public decimal GetTheoreticalSupportObligation(Parent parent)
        {
            Type[] argumentTypes = new Type[] { 
                    typeof(Parent)};
            object[] arguments = new object[] { 
                    parent};
            return (decimal)m_privateObject.Invoke("GetTheoreticalSupportObligation", argumentTypes, arguments);
        }

        /// <summary>This shadow wraps the method
        /// Dormerix.Core.Models.SharedCustodyFamily.GetBasicSupportObligationAdjusted()</summary>
        [ShadowingAttribute("GetBasicSupportObligationAdjusted@0")]
        public decimal GetBasicSupportObligationAdjusted()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            return (decimal)m_privateObject.Invoke("GetBasicSupportObligationAdjusted", argumentTypes, arguments);
        }

        /// <summary>This shadow wraps the method
        /// Dormerix.Core.Models.SharedCustodyFamily.GetBasicSupportObligationFromSchedule()</summary>
        [ShadowingAttribute("GetBasicSupportObligationFromSchedule@0")]
        public decimal GetBasicSupportObligationFromSchedule()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            return (decimal)m_privateObject.Invoke("GetBasicSupportObligationFromSchedule", argumentTypes, arguments);
        }

        /// <summary>This shadow wraps the field
        /// Dormerix.Core.Models.SharedCustodyFamily._basicSupportObligation.</summary>
        [ShadowingAttribute("_basicSupportObligation")]
            public decimal _basicSupportObligation
        {
            get
            {
                return (decimal)m_privateObject.GetField("_basicSupportObligation");
            }

            set
            {
                // Writes the backing field directly, bypassing the target's normal path; tests use
                // it to fix the obligation before calling calculations.
                m_privateObject.SetField("_basicSupportObligation", value);
            }
        }

        /// <summary>This shadow wraps the field
        /// Dormerix.Core.Models.SharedCustodyFamily._custodialParent.</summary>
        [ShadowingAttribute("_custodialParent")]
            public Parent _custodialParent
        {
            get
            {
                return (Parent)m_privateObject.GetField("_custodialParent");
            }

            set
            {
                // Replaces the custodial parent field directly; the CustodialParent property reads
                // back whatever is set here.
                m_privateObject.SetField("_custodialParent", value);
            }
        }

        /// <summary>This shadow wraps the field
        /// Dormerix.Core.Models.SharedCustodyFamily._nonCustodialParent.</summary>
        [ShadowingAttribute("_nonCustodialParent")]
            public Parent _nonCustodialParent
        {
            get
            {
                return (Parent)m_privateObject.GetField("_nonCustodialParent");
            }

            set
            {
                // Same direct write for the non-custodial parent field.
                m_privateObject.SetField("_nonCustodialParent", value);
            }
        }

        /// <summary>This class is used to access private and internal members of
        /// the
        /// Dormerix.Core.Models.SharedCustodyFamily.ParentType type and
        /// its members in an easy and type-safe manner.</summary>
        [ShadowingAttribute("Dormerix.Core.Models.SharedCustodyFamily+ParentType")]
        public class ParentType:
                BaseShadow
        {
            static ParentType()
            {
                m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Models.SharedCustodyFamily+ParentType");
            }

            /// <summary>This is the PrivateType object which allows static access to
            /// the target type's private and internal members.</summary>
            protected static PrivateType m_privateType;

            /// <summary>This constructor is used internally to construct a
            /// ParentType shadow using a given
            /// PrivateObject.</summary>
            /// <param name="privateObject">The object which contains the target type
            /// and an instance of that type which is to be accessed.</param>
            public ParentType(PrivateObject privateObject)
                :  base(privateObject)
            {
            }

            /// <summary>This constructor is used to construct a ParentType
            /// shadow on a new instance of the target
            /// type.</summary>
            public ParentType()
                :  base(new PrivateObject(m_privateType.ReferencedType))
            {
            }

            /// <summary>This property gets the PrivateType object which allows
            /// static access to the target type's private and internal
            /// members.</summary>
            public static PrivateType ShadowedType
            {
                get
                {
                    return m_privateType;
                }
            }

            /// <summary>This method gets a ParentType shadow which is
            /// attached to a given inner object of the
            /// target.</summary>
            /// <param name="arbitrary">A target type or object which is to be
            /// shadowed.</param>
            /// <returns>A ParentType shadow which exhibits the private and
            /// internal members of the
            /// Dormerix.Core.Models.SharedCustodyFamily.ParentType target
            /// type/object.</returns>
            public static SharedCustodyFamily_Accessor.ParentType AttachShadow(object arbitrary)
            {
                return new SharedCustodyFamily_Accessor.ParentType(new PrivateObject(arbitrary, m_privateType));
            }

            /// <summary>This shadow wraps the internal field
            /// Dormerix.Core.Models.SharedCustodyFamily+ParentType.value__.</summary>
            [ShadowingAttribute("value__")]
                public int value__
            {
                get
                {
                    // value__ is the compiler-given field holding an enum's underlying int.
                    return (int)m_privateObject.GetField("value__");
                }

                set
                {
                    m_privateObject.SetField("value__", value);
                }
            }

            /// <summary>This shadow wraps the internal static field
            /// Dormerix.Core.Models.SharedCustodyFamily+ParentType.Custodial.</summary>
            [ShadowingAttribute("Custodial")]
                public static SharedCustodyFamily.ParentType Custodial
            {
                get
                {
                    // Enum members are static fields, so they are read from the type rather than
                    // an instance.
                    return (SharedCustodyFamily.ParentType)m_privateType.GetStaticField("Custodial");
                }
            }

            /// <summary>This shadow wraps the internal static field
            /// Dormerix.Core.Models.SharedCustodyFamily+ParentType.NonCustodial.</summary>
            [ShadowingAttribute("NonCustodial")]
                public static SharedCustodyFamily.ParentType NonCustodial
            {
                get
                {
                    return (SharedCustodyFamily.ParentType)m_privateType.GetStaticField("NonCustodial");
                }
            }
        }
    }
}
