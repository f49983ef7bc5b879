/*
 * Lets test code read and change the state of a parent model from outside it, by member name
 * through PrivateObject. Read-only properties are reached through their get_ accessor methods. The
 * SetX and GetX methods are invoked with an exact parameter-type list so that the right overload
 * is found. The underscore-named properties read and write the model's private fields directly
 * with GetField and SetField. A test can therefore seed state either by calling the model's own
 * methods or by writing fields, then check the computed results through the getters, all on the
 * one wrapped instance.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Sandbox.Models
{
    /// <summary>
    /// Each member below carries "Name@N", where N equals its parameter count. Field-backed members
    /// carry the bare field name.
    /// </summary>
    [ShadowingAttribute("Sandbox.Models.Parent")]
    public class Parent_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static Parent_Accessor() {
            // Resolved once from the assembly display name and the full type name. If that cannot
            // be loaded, the first use of this class throws a TypeInitializationException.
            m_privateType = new PrivateType("Sandbox, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Sandbox.Models.Parent");
        }

    #pragma warning disable 169
        public Parent_Accessor(PrivateObject a) : base(a){}
    #pragma warning restore 169

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Binds the wrapper to the caller's own Parent instance, so values set through the wrapper
        /// can then be seen on that object and the other way round.
        /// </summary>
        public static Parent_Accessor AttachShadow(object a){
            return new Parent_Accessor(new PrivateObject(a, m_privateType));
        }
        /// <summary>
        /// Only a getter is exposed, matching get-only access on the target. Values change through
        /// the SetX methods or the underscore field members further down.
        /// </summary>
        [ShadowingAttribute("OvernightsWithParent")]
        public   decimal OvernightsWithParent {
            [ShadowingAttribute("get_OvernightsWithParent@0")]
            get {
                Type[] m_types = new Type[]{};
                object[] m_values = new object[]{};
                // Invoke returns a boxed object. The decimal cast unboxes it and throws
                // InvalidCastException unless the boxed value is exactly a decimal, not an int or
                // double.
                return (decimal)(m_privateObject.Invoke("get_OvernightsWithParent", m_types, m_values));
            }
        }
        [ShadowingAttribute("AdditionalExpensesPaid")]
        public   decimal AdditionalExpensesPaid {
            [ShadowingAttribute("get_AdditionalExpensesPaid@0")]
            get {
                Type[] m_types = new Type[]{};
                object[] m_values = new object[]{};
                return (decimal)(m_privateObject.Invoke("get_AdditionalExpensesPaid", m_types, m_values));
            }
        }
        [ShadowingAttribute("AlimonyPaid")]
        public   decimal AlimonyPaid {
            [ShadowingAttribute("get_AlimonyPaid@0")]
            get {
                Type[] m_types = new Type[]{};
                object[] m_values = new object[]{};
                return (decimal)(m_privateObject.Invoke("get_AlimonyPaid", m_types, m_values));
            }
        }
        [ShadowingAttribute("AlimonyAwarded")]
        public   decimal AlimonyAwarded {
            [ShadowingAttribute("get_AlimonyAwarded@0")]
            get {
                Type[] m_types = new Type[]{};
                object[] m_values = new object[]{};
                return (decimal)(m_privateObject.Invoke("get_AlimonyAwarded", m_types, m_values));
            }
        }
        [ShadowingAttribute("DaycarePaid")]
        public   decimal DaycarePaid {
            [ShadowingAttribute("get_DaycarePaid@0")]
            get {
                Type[] m_types = new Type[]{};
                object[] m_values = new object[]{};
                return (decimal)(m_privateObject.Invoke("get_DaycarePaid", m_types, m_values));
            }
        }
        [ShadowingAttribute("ExtraordinaryMedicalExpensePaid")]
        public   decimal ExtraordinaryMedicalExpensePaid {
            [ShadowingAttribute("get_ExtraordinaryMedicalExpensePaid@0")]
            get {
                Type[] m_types = new Type[]{};
                object[] m_values = new object[]{};
                return (decimal)(m_privateObject.Invoke("get_ExtraordinaryMedicalExpensePaid", m_types, m_values));
            }
        }
        [ShadowingAttribute("HealthInsurancePaid")]
        public   decimal HealthInsurancePaid {
            [ShadowingAttribute("get_HealthInsurancePaid@0")]
            get {
                Type[] m_types = new Type[]{};
                object[] m_values = new object[]{};
                return (decimal)(m_privateObject.Invoke("get_HealthInsurancePaid", m_types, m_values));
            }
        }
        /// <summary>
        /// Read-only view of the gross income. A test sets it with SetGrossIncome, passing an
        /// amount and a TimePeriod.
        /// </summary>
        [ShadowingAttribute("IncomeGross")]
        public   decimal IncomeGross {
            [ShadowingAttribute("get_IncomeGross@0")]
            get {
                Type[] m_types = new Type[]{};
                object[] m_values = new object[]{};
                return (decimal)(m_privateObject.Invoke("get_IncomeGross", m_types, m_values));
            }
        }
        [ShadowingAttribute("IncomePercentage")]
        public   decimal IncomePercentage {
            [ShadowingAttribute("get_IncomePercentage@0")]
            get {
                Type[] m_types = new Type[]{};
                object[] m_values = new object[]{};
                return (decimal)(m_privateObject.Invoke("get_IncomePercentage", m_types, m_values));
            }
        }
        [ShadowingAttribute("MedicalSupportPaid")]
        public   decimal MedicalSupportPaid {
            [ShadowingAttribute("get_MedicalSupportPaid@0")]
            get {
                Type[] m_types = new Type[]{};
                object[] m_values = new object[]{};
                return (decimal)(m_privateObject.Invoke("get_MedicalSupportPaid", m_types, m_values));
            }
        }
        [ShadowingAttribute("PreviousChildSupportPaid")]
        public   decimal PreviousChildSupportPaid {
            [ShadowingAttribute("get_PreviousChildSupportPaid@0")]
            get {
                Type[] m_types = new Type[]{};
                object[] m_values = new object[]{};
                return (decimal)(m_privateObject.Invoke("get_PreviousChildSupportPaid", m_types, m_values));
            }
        }
        [ShadowingAttribute("RecommendedSupportAmount")]
        public   decimal RecommendedSupportAmount {
            [ShadowingAttribute("get_RecommendedSupportAmount@0")]
            get {
                Type[] m_types = new Type[]{};
                object[] m_values = new object[]{};
                return (decimal)(m_privateObject.Invoke("get_RecommendedSupportAmount", m_types, m_values));
            }
        }
        [ShadowingAttribute("WorkRelatedChildCarePaid")]
        public   decimal WorkRelatedChildCarePaid {
            [ShadowingAttribute("get_WorkRelatedChildCarePaid@0")]
            get {
                Type[] m_types = new Type[]{};
                object[] m_values = new object[]{};
                return (decimal)(m_privateObject.Invoke("get_WorkRelatedChildCarePaid", m_types, m_values));
            }
        }
        [ShadowingAttribute("SetGrossIncome@2")]
        public   void SetGrossIncome(decimal amount, Sandbox.Utility.TimePeriod timePeriod) {
            // Both the amount and the period go through as boxed values, and typeof(decimal) means
            // the target must declare a decimal first parameter for the lookup to succeed.
            Type[] m_types = new Type[]{typeof(decimal), typeof(Sandbox.Utility.TimePeriod)};
            object[] m_values = new object[]{amount, timePeriod};
            m_privateObject.Invoke("SetGrossIncome", m_types, m_values);
            return;
        }
        [ShadowingAttribute("SetPreviousChildSupport@2")]
        public   void SetPreviousChildSupport(decimal amount, Sandbox.Utility.TimePeriod timePeriod) {
            Type[] m_types = new Type[]{typeof(decimal), typeof(Sandbox.Utility.TimePeriod)};
            object[] m_values = new object[]{amount, timePeriod};
            m_privateObject.Invoke("SetPreviousChildSupport", m_types, m_values);
            return;
        }
        [ShadowingAttribute("SetAlimonyPaid@2")]
        public   void SetAlimonyPaid(decimal amount, Sandbox.Utility.TimePeriod timePeriod) {
            Type[] m_types = new Type[]{typeof(decimal), typeof(Sandbox.Utility.TimePeriod)};
            object[] m_values = new object[]{amount, timePeriod};
            m_privateObject.Invoke("SetAlimonyPaid", m_types, m_values);
            return;
        }
        [ShadowingAttribute("SetAlimonyReceived@2")]
        public   void SetAlimonyReceived(decimal amount, Sandbox.Utility.TimePeriod timePeriod) {
            Type[] m_types = new Type[]{typeof(decimal), typeof(Sandbox.Utility.TimePeriod)};
            object[] m_values = new object[]{amount, timePeriod};
            m_privateObject.Invoke("SetAlimonyReceived", m_types, m_values);
            return;
        }
        [ShadowingAttribute("SetDaycarePaid@2")]
        public   void SetDaycarePaid(decimal amount, Sandbox.Utility.TimePeriod timePeriod) {
            Type[] m_types = new Type[]{typeof(decimal), typeof(Sandbox.Utility.TimePeriod)};
            object[] m_values = new object[]{amount, timePeriod};
            m_privateObject.Invoke("SetDaycarePaid", m_types, m_values);
            return;
        }
        [ShadowingAttribute("SetFamilyGroupHealthInsurancePaid@2")]
        public   void SetFamilyGroupHealthInsurancePaid(decimal amount, Sandbox.Utility.TimePeriod timePeriod) {
            Type[] m_types = new Type[]{typeof(decimal), typeof(Sandbox.Utility.TimePeriod)};
            object[] m_values = new object[]{amount, timePeriod};
            m_privateObject.Invoke("SetFamilyGroupHealthInsurancePaid", m_types, m_values);
            return;
        }
        [ShadowingAttribute("SetExtraordinaryMedicalExpensePaid@2")]
        public   void SetExtraordinaryMedicalExpensePaid(decimal amount, Sandbox.Utility.TimePeriod timePeriod) {
            Type[] m_types = new Type[]{typeof(decimal), typeof(Sandbox.Utility.TimePeriod)};
            object[] m_values = new object[]{amount, timePeriod};
            m_privateObject.Invoke("SetExtraordinaryMedicalExpensePaid", m_types, m_values);
            return;
        }
        /// <summary>
        /// Takes a bare decimal with no TimePeriod, so the one-entry Type array must match that
        /// signature.
        /// </summary>
        [ShadowingAttribute("SetRecommendedSupportAmount@1")]
        public   void SetRecommendedSupportAmount(decimal recommendedSupportAmount) {
            Type[] m_types = new Type[]{typeof(decimal)};
            object[] m_values = new object[]{recommendedSupportAmount};
            m_privateObject.Invoke("SetRecommendedSupportAmount", m_types, m_values);
            return;
        }
        /// <summary>
        /// Like SetRecommendedSupportAmount, only a decimal is passed, with no period.
        /// </summary>
        [ShadowingAttribute("SetIncomePercentage@1")]
        public   void SetIncomePercentage(decimal incomePercentage) {
            Type[] m_types = new Type[]{typeof(decimal)};
            object[] m_values = new object[]{incomePercentage};
            m_privateObject.Invoke("SetIncomePercentage", m_types, m_values);
            return;
        }
        [ShadowingAttribute("SetOvernightsWithParent@1")]
        public   void SetOvernightsWithParent(int nights) {
            // The parameter is declared int here, while the matching OvernightsWithParent getter
            // is read back as decimal. Each cast must match the type the target really uses.
            Type[] m_types = new Type[]{typeof(int)};
            object[] m_values = new object[]{nights};
            m_privateObject.Invoke("SetOvernightsWithParent", m_types, m_values);
            return;
        }
        /// <summary>
        /// Takes no arguments, so the result depends only on the state already stored in the
        /// wrapped object; set any inputs before calling it.
        /// </summary>
        [ShadowingAttribute("GetAdjustedMonthlyIncome@0")]
        public   decimal GetAdjustedMonthlyIncome() {
            Type[] m_types = new Type[]{};
            object[] m_values = new object[]{};
            return (decimal)(m_privateObject.Invoke("GetAdjustedMonthlyIncome", m_types, m_values));
        }
        [ShadowingAttribute("GetIncomePrecentage@1")]
        public   decimal GetIncomePrecentage(decimal combinedAdjustedIncome) {
            Type[] m_types = new Type[]{typeof(decimal)};
            object[] m_values = new object[]{combinedAdjustedIncome};
            // The combined income is passed in by the caller, so a test can feed any value, zero
            // included, and watch how the target handles it.
            return (decimal)(m_privateObject.Invoke("GetIncomePrecentage", m_types, m_values));
        }
        [ShadowingAttribute("GetDirectPay@0")]
        public   decimal GetDirectPay() {
            Type[] m_types = new Type[]{};
            object[] m_values = new object[]{};
            return (decimal)(m_privateObject.Invoke("GetDirectPay", m_types, m_values));
        }
        [ShadowingAttribute("GetTotalExpensePaidObligation@0")]
        public   decimal GetTotalExpensePaidObligation() {
            Type[] m_types = new Type[]{};
            object[] m_values = new object[]{};
            return (decimal)(m_privateObject.Invoke("GetTotalExpensePaidObligation", m_types, m_values));
        }
        /// <summary>
        /// Like GetAdjustedMonthlyIncome, it reads only stored state, so call
        /// SetOvernightsWithParent or write _overnightsWithParent before this.
        /// </summary>
        [ShadowingAttribute("GetPercentOvernightWithParent@0")]
        public   decimal GetPercentOvernightWithParent() {
            Type[] m_types = new Type[]{};
            object[] m_values = new object[]{};
            return (decimal)(m_privateObject.Invoke("GetPercentOvernightWithParent", m_types, m_values));
        }
        /// <summary>
        /// The underscore members work on fields rather than methods. Reading or writing one runs
        /// no method of the target, so any checks or period conversion a SetX method may apply do
        /// not happen on this path.
        /// </summary>
        [ShadowingAttribute("_grossIncome")]
        public   decimal _grossIncome {
            get {
                // GetField returns the raw boxed field value, so this cast needs the field to hold
                // exactly a decimal.
                return (decimal)(m_privateObject.GetField("_grossIncome"));
            }
            set {
                // SetField writes the boxed value straight into the field. A test can use this to
                // set up a state that would be hard to reach through the SetX methods.
                m_privateObject.SetField("_grossIncome", value);
            }
        }
        [ShadowingAttribute("_previousChildSupport")]
        public   decimal _previousChildSupport {
            get {
                return (decimal)(m_privateObject.GetField("_previousChildSupport"));
            }
            set {
                m_privateObject.SetField("_previousChildSupport", value);
            }
        }
        [ShadowingAttribute("_alimonyPaid")]
        public   decimal _alimonyPaid {
            get {
                return (decimal)(m_privateObject.GetField("_alimonyPaid"));
            }
            set {
                m_privateObject.SetField("_alimonyPaid", value);
            }
        }
        [ShadowingAttribute("_alimonyReceived")]
        public   decimal _alimonyReceived {
            get {
                return (decimal)(m_privateObject.GetField("_alimonyReceived"));
            }
            set {
                m_privateObject.SetField("_alimonyReceived", value);
            }
        }
        [ShadowingAttribute("_daycarePaid")]
        public   decimal _daycarePaid {
            get {
                return (decimal)(m_privateObject.GetField("_daycarePaid"));
            }
            set {
                m_privateObject.SetField("_daycarePaid", value);
            }
        }
        [ShadowingAttribute("_healthInsurancePaid")]
        public   decimal _healthInsurancePaid {
            get {
                return (decimal)(m_privateObject.GetField("_healthInsurancePaid"));
            }
            set {
                m_privateObject.SetField("_healthInsurancePaid", value);
            }
        }
        [ShadowingAttribute("_extraordinaryMedicalExpensePaid")]
        public   decimal _extraordinaryMedicalExpensePaid {
            get {
                return (decimal)(m_privateObject.GetField("_extraordinaryMedicalExpensePaid"));
            }
            set {
                m_privateObject.SetField("_extraordinaryMedicalExpensePaid", value);
            }
        }
        /// <summary>
        /// Unlike most fields here, this one has no SetX method in this wrapper. It can be set only
        /// through this field member, and read through MedicalSupportPaid.
        /// </summary>
        [ShadowingAttribute("_medicalSupport")]
        public   decimal _medicalSupport {
            get {
                return (decimal)(m_privateObject.GetField("_medicalSupport"));
            }
            set {
                m_privateObject.SetField("_medicalSupport", value);
            }
        }
        /// <summary>
        /// Also writable only as a field here, and read through AdditionalExpensesPaid.
        /// </summary>
        [ShadowingAttribute("_additionalExpenses")]
        public   decimal _additionalExpenses {
            get {
                return (decimal)(m_privateObject.GetField("_additionalExpenses"));
            }
            set {
                m_privateObject.SetField("_additionalExpenses", value);
            }
        }
        /// <summary>
        /// Writable only as a field here, and read through WorkRelatedChildCarePaid.
        /// </summary>
        [ShadowingAttribute("_workRelatedChildCare")]
        public   decimal _workRelatedChildCare {
            get {
                return (decimal)(m_privateObject.GetField("_workRelatedChildCare"));
            }
            set {
                m_privateObject.SetField("_workRelatedChildCare", value);
            }
        }
        [ShadowingAttribute("_recommendedSupportAmount")]
        public   decimal _recommendedSupportAmount {
            get {
                return (decimal)(m_privateObject.GetField("_recommendedSupportAmount"));
            }
            set {
                m_privateObject.SetField("_recommendedSupportAmount", value);
            }
        }
        [ShadowingAttribute("_incomePercentage")]
        public   decimal _incomePercentage {
            get {
                return (decimal)(m_privateObject.GetField("_incomePercentage"));
            }
            set {
                m_privateObject.SetField("_incomePercentage", value);
            }
        }
        /// <summary>
        /// The one int field in the wrapper. Its getter unboxes to int, so it must hold an int,
        /// while the OvernightsWithParent property above is read back as decimal.
        /// </summary>
        [ShadowingAttribute("_overnightsWithParent")]
        public   int _overnightsWithParent {
            get {
                return (int)(m_privateObject.GetField("_overnightsWithParent"));
            }
            set {
                // The value written is boxed as an int, which matches the field's declared type.
                // Writing a boxed decimal here through PrivateObject would not match that type.
                m_privateObject.SetField("_overnightsWithParent", value);
            }
        }
    }
}
