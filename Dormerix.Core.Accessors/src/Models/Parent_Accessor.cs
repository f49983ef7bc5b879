/*
 * Gives unit tests reflective access to the non-public members of Dormerix.Core.Models.Parent
 * through the MSTest PrivateType and PrivateObject helpers. A static PrivateType, built once when
 * the class is first used, names the shadowed type, and every instance wraps one Parent object
 * handed to the base constructor. Each wrapper packs parameter types and argument values into
 * parallel arrays, calls the member by its name through reflection, and casts the boxed result
 * back. Property getters go through their get_ accessor methods, and the underscore-named members
 * read and write fields directly. An instance must be built from an existing object, either by the
 * constructor or by AttachShadow, because no parameterless constructor is declared.
 */
#pragma warning disable 1591

namespace Dormerix.Core.Models
{
    using System;
    using Dormerix.Core;
    using System.Reflection;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    /// <summary>
    ///A Shadow class which defines the accessors for type Dormerix.Core.Models.Parent
    ///</summary>
    [Shadowing("Dormerix.Core.Models.Parent")]
    public class Parent_Accessor: BaseShadow
    {
#region Fields
        
        // Static accessor for the type we are shadowing
        protected static PrivateType m_privateType;
#endregion

        /// <summary>
        /// Static constructor to initialize static members
        /// </summary> 
        static Parent_Accessor()
        {
            // The assembly display name and full type name must match the Dormerix.Core assembly
            // as it loads during the test run, because every static and instance member here
            // resolves through this one PrivateType.
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Models.Parent");
        }
        
        /// <summary>
        /// Construct a shadow class manually, using an existing object
        /// </summary>
        /// <param name="target">Instance of an object of type Dormerix.Core.Models.Parent which should be shadowed.</param>
        public Parent_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        
        /// <summary>
        /// A static accessor to the type
        /// </summary>
        public static PrivateType ShadowedType
        {
            // The getter has no setter, so tests can read the shared PrivateType but never swap it
            // for another type.
            get
            {
                // Every Parent_Accessor instance shares this one PrivateType, which the static
                // constructor creates before first use.
                return m_privateType;
            }

        }
            
