/*
 * Reflection-based accessor that wraps a Dormerix.Core.Repository.ScheduleE instance so tests can
 * reach its members, including non-public ones. The static constructor binds m_privateType to the
 * target type once, and AttachShadow or the PrivateObject constructor then binds one accessor to
 * one target object. Each property and method builds a Type[] of parameter types and an object[]
 * of values and calls Invoke on the wrapped object. The underscore-prefixed properties read and
 * write backing fields directly through GetField and SetField. The two interface events forward to
 * the target's own add and remove accessors, so subscribers attach to the wrapped object.
 */
namespace Dormerix.Core.Repository {
    using System;
    using System.Reflection;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    [ShadowingAttribute("Dormerix.Core.Repository.ScheduleE")]
    public class ScheduleE_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, INotifyPropertyChanging, INotifyPropertyChanged {
        /// <summary>
        /// Shared by every accessor instance; AttachShadow passes it to each new PrivateObject, and
        /// the static emptyChangingEventArgs property reads and writes through it.
        /// </summary>
        protected static PrivateType m_privateType;
        static ScheduleE_Accessor() {
            // The assembly display name must match the built Dormerix.Core exactly, including version
            // and the null public key token; changing either breaks loading.
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Repository.ScheduleE");
        }
        /// <summary>
        /// BaseShadow keeps target as m_privateObject, which every instance member below dispatches
        /// through, so calls fail at run time if the wrapped object lacks the named member.
        /// </summary>
        public ScheduleE_Accessor(PrivateObject target) :
                base(target) {
        }
        /// <summary>
        /// Exposes the same PrivateType used for static access, so callers can reach static members
        /// not shadowed here.
        /// </summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        /// <summary>
        /// Wraps an existing object without creating one: the PrivateObject is typed as
        /// m_privateType, and the returned accessor reads and writes that same object.
        /// </summary>
        public static ScheduleE_Accessor AttachShadow(object target) {
            return new ScheduleE_Accessor(new PrivateObject(target, m_privateType));
        }
        /// <summary>
        /// Explicit implementation, reachable only through an INotifyPropertyChanging reference;
        /// adding or removing a handler forwards to add_PropertyChanging or
        /// remove_PropertyChanging, which act on the wrapped object's event rather than on this
        /// accessor.
        /// </summary>
        event PropertyChangingEventHandler INotifyPropertyChanging.PropertyChanging {
            add {
                add_PropertyChanging(value);
            }
            remove {
                remove_PropertyChanging(value);
            }
        }
        /// <summary>
        /// Same forwarding for PropertyChanged: a handler attached here is held by the target's
        /// event, so the target raising PropertyChanged calls it even after this accessor is
        /// discarded.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                add_PropertyChanged(value);
            }
            remove {
                remove_PropertyChanged(value);
            }
        }
        /// <summary>
        /// Id goes through the target's get_Id and set_Id, so any logic in those accessors runs;
        /// _Id further down bypasses it.
        /// </summary>
        [ShadowingAttribute("Id")]
        public System.Guid Id {
            [ShadowingAttribute("get_Id@0")]
            get {
                // Zero-length arrays tell Invoke to match a getter that takes no parameters.
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Invoke returns object and the cast unboxes it, so a null or non-Guid result
                // throws at this line.
                return ((System.Guid)(m_privateObject.Invoke("get_Id", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Id@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                // typeof(Guid) selects the set_Id overload taking one Guid; the value itself is
                // boxed into paramValues[0].
                paramTypes[0] = typeof(System.Guid);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Id", paramTypes, paramValues);
            }
        }
        [ShadowingAttribute("MonthlyIncome")]
        public int MonthlyIncome {
            [ShadowingAttribute("get_MonthlyIncome@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Unboxing needs the exact type, so a boxed long or short returned here would fail
                // the cast rather than convert to int.
                return ((int)(m_privateObject.Invoke("get_MonthlyIncome", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_MonthlyIncome@1")]
            set {
                // Example: MonthlyIncome = 2500 builds paramTypes {typeof(int)} and paramValues
                // {2500 boxed}, then invokes set_MonthlyIncome on the target.
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_MonthlyIncome", paramTypes, paramValues);
            }
        }
        /// <summary>
        /// Child1 through Child6 are six separate int properties with identical plumbing; only the
        /// member name strings differ, and a misspelt name still compiles but fails when invoked.
        /// </summary>
        [ShadowingAttribute("Child1")]
        public int Child1 {
            [ShadowingAttribute("get_Child1@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_Child1", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Child1@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Child1", paramTypes, paramValues);
            }
        }
        [ShadowingAttribute("Child2")]
        public int Child2 {
            [ShadowingAttribute("get_Child2@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_Child2", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Child2@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Child2", paramTypes, paramValues);
            }
        }
        [ShadowingAttribute("Child3")]
        public int Child3 {
            [ShadowingAttribute("get_Child3@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_Child3", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Child3@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Child3", paramTypes, paramValues);
            }
        }
        [ShadowingAttribute("Child4")]
        public int Child4 {
            [ShadowingAttribute("get_Child4@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_Child4", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Child4@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Child4", paramTypes, paramValues);
            }
        }
        [ShadowingAttribute("Child5")]
        public int Child5 {
            [ShadowingAttribute("get_Child5@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_Child5", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Child5@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Child5", paramTypes, paramValues);
            }
        }
        [ShadowingAttribute("Child6")]
        public int Child6 {
            [ShadowingAttribute("get_Child6@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_Child6", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Child6@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Child6", paramTypes, paramValues);
            }
        }
        /// <summary>
        /// DateTime is a value type, so as with the int properties a null from get_EffectiveDate
        /// makes the unboxing cast throw.
        /// </summary>
        [ShadowingAttribute("EffectiveDate")]
        public System.DateTime EffectiveDate {
            [ShadowingAttribute("get_EffectiveDate@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return ((System.DateTime)(m_privateObject.Invoke("get_EffectiveDate", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_EffectiveDate@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                // typeof(DateTime) has to match the setter's parameter type for Invoke to find
                // set_EffectiveDate.
                paramTypes[0] = typeof(System.DateTime);
                paramValues[0] = value;
                m_privateObject.Invoke("set_EffectiveDate", paramTypes, paramValues);
            }
        }
        /// <summary>
        /// Same DateTime handling as EffectiveDate, but aimed at the target's own get_ModifiedDate
        /// and set_ModifiedDate accessors.
        /// </summary>
        [ShadowingAttribute("ModifiedDate")]
        public System.DateTime ModifiedDate {
            [ShadowingAttribute("get_ModifiedDate@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return ((System.DateTime)(m_privateObject.Invoke("get_ModifiedDate", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_ModifiedDate@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(System.DateTime);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ModifiedDate", paramTypes, paramValues);
            }
        }
        /// <summary>
        /// Unlike the value-type properties, the string cast here lets a null result through
        /// instead of throwing.
        /// </summary>
        [ShadowingAttribute("ModifiedBy")]
        public string ModifiedBy{
            [ShadowingAttribute("get_ModifiedBy@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_ModifiedBy", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_ModifiedBy@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                // The parameter type comes from this array rather than from value, so the setter
                // lookup still works when value is null.
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ModifiedBy", paramTypes, paramValues);
            }
        }
        /// <summary>
        /// Adds a handler by invoking the target's add_PropertyChanging accessor method by name;
        /// SpecialName gives this method the same metadata flag event accessors carry.
        /// </summary>
        [ShadowingAttribute("add_PropertyChanging@1")]
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_PropertyChanging(global::System.ComponentModel.PropertyChangingEventHandler value) {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            // The handler type in paramTypes selects the accessor, so a
            // PropertyChangedEventHandler would not match add_PropertyChanging.
            paramTypes[0] = typeof(global::System.ComponentModel.PropertyChangingEventHandler);
            paramValues[0] = value;
            m_privateObject.Invoke("add_PropertyChanging", paramTypes, paramValues);
        }
        /// <summary>
        /// Mirror of add_PropertyChanging; pass the same delegate that was added so the target's
        /// remove accessor receives it.
        /// </summary>
        [ShadowingAttribute("remove_PropertyChanging@1")]
        [System.Runtime.CompilerServices.SpecialName()]
        public void remove_PropertyChanging(global::System.ComponentModel.PropertyChangingEventHandler value) {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.ComponentModel.PropertyChangingEventHandler);
            paramValues[0] = value;
            m_privateObject.Invoke("remove_PropertyChanging", paramTypes, paramValues);
        }
        /// <summary>
        /// Used by the explicit INotifyPropertyChanged.PropertyChanged add accessor above to attach
        /// handlers on the target.
        /// </summary>
        [ShadowingAttribute("add_PropertyChanged@1")]
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_PropertyChanged(global::System.ComponentModel.PropertyChangedEventHandler value) {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.ComponentModel.PropertyChangedEventHandler);
            paramValues[0] = value;
            m_privateObject.Invoke("add_PropertyChanged", paramTypes, paramValues);
        }
        [ShadowingAttribute("remove_PropertyChanged@1")]
        [System.Runtime.CompilerServices.SpecialName()]
        public void remove_PropertyChanged(global::System.ComponentModel.PropertyChangedEventHandler value) {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.ComponentModel.PropertyChangedEventHandler);
            paramValues[0] = value;
            m_privateObject.Invoke("remove_PropertyChanged", paramTypes, paramValues);
        }
        /// <summary>
        /// Invokes the target's parameterless SendPropertyChanging, which unlike
        /// SendPropertyChanged takes no property name; overriding this virtual method in a subclass
        /// changes only the accessor, not what the target runs.
        /// </summary>
        [ShadowingAttribute("SendPropertyChanging@0")]
        public virtual void SendPropertyChanging() {
            System.Type[] paramTypes = new System.Type[0];
            object[] paramValues = new object[0];
            m_privateObject.Invoke("SendPropertyChanging", paramTypes, paramValues);
        }
        /// <summary>
        /// Calls the target's SendPropertyChanged with propertyName, for example "MonthlyIncome";
        /// the name is passed as-is and is not checked against the properties here.
        /// </summary>
        [ShadowingAttribute("SendPropertyChanged@1")]
        public virtual void SendPropertyChanged(string propertyName) {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(string);
            paramValues[0] = propertyName;
            m_privateObject.Invoke("SendPropertyChanged", paramTypes, paramValues);
        }
        /// <summary>
        /// _Id and the other underscore properties read and write fields by name through GetField
        /// and SetField, skipping the property getters and setters, so no setter code runs on
        /// writes.
        /// </summary>
        [ShadowingAttribute("_Id")]
        public System.Guid _Id {
            get {
                // The field value comes back as object and is unboxed to Guid, so the field has to
                // hold a Guid.
                return ((System.Guid)(m_privateObject.GetField("_Id")));
            }
            set {
                m_privateObject.SetField("_Id", value);
            }
        }
        /// <summary>
        /// Writing 2500 here stores it straight into the field; set_MonthlyIncome is not called.
        /// </summary>
        [ShadowingAttribute("_MonthlyIncome")]
        public int _MonthlyIncome {
            get {
                return ((int)(m_privateObject.GetField("_MonthlyIncome")));
            }
            set {
                m_privateObject.SetField("_MonthlyIncome", value);
            }
        }
        /// <summary>
        /// _Child1 through _Child6 pair with Child1 through Child6, each naming its own field; a
        /// field name that does not exist fails only when it is accessed.
        /// </summary>
        [ShadowingAttribute("_Child1")]
        public int _Child1 {
            get {
                return ((int)(m_privateObject.GetField("_Child1")));
            }
            set {
                m_privateObject.SetField("_Child1", value);
            }
        }
        [ShadowingAttribute("_Child2")]
        public int _Child2 {
            get {
                return ((int)(m_privateObject.GetField("_Child2")));
            }
            set {
                m_privateObject.SetField("_Child2", value);
            }
        }
        [ShadowingAttribute("_Child3")]
        public int _Child3 {
            get {
                return ((int)(m_privateObject.GetField("_Child3")));
            }
            set {
                m_privateObject.SetField("_Child3", value);
            }
        }
        [ShadowingAttribute("_Child4")]
        public int _Child4 {
            get {
                return ((int)(m_privateObject.GetField("_Child4")));
            }
            set {
                m_privateObject.SetField("_Child4", value);
            }
        }
        [ShadowingAttribute("_Child5")]
        public int _Child5 {
            get {
                return ((int)(m_privateObject.GetField("_Child5")));
            }
            set {
                m_privateObject.SetField("_Child5", value);
            }
        }
        [ShadowingAttribute("_Child6")]
        public int _Child6 {
            get {
                return ((int)(m_privateObject.GetField("_Child6")));
            }
            set {
                m_privateObject.SetField("_Child6", value);
            }
        }
        /// <summary>
        /// Direct field access to the effective date: the DateTime is boxed on write and unboxed on
        /// read.
        /// </summary>
        [ShadowingAttribute("_EffectiveDate")]
        public System.DateTime _EffectiveDate {
            get {
                return ((System.DateTime)(m_privateObject.GetField("_EffectiveDate")));
            }
            set {
                m_privateObject.SetField("_EffectiveDate", value);
            }
        }
        /// <summary>
        /// Writing this field does not run set_ModifiedDate, so nothing that setter does happens.
        /// </summary>
        [ShadowingAttribute("_ModifiedDate")]
        public System.DateTime _ModifiedDate {
            get {
                return ((System.DateTime)(m_privateObject.GetField("_ModifiedDate")));
            }
            set {
                m_privateObject.SetField("_ModifiedDate", value);
            }
        }
        /// <summary>
        /// String field: a null field value reads back as null rather than throwing.
        /// </summary>
        [ShadowingAttribute("_ModifiedBy")]
        public string _ModifiedBy {
            get {
                return ((string)(m_privateObject.GetField("_ModifiedBy")));
            }
            set {
                m_privateObject.SetField("_ModifiedBy", value);
            }
        }
        /// <summary>
        /// Static field read and written through m_privateType instead of m_privateObject, so a
        /// write here changes it for every ScheduleE instance in the process.
        /// </summary>
        [ShadowingAttribute("emptyChangingEventArgs")]
        public static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs {
            get {
                return ((global::System.ComponentModel.PropertyChangingEventArgs)(m_privateType.GetStaticField("emptyChangingEventArgs")));
            }
            set {
                m_privateType.SetStaticField("emptyChangingEventArgs", value);
            }
        }
    }
}
