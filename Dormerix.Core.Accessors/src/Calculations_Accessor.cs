#pragma warning disable 1591

namespace Dormerix.Core
{
    using System;
    using System.Reflection;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Dormerix.Core;


    /// <summary>
    ///A Shadow class which defines the accessors for type Dormerix.Core.Calculations
    ///</summary>
    [Shadowing("Dormerix.Core.Calculations")]
    public class Calculations_Accessor: BaseShadow
    {
#region Fields
        
        // Static accessor for the type we are shadowing
        protected static PrivateType m_privateType;
#endregion

        /// <summary>
        /// Static constructor to initialize static members
        /// </summary> 
        static Calculations_Accessor()
        {
            // Resolved by name at runtime, as in Parent_Accessor. Both accessors must be updated
            // together if the assembly identity changes.
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Calculations");
        }
        
        /// <summary>
        /// Construct a shadow class manually, using an existing object
        /// </summary>
        /// <param name="target">Instance of an object of type Dormerix.Core.Calculations which should be shadowed.</param>
        public Calculations_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        
        /// <summary>
        /// A static accessor to the type
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }

        }
            
        /// <summary>
        /// Attach a shadow to an already existing object
        /// </summary>
        /// <param name='target'>object to be shadowed</param>
        public static Calculations_Accessor AttachShadow(Object target)
        {
            // Calculations members exposed here are static, so an attached instance is needed only
            // for instance members.
            return new Calculations_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Internal wrapper for static method CalculateAdjustedMonthlyIncome
        /// </summary>
        [Shadowing("CalculateAdjustedMonthlyIncome@4")]
        public static decimal CalculateAdjustedMonthlyIncome(decimal grossIncome, decimal preChildSupport, decimal alimonyPaid, decimal alimonyAmount)
        {
            // The types array is sized first, because paramValues takes its length from it. Both
            // arrays must stay the same length and in the same order.
            Type[] paramTypes = new Type[4];
            paramTypes[0] = typeof(decimal);
            object[] paramValues = new object[paramTypes.Length];
            paramValues[0] = grossIncome;
            paramTypes[1] = typeof(decimal);
            paramValues[1] = preChildSupport;
            paramTypes[2] = typeof(decimal);
            paramValues[2] = alimonyPaid;
            paramTypes[3] = typeof(decimal);
            paramValues[3] = alimonyAmount;
            // InvokeStatic picks the overload by exact parameter types. This wrapper therefore
            // reaches only the (decimal, decimal, decimal, decimal) version.
            return (decimal)m_privateType.InvokeStatic("CalculateAdjustedMonthlyIncome", paramTypes, paramValues);
        }

        /// <summary>
        /// Internal wrapper for static method CalculateAdjustedMonthlyIncome
        /// </summary>
        [Shadowing("CalculateAdjustedMonthlyIncome@4")]
        public static decimal CalculateAdjustedMonthlyIncome(int grossIncome, int preChildSupport, int alimonyPaid, int alimonyAmount)
        {
            // Declares int parameter types. Lookup succeeds only if Calculations itself declares a
            // four-int overload; decimal versions are not matched.
            Type[] paramTypes = new Type[4];
            paramTypes[0] = typeof(int);
            object[] paramValues = new object[paramTypes.Length];
            paramValues[0] = grossIncome;
            paramTypes[1] = typeof(int);
            paramValues[1] = preChildSupport;
            paramTypes[2] = typeof(int);
            paramValues[2] = alimonyPaid;
            paramTypes[3] = typeof(int);
            paramValues[3] = alimonyAmount;
            // Both wrappers carry the same Shadowing tag, so the tag alone does not tell the
            // overloads apart; the parameter types do.
            return (decimal)m_privateType.InvokeStatic("CalculateAdjustedMonthlyIncome", paramTypes, paramValues);
        }

        /// <summary>
        /// Internal wrapper for static method ConvertToMonthlyAmount
        /// </summary>
        [Shadowing("ConvertToMonthlyAmount@2")]
        public static decimal ConvertToMonthlyAmount(decimal grossAmount, Calculations.TimePeriod timePeriod)
        {
            Type[] paramTypes = new Type[2];
            paramTypes[0] = typeof(decimal);
            object[] paramValues = new object[paramTypes.Length];
            paramValues[0] = grossAmount;
            paramTypes[1] = typeof(Calculations.TimePeriod);
            paramValues[1] = timePeriod;
            // The period travels as the real enum value. Each period's conversion rule lives in
            // the shadowed method.
            return (decimal)m_privateType.InvokeStatic("ConvertToMonthlyAmount", paramTypes, paramValues);
        }

        /// <summary>
        /// Internal wrapper for static method CalculateSupportObligation
        /// </summary>
        [Shadowing("CalculateSupportObligation@2")]
        public static decimal CalculateSupportObligation(decimal totalChildSupportObligation, decimal incomePrecentage)
        {
            Type[] paramTypes = new Type[2];
            paramTypes[0] = typeof(decimal);
            object[] paramValues = new object[paramTypes.Length];
            paramValues[0] = totalChildSupportObligation;
            paramTypes[1] = typeof(decimal);
            paramValues[1] = incomePrecentage;
            // The parameter name keeps the target's spelling. Only the types and order affect
            // binding, not the names.
            return (decimal)m_privateType.InvokeStatic("CalculateSupportObligation", paramTypes, paramValues);
        }

        /// <summary>
        /// Internal wrapper for static method CalculateIncomePercentage
        /// </summary>
        [Shadowing("CalculateIncomePercentage@2")]
        public static decimal CalculateIncomePercentage(decimal adjustedMonthlyIncome, decimal combinedAdjustedIncome)
        {
            Type[] paramTypes = new Type[2];
            paramTypes[0] = typeof(decimal);
            object[] paramValues = new object[paramTypes.Length];
            paramValues[0] = adjustedMonthlyIncome;
            paramTypes[1] = typeof(decimal);
            paramValues[1] = combinedAdjustedIncome;
            // The argument order is adjusted monthly income first, then the combined income.
            // Swapping them would compile and run but call with reversed roles.
            return (decimal)m_privateType.InvokeStatic("CalculateIncomePercentage", paramTypes, paramValues);
        }
        
        /// <summary>
        /// Shadows a nested enum, hence the '+' separator in the type name used by reflection.
        /// </summary>
        [Shadowing("Dormerix.Core.Calculations+TimePeriod")]
        public class TimePeriod: BaseShadow
        {
#region Fields
            
            // Static accessor for the type we are shadowing
            protected static PrivateType m_privateType;
#endregion

            /// <summary>
            /// Static constructor to initialize static members
            /// </summary> 
            static TimePeriod()
            {
                // Uses the runtime nested-type name with '+', not the C# dotted form.
                m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Calculations+TimePeriod");
            }
            
            /// <summary>
            /// Construct a shadow class manually, using an existing object
            /// </summary>
            /// <param name="target">Instance of an object of type Dormerix.Core.Calculations+TimePeriod which should be shadowed.</param>
            public TimePeriod(PrivateObject target) : 
                    base(target)
            {
            }

            /// <summary>
            /// Creates a default enum instance through reflection. Its underlying value is zero,
            /// whichever member that is.
            /// </summary>
            public TimePeriod() :
                    base(new PrivateObject(m_privateType.ReferencedType, (object[])null))
            {
            }
            
            /// <summary>
            /// A static accessor to the type
            /// </summary>
            public static PrivateType ShadowedType
            {
                get
                {
                    return m_privateType;
                }

            }
                
            /// <summary>
            /// Attach a shadow to an already existing object
            /// </summary>
            /// <param name='target'>object to be shadowed</param>
            public static TimePeriod AttachShadow(Object target)
            {
                return new TimePeriod(new PrivateObject(target, m_privateType));
            }

            [Shadowing("value__")]
            public int value__
            {
                get
                {
                    // value__ is the underlying integer field that the runtime gives every enum.
                    return (int)m_privateObject.GetField("value__");
                }
                set
                {
                    m_privateObject.SetField("value__", value);
                }
            }

            [Shadowing("BiMonthly")]
            public static Calculations.TimePeriod BiMonthly
            {
                get
                {
                    // Enum members are public static fields, so each is fetched with
                    // GetStaticField and cast to the real enum type, not to this shadow.
                    return (Calculations.TimePeriod)m_privateType.GetStaticField("BiMonthly");
                }
            }

            [Shadowing("Daily")]
            public static Calculations.TimePeriod Daily
            {
                get
                {
                    return (Calculations.TimePeriod)m_privateType.GetStaticField("Daily");
                }
            }

            [Shadowing("FortNight")]
            public static Calculations.TimePeriod FortNight
            {
                get
                {
                    // Returns the member as named in the enum. No numeric value is assumed here.
                    return (Calculations.TimePeriod)m_privateType.GetStaticField("FortNight");
                }
            }

            [Shadowing("Monthly")]
            public static Calculations.TimePeriod Monthly
            {
                get
                {
                    return (Calculations.TimePeriod)m_privateType.GetStaticField("Monthly");
                }
            }

            [Shadowing("Weekly")]
            public static Calculations.TimePeriod Weekly
            {
                get
                {
                    return (Calculations.TimePeriod)m_privateType.GetStaticField("Weekly");
                }
            }

            [Shadowing("Yearly")]
            public static Calculations.TimePeriod Yearly
            {
                get
                {
                    return (Calculations.TimePeriod)m_privateType.GetStaticField("Yearly");
                }
            }
        }
    }
}
