/*
 * Gives test code access to the non-public static decimal-returning methods of the Utility model
 * and to the members of its nested TimePeriod enum. Every method shadow calls InvokeStatic on the
 * static PrivateType, so no target instance is needed and AttachShadow plays no part in them.
 * Overloads sharing a name are told apart only by the Type arrays sent with each call. The
 * TimePeriod shadow's static properties supply the real enum values that ConvertToMonthlyAmount
 * takes.
 */
namespace Sandbox.Models
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Sandbox;
    using Sandbox.Models;
    using System;
    
    
    /// <summary>
    ///Accessor type for Utility
    ///</summary>
    [Shadowing("Sandbox.Models.Utility")]
    public class Utility_Accessor : BaseShadow
    {
        
        #region Fields
        protected static PrivateType m_privateType;

        #endregion
        
        #region Constructor
        
        static Utility_Accessor()
        {
            // Every static shadow below depends on this value, so if it fails, all of them fail
            // with a TypeInitializationException.
            m_privateType = new PrivateType("Sandbox, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Sandbox.Models.Utility");
        }

        public Utility_Accessor(PrivateObject a) : 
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

        public static Utility_Accessor AttachShadow(object a)
        {
            // Only useful for instance access; the static method shadows in this class never touch
            // m_privateObject.
            return new Utility_Accessor(new PrivateObject(a, m_privateType));
        }
        #endregion
        
        #region Explicit Shadows

        [Shadowing("CalculateAdjustedMonthlyIncome@4")]
        public static decimal CalculateAdjustedMonthlyIncome(decimal grossIncome, decimal preChildSupport, decimal alimonyPaid, decimal alimonyAmount)
        {
            object[] paramArray = new object[] {
                        grossIncome,
                        preChildSupport,
                        alimonyPaid,
                        alimonyAmount};
            // The four values are boxed as decimals, and the Type array names decimal four times,
            // which selects the decimal overload of the target.
            return ((decimal)(m_privateType.InvokeStatic("CalculateAdjustedMonthlyIncome", new System.Type[] {
                            typeof(decimal),
                            typeof(decimal),
                            typeof(decimal),
                            typeof(decimal)}, paramArray)));
        }

        [Shadowing("CalculateAdjustedMonthlyIncome@4")]
        public static decimal CalculateAdjustedMonthlyIncome(int grossIncome, int preChildSupport, int alimonyPaid, int alimonyAmount)
        {
            object[] paramArray = new object[] {
                        grossIncome,
                        preChildSupport,
                        alimonyPaid,
                        alimonyAmount};
            // The values are boxed as int, so the Type array must name int; a decimal entry here
            // would not match the boxed arguments.
            return ((decimal)(m_privateType.InvokeStatic("CalculateAdjustedMonthlyIncome", new System.Type[] {
                            typeof(int),
                            typeof(int),
                            typeof(int),
                            typeof(int)}, paramArray)));
        }

        [Shadowing("ConvertToMonthlyAmount@2")]
        public static decimal ConvertToMonthlyAmount(decimal grossAmount, Utility.TimePeriod timePeriod)
        {
            object[] paramArray = new object[] {
                        grossAmount,
                        timePeriod};
            return ((decimal)(m_privateType.InvokeStatic("ConvertToMonthlyAmount", new System.Type[] {
                            typeof(decimal),
                            typeof(Utility.TimePeriod)}, paramArray)));
        }

        [Shadowing("CalculateSupportObligation@2")]
        public static decimal CalculateSupportObligation(decimal totalChildSupportObligation, decimal incomePrecentage)
        {
            object[] paramArray = new object[] {
                        totalChildSupportObligation,
                        incomePrecentage};
            // Both parameters are decimal, so values passed in swapped order would still find the
            // method and go into the wrong parameters without any error.
            return ((decimal)(m_privateType.InvokeStatic("CalculateSupportObligation", new System.Type[] {
                            typeof(decimal),
                            typeof(decimal)}, paramArray)));
        }

        [Shadowing("CalculateIncomePercentage@2")]
        public static decimal CalculateIncomePercentage(decimal adjustedMonthlyIncome, decimal combinedAdjustedIncome)
        {
            object[] paramArray = new object[] {
                        adjustedMonthlyIncome,
                        combinedAdjustedIncome};
            // Forwards both amounts in declared order; as above, the shared decimal type means the
            // lookup cannot catch swapped arguments.
            return ((decimal)(m_privateType.InvokeStatic("CalculateIncomePercentage", new System.Type[] {
                            typeof(decimal),
                            typeof(decimal)}, paramArray)));
        }
        #endregion

        /// <summary>
        ///Accessor type for Utility.TimePeriod
        ///</summary>
        [Shadowing("Sandbox.Models.Utility+TimePeriod")]
        public class TimePeriod : BaseShadow
        {
            
            #region Fields
            /// <summary>
            /// Separate from the outer m_privateType, which names Utility itself rather than its
            /// nested enum.
            /// </summary>
            protected static PrivateType m_privateType;
            #endregion
            
            #region Constructor
            
            static TimePeriod()
            {
                // Uses the '+' form the runtime gives nested types, so this resolves TimePeriod
                // declared inside Utility.
                m_privateType = new PrivateType("Sandbox, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Sandbox.Models.Utility+TimePeriod");
            }

            public TimePeriod(PrivateObject a) : 
                    base(a)
            {
            }

            /// <summary>
            /// Builds a new target instance with no arguments, which for an enum is its default
            /// value with value__ equal to 0.
            /// </summary>
            public TimePeriod() : 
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

            public static Utility_Accessor.TimePeriod AttachShadow(object a)
            {
                return new Utility_Accessor.TimePeriod(new PrivateObject(a, m_privateType));
            }
            #endregion
            
            #region Explicit Shadowers

            [Shadowing("BiMonthly")]
            public static Utility.TimePeriod BiMonthly
            {
                get
                {
                    // Each member property reads an enum member by name through GetStaticField, so
                    // a misspelled or removed member fails only when that property is read.
                    return ((Utility.TimePeriod)(m_privateType.GetStaticField("BiMonthly")));
                }
            }

            [Shadowing("Daily")]
            public static Utility.TimePeriod Daily
            {
                get
                {
                    return ((Utility.TimePeriod)(m_privateType.GetStaticField("Daily")));
                }
            }

            [Shadowing("FortNight")]
            public static Utility.TimePeriod FortNight
            {
                get
                {
                    return ((Utility.TimePeriod)(m_privateType.GetStaticField("FortNight")));
                }
            }

            [Shadowing("Monthly")]
            public static Utility.TimePeriod Monthly
            {
                get
                {
                    return ((Utility.TimePeriod)(m_privateType.GetStaticField("Monthly")));
                }
            }

            [Shadowing("Weekly")]
            public static Utility.TimePeriod Weekly
            {
                get
                {
                    return ((Utility.TimePeriod)(m_privateType.GetStaticField("Weekly")));
                }
            }

            [Shadowing("Yearly")]
            public static Utility.TimePeriod Yearly
            {
                get
                {
                    return ((Utility.TimePeriod)(m_privateType.GetStaticField("Yearly")));
                }
            }
            #endregion
            
            #region Fields

            [Shadowing("value__")]
            public int value__
            {
                get
                {
                    // The int unbox only succeeds while the enum's underlying type is int, since
                    // unboxing requires the exact type.
                    return ((int)(this.m_privateObject.GetField("value__")));
                }
                set
                {
                    // Modifies the boxed value inside the PrivateObject; other copies of the enum
                    // value are unaffected.
                    this.m_privateObject.SetField("value__", value);
                }
            }
            #endregion
        }
    }
}