        /// <summary>
        /// Attach a shadow to an already existing object
        /// </summary>
        /// <param name='target'>object to be shadowed</param>
        public static Parent_Accessor AttachShadow(Object target)
        {
            // Passing m_privateType makes member lookups run against Parent as declared here
            // rather than only against the runtime type of target.
            return new Parent_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// In each Shadowing name on a wrapped method, the number after @ equals that member's
        /// parameter count: 0 for these getters, 1 or 2 for the setters below.
        /// </summary>
        [Shadowing("OvernightsWithParent")]
        public decimal OvernightsWithParent
        {
            // The property is reached by invoking its get_ accessor method by name, so the name
            // string must match the property exactly, including its case.
            [Shadowing("get_OvernightsWithParent@0")]
            get
            {
                // The empty type array picks the parameterless overload, and the empty value array
                // matches it in length.
                Type[] parameterTypes = new Type[0];
                object[] values = new object[0];
                // Invoke returns object, and unboxing to decimal throws InvalidCastException if
                // the real getter returns any other type, even int.
                return (decimal)m_privateObject.Invoke("get_OvernightsWithParent", parameterTypes, values);
            }

        }

        /// <summary>
        /// The shadow exposes only a getter, so tests can read this value but cannot assign it
        /// through this property.
        /// </summary>
        [Shadowing("AdditionalExpensesPaid")]
        public decimal AdditionalExpensesPaid
        {
            [Shadowing("get_AdditionalExpensesPaid@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] values = new object[0];
                return (decimal)m_privateObject.Invoke("get_AdditionalExpensesPaid", parameterTypes, values);
            }

        }

        /// <summary>
        /// Same pattern as the other getters: both arrays are empty and the boxed result is unboxed
        /// as decimal.
        /// </summary>
        [Shadowing("AlimonyPaid")]
        public decimal AlimonyPaid
        {
            [Shadowing("get_AlimonyPaid@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] values = new object[0];
                return (decimal)m_privateObject.Invoke("get_AlimonyPaid", parameterTypes, values);
            }

        }

        [Shadowing("AlimonyAwarded")]
        public decimal AlimonyAwarded
        {
            [Shadowing("get_AlimonyAwarded@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] values = new object[0];
                return (decimal)m_privateObject.Invoke("get_AlimonyAwarded", parameterTypes, values);
            }

        }

        [Shadowing("DaycarePaid")]
        public decimal DaycarePaid
        {
            [Shadowing("get_DaycarePaid@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] values = new object[0];
                return (decimal)m_privateObject.Invoke("get_DaycarePaid", parameterTypes, values);
            }

        }

        [Shadowing("ExtraordinaryMedicalExpensePaid")]
        public decimal ExtraordinaryMedicalExpensePaid
        {
            [Shadowing("get_ExtraordinaryMedicalExpensePaid@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] values = new object[0];
                return (decimal)m_privateObject.Invoke("get_ExtraordinaryMedicalExpensePaid", parameterTypes, values);
            }

        }

        /// <summary>
        /// The getter name is looked up as written, so a renamed property on Parent makes this
        /// wrapper fail at run time rather than at compile time.
        /// </summary>
        [Shadowing("HealthInsurancePaid")]
        public decimal HealthInsurancePaid
        {
            [Shadowing("get_HealthInsurancePaid@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] values = new object[0];
                return (decimal)m_privateObject.Invoke("get_HealthInsurancePaid", parameterTypes, values);
            }

        }

        [Shadowing("IncomeGross")]
        public decimal IncomeGross
        {
            [Shadowing("get_IncomeGross@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] values = new object[0];
                return (decimal)m_privateObject.Invoke("get_IncomeGross", parameterTypes, values);
            }

        }

        /// <summary>
        /// Reads the value through the property; SetIncomePercentage and the _incomePercentage
        /// field wrapper below also deal with income percentage.
        /// </summary>
        [Shadowing("IncomePercentage")]
        public decimal IncomePercentage
        {
            [Shadowing("get_IncomePercentage@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] values = new object[0];
                return (decimal)m_privateObject.Invoke("get_IncomePercentage", parameterTypes, values);
            }

        }

        [Shadowing("MedicalSupportPaid")]
        public decimal MedicalSupportPaid
        {
            [Shadowing("get_MedicalSupportPaid@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] values = new object[0];
                return (decimal)m_privateObject.Invoke("get_MedicalSupportPaid", parameterTypes, values);
            }

        }

        [Shadowing("PreviousChildSupportPaid")]
        public decimal PreviousChildSupportPaid
        {
            [Shadowing("get_PreviousChildSupportPaid@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] values = new object[0];
                return (decimal)m_privateObject.Invoke("get_PreviousChildSupportPaid", parameterTypes, values);
            }

        }

        /// <summary>
        /// Read-only wrapper, like the others: tests change recommended support through
        /// SetRecommendedSupportAmount or the field wrapper instead.
        /// </summary>
        [Shadowing("RecommendedSupportAmount")]
        public decimal RecommendedSupportAmount
        {
            [Shadowing("get_RecommendedSupportAmount@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] values = new object[0];
                return (decimal)m_privateObject.Invoke("get_RecommendedSupportAmount", parameterTypes, values);
            }

        }

        [Shadowing("WorkRelatedChildCarePaid")]
        public decimal WorkRelatedChildCarePaid
        {
            [Shadowing("get_WorkRelatedChildCarePaid@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] values = new object[0];
                return (decimal)m_privateObject.Invoke("get_WorkRelatedChildCarePaid", parameterTypes, values);
            }

        }

        /// <summary>
        /// Each two-argument setter pairs an amount with a Calculations.TimePeriod, and the shadow
        /// only forwards both values, doing no arithmetic of its own.
        /// </summary>
        [Shadowing("SetGrossIncome@2")]
        public void SetGrossIncome(decimal amount, Dormerix.Core.Calculations.TimePeriod timePeriod)
        {
            // The two arrays must have the same length and order, because Invoke matches values to
            // types by position when it picks an overload.
            Type[] parameterTypes = new Type[2];
            object[] values = new object[2];
            parameterTypes[0] = typeof(decimal);
            // Listing TimePeriod as the second type makes reflection pick the overload with
            // exactly the signature decimal then TimePeriod.
            parameterTypes[1] = typeof(Dormerix.Core.Calculations.TimePeriod);
            values[0] = amount;
            // The enum value is boxed into the object array, and reflection converts it back when
            // the method is called.
            values[1] = timePeriod;
            // Any return value of the invoked method is discarded, since this wrapper is void.
            m_privateObject.Invoke("SetGrossIncome", parameterTypes, values);
        }

        [Shadowing("SetPreviousChildSupport@2")]
        public void SetPreviousChildSupport(decimal amount, Dormerix.Core.Calculations.TimePeriod timePeriod)
        {
            Type[] parameterTypes = new Type[2];
            object[] values = new object[2];
            parameterTypes[0] = typeof(decimal);
            parameterTypes[1] = typeof(Dormerix.Core.Calculations.TimePeriod);
            values[0] = amount;
            values[1] = timePeriod;
            m_privateObject.Invoke("SetPreviousChildSupport", parameterTypes, values);
        }

        /// <summary>
        /// Same two-argument pattern as SetGrossIncome: amount first, then time period.
        /// </summary>
        [Shadowing("SetAlimonyPaid@2")]
        public void SetAlimonyPaid(decimal amount, Dormerix.Core.Calculations.TimePeriod timePeriod)
        {
            Type[] parameterTypes = new Type[2];
            object[] values = new object[2];
            parameterTypes[0] = typeof(decimal);
            parameterTypes[1] = typeof(Dormerix.Core.Calculations.TimePeriod);
            values[0] = amount;
            values[1] = timePeriod;
            m_privateObject.Invoke("SetAlimonyPaid", parameterTypes, values);
        }

        [Shadowing("SetAlimonyReceived@2")]
        public void SetAlimonyReceived(decimal amount, Dormerix.Core.Calculations.TimePeriod timePeriod)
        {
            Type[] parameterTypes = new Type[2];
            object[] values = new object[2];
            parameterTypes[0] = typeof(decimal);
            parameterTypes[1] = typeof(Dormerix.Core.Calculations.TimePeriod);
            values[0] = amount;
            values[1] = timePeriod;
            m_privateObject.Invoke("SetAlimonyReceived", parameterTypes, values);
        }

        [Shadowing("SetDaycarePaid@2")]
        public void SetDaycarePaid(decimal amount, Dormerix.Core.Calculations.TimePeriod timePeriod)
        {
            Type[] parameterTypes = new Type[2];
            object[] values = new object[2];
            parameterTypes[0] = typeof(decimal);
            parameterTypes[1] = typeof(Dormerix.Core.Calculations.TimePeriod);
            values[0] = amount;
            values[1] = timePeriod;
            m_privateObject.Invoke("SetDaycarePaid", parameterTypes, values);
        }

        /// <summary>
        /// This wrapper invokes SetFamilyGroupHealthInsurancePaid by that exact name; the getter
        /// above reads HealthInsurancePaid, a separate member.
        /// </summary>
        [Shadowing("SetFamilyGroupHealthInsurancePaid@2")]
        public void SetFamilyGroupHealthInsurancePaid(decimal amount, Dormerix.Core.Calculations.TimePeriod timePeriod)
        {
            Type[] parameterTypes = new Type[2];
            object[] values = new object[2];
            parameterTypes[0] = typeof(decimal);
            parameterTypes[1] = typeof(Dormerix.Core.Calculations.TimePeriod);
            values[0] = amount;
            values[1] = timePeriod;
            m_privateObject.Invoke("SetFamilyGroupHealthInsurancePaid", parameterTypes, values);
        }

        [Shadowing("SetExtraordinaryMedicalExpensePaid@2")]
        public void SetExtraordinaryMedicalExpensePaid(decimal amount, Dormerix.Core.Calculations.TimePeriod timePeriod)
        {
            Type[] parameterTypes = new Type[2];
            object[] values = new object[2];
            parameterTypes[0] = typeof(decimal);
            parameterTypes[1] = typeof(Dormerix.Core.Calculations.TimePeriod);
            values[0] = amount;
            values[1] = timePeriod;
            m_privateObject.Invoke("SetExtraordinaryMedicalExpensePaid", parameterTypes, values);
        }

        /// <summary>
        /// Single-argument setter, so both arrays have length one.
        /// </summary>
        [Shadowing("SetRecommendedSupportAmount@1")]
        public void SetRecommendedSupportAmount(decimal recommendedSupportAmount)
        {
            // Only the decimal overload is matched, and the value reaches Parent unchanged by this
            // wrapper.
            Type[] parameterTypes = new Type[1];
            object[] values = new object[1];
            parameterTypes[0] = typeof(decimal);
            values[0] = recommendedSupportAmount;
            m_privateObject.Invoke("SetRecommendedSupportAmount", parameterTypes, values);
        }

        [Shadowing("SetIncomePercentage@1")]
        public void SetIncomePercentage(decimal incomePercentage)
        {
            Type[] parameterTypes = new Type[1];
            object[] values = new object[1];
            parameterTypes[0] = typeof(decimal);
            values[0] = incomePercentage;
            m_privateObject.Invoke("SetIncomePercentage", parameterTypes, values);
        }

        /// <summary>
        /// Unlike the other setters, this one takes an int, so the declared type must be
        /// typeof(int) for the lookup to find the method.
        /// </summary>
        [Shadowing("SetOvernightsWithParent@1")]
        public void SetOvernightsWithParent(int nights)
        {
            Type[] parameterTypes = new Type[1];
            object[] values = new object[1];
            // A call that declared typeof(decimal) here would not match the int parameter and
            // would fail to find the method.
            parameterTypes[0] = typeof(int);
            values[0] = nights;
            m_privateObject.Invoke("SetOvernightsWithParent", parameterTypes, values);
        }

        /// <summary>
        /// Whatever Parent computes for adjusted monthly income is returned as it stands, with no
        /// caching in the shadow, so each call runs the method again.
        /// </summary>
        [Shadowing("GetAdjustedMonthlyIncome@0")]
        public decimal GetAdjustedMonthlyIncome()
        {
            // Zero-length arrays select the parameterless overload of GetAdjustedMonthlyIncome.
            Type[] parameterTypes = new Type[0];
            object[] values = new object[0];
            return (decimal)m_privateObject.Invoke("GetAdjustedMonthlyIncome", parameterTypes, values);
        }

        /// <summary>
        /// The name string is used exactly as written on Parent, so it must keep this spelling for
        /// the lookup to succeed.
        /// </summary>
        [Shadowing("GetIncomePrecentage@1")]
        public decimal GetIncomePrecentage(decimal combinedAdjustedIncome)
        {
            // The caller supplies the combined adjusted income, so the wrapper only forwards it
            // and returns Parent's result.
            Type[] parameterTypes = new Type[1];
            object[] values = new object[1];
            parameterTypes[0] = typeof(decimal);
            values[0] = combinedAdjustedIncome;
            return (decimal)m_privateObject.Invoke("GetIncomePrecentage", parameterTypes, values);
        }

        /// <summary>
        /// Parameterless call; the boxed decimal result is unboxed by the cast.
        /// </summary>
        [Shadowing("GetDirectPay@0")]
        public decimal GetDirectPay()
        {
            Type[] parameterTypes = new Type[0];
            object[] values = new object[0];
            return (decimal)m_privateObject.Invoke("GetDirectPay", parameterTypes, values);
        }

        /// <summary>
        /// Same call pattern as GetDirectPay, reaching a different method by name.
        /// </summary>
        [Shadowing("GetTotalExpensePaidObligation@0")]
        public decimal GetTotalExpensePaidObligation()
        {
            Type[] parameterTypes = new Type[0];
            object[] values = new object[0];
            return (decimal)m_privateObject.Invoke("GetTotalExpensePaidObligation", parameterTypes, values);
        }

        /// <summary>
        /// Returns whatever decimal Parent computes for the overnight percentage, with no rounding
        /// or checks added here.
        /// </summary>
        [Shadowing("GetPercentOvernightWithParent@0")]
        public decimal GetPercentOvernightWithParent()
        {
            Type[] parameterTypes = new Type[0];
            object[] values = new object[0];
            return (decimal)m_privateObject.Invoke("GetPercentOvernightWithParent", parameterTypes, values);
        }

        /// <summary>
        /// Field wrappers read and write the private field by name, skipping any logic in Parent's
        /// set or get methods, so tests can force a state directly.
        /// </summary>
        [Shadowing("_grossIncome")]
        public decimal _grossIncome
        {
            get
            {
                // GetField returns object, so a field that is not decimal makes this unboxing cast
                // throw InvalidCastException.
                return (decimal)m_privateObject.GetField("_grossIncome");
            }
            set
            {
                // The value is boxed on the way in, and SetField writes it as is, with no range or
                // sign checks.
                m_privateObject.SetField("_grossIncome", value);
            }

        }

        [Shadowing("_previousChildSupport")]
        public decimal _previousChildSupport
        {
            get
            {
                return (decimal)m_privateObject.GetField("_previousChildSupport");
            }
            set
            {
                m_privateObject.SetField("_previousChildSupport", value);
            }

        }

        [Shadowing("_alimonyPaid")]
        public decimal _alimonyPaid
        {
            get
            {
                return (decimal)m_privateObject.GetField("_alimonyPaid");
            }
            set
            {
                m_privateObject.SetField("_alimonyPaid", value);
            }

        }

        [Shadowing("_alimonyReceived")]
        public decimal _alimonyReceived
        {
            get
            {
                return (decimal)m_privateObject.GetField("_alimonyReceived");
            }
            set
            {
                m_privateObject.SetField("_alimonyReceived", value);
            }

        }

        [Shadowing("_daycarePaid")]
        public decimal _daycarePaid
        {
            get
            {
                return (decimal)m_privateObject.GetField("_daycarePaid");
            }
            set
            {
                m_privateObject.SetField("_daycarePaid", value);
            }

        }

        /// <summary>
        /// This field name is looked up as written and is separate from the HealthInsurancePaid
        /// getter above.
        /// </summary>
        [Shadowing("_healthInsurancePaid")]
        public decimal _healthInsurancePaid
        {
            get
            {
                return (decimal)m_privateObject.GetField("_healthInsurancePaid");
            }
            set
            {
                m_privateObject.SetField("_healthInsurancePaid", value);
            }

        }

        [Shadowing("_extraordinaryMedicalExpensePaid")]
        public decimal _extraordinaryMedicalExpensePaid
        {
            get
            {
                return (decimal)m_privateObject.GetField("_extraordinaryMedicalExpensePaid");
            }
            set
            {
                m_privateObject.SetField("_extraordinaryMedicalExpensePaid", value);
            }

        }

        /// <summary>
        /// The field name is _medicalSupport, which is not the same member as the
        /// MedicalSupportPaid property above.
        /// </summary>
        [Shadowing("_medicalSupport")]
        public decimal _medicalSupport
        {
            get
            {
                return (decimal)m_privateObject.GetField("_medicalSupport");
            }
            set
            {
                m_privateObject.SetField("_medicalSupport", value);
            }

        }

        /// <summary>
        /// Same get and set pattern as the other decimal fields, this time for _additionalExpenses.
        /// </summary>
        [Shadowing("_additionalExpenses")]
        public decimal _additionalExpenses
        {
            get
            {
                return (decimal)m_privateObject.GetField("_additionalExpenses");
            }
            set
            {
                m_privateObject.SetField("_additionalExpenses", value);
            }

        }

        [Shadowing("_workRelatedChildCare")]
        public decimal _workRelatedChildCare
        {
            get
            {
                return (decimal)m_privateObject.GetField("_workRelatedChildCare");
            }
            set
            {
                m_privateObject.SetField("_workRelatedChildCare", value);
            }

        }

        /// <summary>
        /// Writing here changes the stored recommended amount directly, without calling
        /// SetRecommendedSupportAmount.
        /// </summary>
        [Shadowing("_recommendedSupportAmount")]
        public decimal _recommendedSupportAmount
        {
            get
            {
                return (decimal)m_privateObject.GetField("_recommendedSupportAmount");
            }
            set
            {
                m_privateObject.SetField("_recommendedSupportAmount", value);
            }

        }

        /// <summary>
        /// Lets a test set the stored income percentage without calling SetIncomePercentage or
        /// GetIncomePrecentage.
        /// </summary>
        [Shadowing("_incomePercentage")]
        public decimal _incomePercentage
        {
            get
            {
                return (decimal)m_privateObject.GetField("_incomePercentage");
            }
            set
            {
                m_privateObject.SetField("_incomePercentage", value);
            }

        }

        /// <summary>
        /// The only int-typed field wrapper, matching the int parameter of SetOvernightsWithParent.
        /// </summary>
        [Shadowing("_overnightsWithParent")]
        public int _overnightsWithParent
        {
            get
            {
                // The cast is (int) because the field holds an int, and casting it to decimal here
                // would throw.
                return (int)m_privateObject.GetField("_overnightsWithParent");
            }
            set
            {
                // Assigning bypasses SetOvernightsWithParent, so any checks that method makes do
                // not run.
                m_privateObject.SetField("_overnightsWithParent", value);
            }
        }
    }
}
