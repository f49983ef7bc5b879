/*
 * Exposes the non-public members of the SharedCustodyFamily model to test code through reflection,
 * with a nested shadow for its ParentType enum. The static PrivateType identifies the target type,
 * AttachShadow wraps a live instance, and each property, method and field shadow forwards to that
 * wrapped instance by name and parameter types. Property shadows here only read, methods that take
 * a ParentType receive the real enum value, and the field shadows change the parent and obligation
 * fields directly without running any target method. Nothing is cached: each read invokes the
 * target member again.
 */
namespace Sandbox.Models
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Sandbox;
    using Sandbox.Models;
    using System;
    
    
    /// <summary>
    ///Accessor type for SharedCustodyFamily
    ///</summary>
    [Shadowing("Sandbox.Models.SharedCustodyFamily")]
    public class SharedCustodyFamily_Accessor : BaseShadow
    {
        
        #region Fields
        /// <summary>
        /// Set once per run; the nested ParentType shadow declares its own field with this name, so
        /// the two never share a value.
        /// </summary>
        protected static PrivateType m_privateType;

        #endregion
        
        #region Constructor
        
        /// <summary>
        /// A type initializer that throws is not retried by the runtime, so a failure here leaves
        /// AttachShadow and ShadowedType unusable for the rest of the run.
        /// </summary>
        static SharedCustodyFamily_Accessor()
        {
            m_privateType = new PrivateType("Sandbox, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Sandbox.Models.SharedCustodyFamily");
        }

        /// <summary>
        /// Takes an already built PrivateObject, so the caller chooses the instance and type
        /// binding that every instance shadow below works on.
        /// </summary>
        public SharedCustodyFamily_Accessor(PrivateObject a) : 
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

        public static SharedCustodyFamily_Accessor AttachShadow(object a)
        {
            // The new PrivateObject resolves members against m_privateType, the model type named
            // in the static constructor.
            return new SharedCustodyFamily_Accessor(new PrivateObject(a, m_privateType));
        }
        #endregion
        
        #region Explicit Shadowers
        [Shadowing("CombinedAdjustedIncome")]
        public decimal CombinedAdjustedIncome
        {
            [Shadowing("get_CombinedAdjustedIncome@0")]
            get
            {
                // Each read invokes the target getter again; the accessor holds no copy of earlier
                // results.
                return ((decimal)(this.m_privateObject.Invoke("get_CombinedAdjustedIncome", new System.Type[0], new object[0])));
            }
        }

        [Shadowing("CustodialParent")]
        public Parent CustodialParent
        {
            [Shadowing("get_CustodialParent@0")]
            get
            {
                // A reference cast, so a null Parent from the target getter comes back as null.
                return ((Parent)(this.m_privateObject.Invoke("get_CustodialParent", new System.Type[0], new object[0])));
            }
        }

        [Shadowing("NonCustodialParent")]
        public Parent NonCustodialParent
        {
            [Shadowing("get_NonCustodialParent@0")]
            get
            {
                return ((Parent)(this.m_privateObject.Invoke("get_NonCustodialParent", new System.Type[0], new object[0])));
            }
        }

        [Shadowing("TotalChildSupportObligation")]
        public decimal TotalChildSupportObligation
        {
            [Shadowing("get_TotalChildSupportObligation@0")]
            get
            {
                return ((decimal)(this.m_privateObject.Invoke("get_TotalChildSupportObligation", new System.Type[0], new object[0])));
            }
        }

        [Shadowing("TotalDirectPay")]
        public decimal TotalDirectPay
        {
            [Shadowing("get_TotalDirectPay@0")]
            get
            {
                return ((decimal)(this.m_privateObject.Invoke("get_TotalDirectPay", new System.Type[0], new object[0])));
            }
        }
        #endregion
        
        #region Explicit Shadows

        [Shadowing("GetCombinedAdjustedIncome@0")]
        public decimal GetCombinedAdjustedIncome()
        {
            // Shadowed separately from the CombinedAdjustedIncome property, so a test can call the
            // method and the property getter independently.
            return ((decimal)(this.m_privateObject.Invoke("GetCombinedAdjustedIncome", new System.Type[0], new object[0])));
        }

        [Shadowing("GetTotalDirectPay@0")]
        public decimal GetTotalDirectPay()
        {
            return ((decimal)(this.m_privateObject.Invoke("GetTotalDirectPay", new System.Type[0], new object[0])));
        }

        [Shadowing("GetTotalChildSupport@0")]
        public decimal GetTotalChildSupport()
        {
            return ((decimal)(this.m_privateObject.Invoke("GetTotalChildSupport", new System.Type[0], new object[0])));
        }

        [Shadowing("GetTotalChildSupportObligation@0")]
        public decimal GetTotalChildSupportObligation()
        {
            return ((decimal)(this.m_privateObject.Invoke("GetTotalChildSupportObligation", new System.Type[0], new object[0])));
        }

        [Shadowing("GetPercentageShareOfIncome@1")]
        public decimal GetPercentageShareOfIncome(Parent parent)
        {
            object[] paramArray = new object[] {
                        parent};
            // The typeof(Parent) entry selects the overload; the argument is handed over
            // unchanged, so a null parent reaches the target method as null.
            return ((decimal)(this.m_privateObject.Invoke("GetPercentageShareOfIncome", new System.Type[] {
                            typeof(Parent)}, paramArray)));
        }

        [Shadowing("GetRecommendedSupportAmount@1")]
        public decimal GetRecommendedSupportAmount(Parent parent)
        {
            object[] paramArray = new object[] {
                        parent};
            return ((decimal)(this.m_privateObject.Invoke("GetRecommendedSupportAmount", new System.Type[] {
                            typeof(Parent)}, paramArray)));
        }

        [Shadowing("GetSupportObligation@1")]
        public decimal GetSupportObligation(SharedCustodyFamily.ParentType parentType)
        {
            // Takes the real SharedCustodyFamily.ParentType enum; inside this class a bare
            // ParentType would bind to the nested shadow class, which is why the name is fully
            // qualified.
            object[] paramArray = new object[] {
                        parentType};
            return ((decimal)(this.m_privateObject.Invoke("GetSupportObligation", new System.Type[] {
                            typeof(SharedCustodyFamily.ParentType)}, paramArray)));
        }

        [Shadowing("GetSupportObligationNetAmount@1")]
        public decimal GetSupportObligationNetAmount(SharedCustodyFamily.ParentType parentType)
        {
            object[] paramArray = new object[] {
                        parentType};
            // Same lookup as GetSupportObligation, but against the method with the NetAmount name;
            // the enum value is boxed into paramArray.
            return ((decimal)(this.m_privateObject.Invoke("GetSupportObligationNetAmount", new System.Type[] {
                            typeof(SharedCustodyFamily.ParentType)}, paramArray)));
        }

        [Shadowing("GetSupportObligationCustodialParent@0")]
        public decimal GetSupportObligationCustodialParent()
        {
            // This and the next three shadows take no argument, so a test can compare them with
            // the ParentType-based methods called for each parent type.
            return ((decimal)(this.m_privateObject.Invoke("GetSupportObligationCustodialParent", new System.Type[0], new object[0])));
        }

        [Shadowing("GetSupportObligationNonCustodialParent@0")]
        public decimal GetSupportObligationNonCustodialParent()
        {
            return ((decimal)(this.m_privateObject.Invoke("GetSupportObligationNonCustodialParent", new System.Type[0], new object[0])));
        }

        [Shadowing("GetSupportObligationCustodialParentNetAmount@0")]
        public decimal GetSupportObligationCustodialParentNetAmount()
        {
            return ((decimal)(this.m_privateObject.Invoke("GetSupportObligationCustodialParentNetAmount", new System.Type[0], new object[0])));
        }

        [Shadowing("GetSupportObligationNonCustodialParentNetAmount@0")]
        public decimal GetSupportObligationNonCustodialParentNetAmount()
        {
            return ((decimal)(this.m_privateObject.Invoke("GetSupportObligationNonCustodialParentNetAmount", new System.Type[0], new object[0])));
        }

        [Shadowing("GetSupportObligationBasedOnTotalObligation@3")]
        public decimal GetSupportObligationBasedOnTotalObligation(Parent parent, decimal totalChildSupportObligation, decimal combinedAdjustedIncome)
        {
            // The order here must match both the Type array and the target signature; the two
            // decimals share a type, so swapping them would still find the method and pass the
            // values into the wrong parameters.
            object[] paramArray = new object[] {
                        parent,
                        totalChildSupportObligation,
                        combinedAdjustedIncome};
            return ((decimal)(this.m_privateObject.Invoke("GetSupportObligationBasedOnTotalObligation", new System.Type[] {
                            typeof(Parent),
                            typeof(decimal),
                            typeof(decimal)}, paramArray)));
        }

        [Shadowing("SetParentsIncomePercentage@0")]
        public void SetParentsIncomePercentage()
        {
            // Returns nothing, so any effect can only be observed afterwards through other
            // shadows, such as the getters or the field shadows in this class.
            this.m_privateObject.Invoke("SetParentsIncomePercentage", new System.Type[0], new object[0]);
        }

        [Shadowing("SetParentsRecommendedSupportAmount@0")]
        public void SetParentsRecommendedSupportAmount()
        {
            this.m_privateObject.Invoke("SetParentsRecommendedSupportAmount", new System.Type[0], new object[0]);
        }

        [Shadowing("GetTheoreticalSupportObligation@1")]
        public decimal GetTheoreticalSupportObligation(Parent parent)
        {
            object[] paramArray = new object[] {
                        parent};
            // The Parent argument is forwarded as given, with typeof(Parent) selecting the
            // one-argument overload.
            return ((decimal)(this.m_privateObject.Invoke("GetTheoreticalSupportObligation", new System.Type[] {
                            typeof(Parent)}, paramArray)));
        }

        [Shadowing("GetBasicSupportObligationAdjusted@0")]
        public decimal GetBasicSupportObligationAdjusted()
        {
            return ((decimal)(this.m_privateObject.Invoke("GetBasicSupportObligationAdjusted", new System.Type[0], new object[0])));
        }

        [Shadowing("GetBasicSupportObligationFromSchedule@0")]
        public decimal GetBasicSupportObligationFromSchedule()
        {
            // Parameterless; the empty Type array keeps the lookup to the overload that takes no
            // arguments.
            return ((decimal)(this.m_privateObject.Invoke("GetBasicSupportObligationFromSchedule", new System.Type[0], new object[0])));
        }
        #endregion
        
        #region Fields

        [Shadowing("_basicSupportObligation")]
        public decimal _basicSupportObligation
        {
            get
            {
                // Reads the stored field with no recomputation, so it shows whatever value was
                // last written to it.
                return ((decimal)(this.m_privateObject.GetField("_basicSupportObligation")));
            }
            set
            {
                this.m_privateObject.SetField("_basicSupportObligation", value);
            }
        }

        [Shadowing("_custodialParent")]
        public Parent _custodialParent
        {
            get
            {
                return ((Parent)(this.m_privateObject.GetField("_custodialParent")));
            }
            set
            {
                // Writes the field through reflection without running any target logic, letting a
                // test install a Parent of its choice; a null is stored as is.
                this.m_privateObject.SetField("_custodialParent", value);
            }
        }

        [Shadowing("_nonCustodialParent")]
        public Parent _nonCustodialParent
        {
            get
            {
                return ((Parent)(this.m_privateObject.GetField("_nonCustodialParent")));
            }
            set
            {
                // Same direct write as for the custodial parent, against the other private field.
                this.m_privateObject.SetField("_nonCustodialParent", value);
            }
        }
        #endregion

        /// <summary>
        ///Accessor type for SharedCustodyFamily.ParentType
        ///</summary>
        [Shadowing("Sandbox.Models.SharedCustodyFamily+ParentType")]
        public class ParentType : BaseShadow
        {
            
            #region Fields
            /// <summary>
            /// Belongs to this nested shadow alone; inside this class m_privateType resolves to
            /// this field rather than the outer one.
            /// </summary>
            protected static PrivateType m_privateType;
            #endregion
            
            #region Constructor
            
            static ParentType()
            {
                // The '+' separator is the runtime's naming form for a nested type, so this finds
                // ParentType declared inside SharedCustodyFamily.
                m_privateType = new PrivateType("Sandbox, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Sandbox.Models.SharedCustodyFamily+ParentType");
            }

            public ParentType(PrivateObject a) : 
                    base(a)
            {
            }

            /// <summary>
            /// Creates a new target instance with no constructor arguments; for an enum that is the
            /// default value, whose value__ is 0.
            /// </summary>
            public ParentType() : 
                    base(new PrivateObject(m_privateType.ReferencedType, new object[0]))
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

            public static SharedCustodyFamily_Accessor.ParentType AttachShadow(object a)
            {
                return new SharedCustodyFamily_Accessor.ParentType(new PrivateObject(a, m_privateType));
            }
            #endregion
            
            #region Explicit Shadowers

            [Shadowing("Custodial")]
            public static SharedCustodyFamily.ParentType Custodial
            {
                get
                {
                    // Enum members are static fields of the enum type, so GetStaticField returns
                    // the member boxed as the enum and the cast unboxes it.
                    return ((SharedCustodyFamily.ParentType)(m_privateType.GetStaticField("Custodial")));
                }
            }

            [Shadowing("NonCustodial")]
            public static SharedCustodyFamily.ParentType NonCustodial
            {
                get
                {
                    return ((SharedCustodyFamily.ParentType)(m_privateType.GetStaticField("NonCustodial")));
                }
            }
            #endregion
            
            #region Fields

            [Shadowing("value__")]
            public int value__
            {
                get
                {
                    // value__ is the runtime's name for the instance field holding an enum's
                    // underlying number; the int unbox only succeeds while that underlying type is
                    // int.
                    return ((int)(this.m_privateObject.GetField("value__")));
                }
                set
                {
                    // Changes the boxed value held by the PrivateObject; enum variables elsewhere
                    // hold their own copies and do not change.
                    this.m_privateObject.SetField("value__", value);
                }
            }
            #endregion
        }
    }
}
