#pragma warning disable 1591

namespace Dormerix.Core.Repository{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Dormerix.Core;
    
    
    /// <summary>
    /// The string names the type this class stands in for. It must agree with the type name given
    /// to PrivateType in the static constructor, because both refer to the same target.
    /// </summary>
    [ShadowingAttribute("Dormerix.Core.Repository.aspnet_Membership")]
    public class aspnet_Membership_Accessor : BaseShadow, INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// Shared by every accessor instance, so the target type is looked up once per AppDomain.
        /// AttachShadow, ShadowedType and the static-field property at the end all read it.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Runs once, before the class is first used. If the assembly or type cannot be resolved,
        /// the exception is wrapped in a TypeInitializationException, and every later use of this
        /// class fails the same way.
        /// </summary>
        static aspnet_Membership_Accessor() {
            // The first argument is the assembly's display name and the second is the full type
            // name. Lookup happens at run time, so renaming the target type only breaks here when
            // the tests run.
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Repository.aspnet_Membership");
        }
        
        /// <summary>
        /// The PrivateObject passed in is expected to wrap an aspnet_Membership. Nothing here
        /// checks that, so a mismatched target only fails when a member is first invoked by name.
        /// </summary>
        public aspnet_Membership_Accessor(PrivateObject target) : 
                base(target) {
        }
        
        /// <summary>
        /// Returns the shared PrivateType, so callers can work with the target's static members
        /// without creating an accessor instance.
        /// </summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps an existing target object, using the shared PrivateType for member lookup. Each
        /// call creates a new wrapper, but two wrappers over the same object read and write the
        /// same underlying state.
        /// </summary>
        public static aspnet_Membership_Accessor AttachShadow(object target) {
            return new aspnet_Membership_Accessor(new PrivateObject(target, m_privateType));
        }
		
		/// <summary>
		/// Reads and writes go through the target's own get_ApplicationId and set_ApplicationId
		/// accessors, so any logic in those accessors runs. The _ApplicationId property further
		/// down touches the backing field directly instead.
		/// </summary>
		[ShadowingAttribute("ApplicationId")]
        public global::System.Guid ApplicationId {
            // The number after @ matches the number of parameters passed to Invoke. Here it is
            // zero, and the setter below uses one. The same pairing holds for every accessor and
            // method in this class.
            [ShadowingAttribute("get_ApplicationId@0")]
            get {
                // Invoke picks the method by name plus this array of parameter types. An empty
                // array selects the parameterless getter.
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Invoke returns object, so the result is unboxed here. The boxed value must be
                // exactly a Guid, or the cast throws at run time.
                return ((global::System.Guid)(m_privateObject.Invoke("get_ApplicationId", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_ApplicationId@1")]
            set {
                // A one-element type array binds Invoke to the overload of set_ApplicationId that
                // takes a single Guid.
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.Guid);
                // The Guid is boxed into the object array. The target receives a copy, so later
                // changes to the caller's variable do not reach it.
                paramValues[0] = value;
				// Invoke's return value is ignored because the target setter returns nothing.
				m_privateObject.Invoke("set_ApplicationId", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Follows the same get and set pattern as ApplicationId, and also targets a Guid. Reads
        /// and writes on this property and on ApplicationId are separate reflective calls.
        /// </summary>
        [ShadowingAttribute("UserId")]
        public global::System.Guid UserId {
            [ShadowingAttribute("get_UserId@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::System.Guid)(m_privateObject.Invoke("get_UserId", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_UserId@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.Guid);
                paramValues[0] = value;
				m_privateObject.Invoke("set_UserId", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// For reference types such as String, a null from the target getter passes through the
        /// cast as null. The value-type properties cannot do that.
        /// </summary>
        [ShadowingAttribute("Password")]
        public global::System.String Password {
            [ShadowingAttribute("get_Password@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::System.String)(m_privateObject.Invoke("get_Password", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Password@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // Because the parameter type is given explicitly, Invoke can still bind the setter
                // when value is null and so carries no runtime type.
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
				m_privateObject.Invoke("set_Password", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// The int is boxed on the way in and unboxed on the way out. Nothing here limits its
        /// range; the target's setter decides which values it accepts.
        /// </summary>
        [ShadowingAttribute("PasswordFormat")]
        public global::System.Int32 PasswordFormat {
            [ShadowingAttribute("get_PasswordFormat@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::System.Int32)(m_privateObject.Invoke("get_PasswordFormat", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_PasswordFormat@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.Int32);
                paramValues[0] = value;
				m_privateObject.Invoke("set_PasswordFormat", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// A plain string pass-through; null and empty strings reach set_PasswordSalt unchanged.
        /// </summary>
        [ShadowingAttribute("PasswordSalt")]
        public global::System.String PasswordSalt {
            [ShadowingAttribute("get_PasswordSalt@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::System.String)(m_privateObject.Invoke("get_PasswordSalt", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_PasswordSalt@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
				m_privateObject.Invoke("set_PasswordSalt", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Like the other string properties, this performs no trimming or validation before calling
        /// the target.
        /// </summary>
        [ShadowingAttribute("MobilePIN")]
        public global::System.String MobilePIN {
            [ShadowingAttribute("get_MobilePIN@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::System.String)(m_privateObject.Invoke("get_MobilePIN", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_MobilePIN@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
				m_privateObject.Invoke("set_MobilePIN", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// This property and LoweredEmail below each call only their own target accessor. Any link
        /// between the two values exists only if the target's setters create it.
        /// </summary>
        [ShadowingAttribute("Email")]
        public global::System.String Email {
            [ShadowingAttribute("get_Email@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::System.String)(m_privateObject.Invoke("get_Email", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Email@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
				m_privateObject.Invoke("set_Email", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Writing here calls set_LoweredEmail alone. For example, setting Email to "A@B" through
        /// this accessor leaves this value as whatever the target holds, unless set_Email updates
        /// it.
        /// </summary>
        [ShadowingAttribute("LoweredEmail")]
        public global::System.String LoweredEmail {
            [ShadowingAttribute("get_LoweredEmail@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::System.String)(m_privateObject.Invoke("get_LoweredEmail", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_LoweredEmail@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
				m_privateObject.Invoke("set_LoweredEmail", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Same string pass-through as Email. The question and the answer below are set by two
        /// separate, independent Invoke calls.
        /// </summary>
        [ShadowingAttribute("PasswordQuestion")]
        public global::System.String PasswordQuestion {
            [ShadowingAttribute("get_PasswordQuestion@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::System.String)(m_privateObject.Invoke("get_PasswordQuestion", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_PasswordQuestion@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
				m_privateObject.Invoke("set_PasswordQuestion", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Reads return whatever string the target's getter returns, including null.
        /// </summary>
        [ShadowingAttribute("PasswordAnswer")]
        public global::System.String PasswordAnswer {
            [ShadowingAttribute("get_PasswordAnswer@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::System.String)(m_privateObject.Invoke("get_PasswordAnswer", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_PasswordAnswer@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
				m_privateObject.Invoke("set_PasswordAnswer", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// A bool wrapper; the unboxing cast needs the target getter to return a Boolean.
        /// </summary>
        [ShadowingAttribute("IsApproved")]
        public global::System.Boolean IsApproved {
            [ShadowingAttribute("get_IsApproved@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::System.Boolean)(m_privateObject.Invoke("get_IsApproved", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_IsApproved@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.Boolean);
                paramValues[0] = value;
				m_privateObject.Invoke("set_IsApproved", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Setting this calls only set_IsLockedOut. LastLockoutDate and the failure counters change
        /// only if the target's setter changes them.
        /// </summary>
        [ShadowingAttribute("IsLockedOut")]
        public global::System.Boolean IsLockedOut {
            [ShadowingAttribute("get_IsLockedOut@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::System.Boolean)(m_privateObject.Invoke("get_IsLockedOut", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_IsLockedOut@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.Boolean);
                paramValues[0] = value;
				m_privateObject.Invoke("set_IsLockedOut", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// DateTime is a struct, so the getter returns a copy. Changing that copy in a test does
        /// not touch the target until it is assigned back through the setter.
        /// </summary>
        [ShadowingAttribute("CreateDate")]
        public global::System.DateTime CreateDate {
            [ShadowingAttribute("get_CreateDate@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::System.DateTime)(m_privateObject.Invoke("get_CreateDate", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_CreateDate@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.DateTime);
                // The DateTime is boxed with its Kind unchanged, and the target's setter receives
                // exactly that value.
                paramValues[0] = value;
				m_privateObject.Invoke("set_CreateDate", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Follows the same DateTime get and set pattern as CreateDate.
        /// </summary>
        [ShadowingAttribute("LastLoginDate")]
        public global::System.DateTime LastLoginDate {
            [ShadowingAttribute("get_LastLoginDate@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::System.DateTime)(m_privateObject.Invoke("get_LastLoginDate", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_LastLoginDate@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.DateTime);
                paramValues[0] = value;
				m_privateObject.Invoke("set_LastLoginDate", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// As with every DateTime property here, the value is passed through as is, with no
        /// conversion to another time zone.
        /// </summary>
        [ShadowingAttribute("LastPasswordChangedDate")]
        public global::System.DateTime LastPasswordChangedDate {
            [ShadowingAttribute("get_LastPasswordChangedDate@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::System.DateTime)(m_privateObject.Invoke("get_LastPasswordChangedDate", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_LastPasswordChangedDate@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.DateTime);
                paramValues[0] = value;
				m_privateObject.Invoke("set_LastPasswordChangedDate", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Each read makes a fresh reflective call, so two reads in a row can differ if the target
        /// changes in between.
        /// </summary>
        [ShadowingAttribute("LastLockoutDate")]
        public global::System.DateTime LastLockoutDate {
            [ShadowingAttribute("get_LastLockoutDate@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::System.DateTime)(m_privateObject.Invoke("get_LastLockoutDate", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_LastLockoutDate@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.DateTime);
                paramValues[0] = value;
				m_privateObject.Invoke("set_LastLockoutDate", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// A compound update such as FailedPasswordAttemptCount++ makes two reflective calls: a
        /// get, then a set. If the target holds 2, the get returns 2 and the set then writes 3; the
        /// two calls are not combined into one atomic update.
        /// </summary>
        [ShadowingAttribute("FailedPasswordAttemptCount")]
        public global::System.Int32 FailedPasswordAttemptCount {
            [ShadowingAttribute("get_FailedPasswordAttemptCount@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::System.Int32)(m_privateObject.Invoke("get_FailedPasswordAttemptCount", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_FailedPasswordAttemptCount@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.Int32);
                paramValues[0] = value;
				m_privateObject.Invoke("set_FailedPasswordAttemptCount", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Same DateTime pattern; it is paired with FailedPasswordAttemptCount, but each is read
        /// and written by its own call.
        /// </summary>
        [ShadowingAttribute("FailedPasswordAttemptWindowStart")]
        public global::System.DateTime FailedPasswordAttemptWindowStart {
            [ShadowingAttribute("get_FailedPasswordAttemptWindowStart@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::System.DateTime)(m_privateObject.Invoke("get_FailedPasswordAttemptWindowStart", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_FailedPasswordAttemptWindowStart@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.DateTime);
                paramValues[0] = value;
				m_privateObject.Invoke("set_FailedPasswordAttemptWindowStart", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Same int pattern as FailedPasswordAttemptCount, with the same two-call behaviour on ++
        /// or +=.
        /// </summary>
        [ShadowingAttribute("FailedPasswordAnswerAttemptCount")]
        public global::System.Int32 FailedPasswordAnswerAttemptCount {
            [ShadowingAttribute("get_FailedPasswordAnswerAttemptCount@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::System.Int32)(m_privateObject.Invoke("get_FailedPasswordAnswerAttemptCount", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_FailedPasswordAnswerAttemptCount@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.Int32);
                paramValues[0] = value;
				m_privateObject.Invoke("set_FailedPasswordAnswerAttemptCount", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// DateTime companion to FailedPasswordAnswerAttemptCount, read and written independently
        /// of it.
        /// </summary>
        [ShadowingAttribute("FailedPasswordAnswerAttemptWindowStart")]
        public global::System.DateTime FailedPasswordAnswerAttemptWindowStart {
            [ShadowingAttribute("get_FailedPasswordAnswerAttemptWindowStart@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::System.DateTime)(m_privateObject.Invoke("get_FailedPasswordAnswerAttemptWindowStart", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_FailedPasswordAnswerAttemptWindowStart@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.DateTime);
                paramValues[0] = value;
				m_privateObject.Invoke("set_FailedPasswordAnswerAttemptWindowStart", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Plain string pass-through to the target's Comment accessors.
        /// </summary>
        [ShadowingAttribute("Comment")]
        public global::System.String Comment {
            [ShadowingAttribute("get_Comment@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::System.String)(m_privateObject.Invoke("get_Comment", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Comment@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
				m_privateObject.Invoke("set_Comment", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Typed to the real aspnet_Application entity, not an accessor. The getter hands back the
        /// target's own related object, and the setter requires a real instance of that type or
        /// null.
        /// </summary>
        [ShadowingAttribute("aspnet_Application")]
        public global::Dormerix.Core.Repository.aspnet_Application aspnet_Application {
            [ShadowingAttribute("get_aspnet_Application@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::Dormerix.Core.Repository.aspnet_Application)(m_privateObject.Invoke("get_aspnet_Application", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_aspnet_Application@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // The declared parameter type lets Invoke find the setter even when a null related
                // object is passed in.
                paramTypes[0] = typeof(global::Dormerix.Core.Repository.aspnet_Application);
                paramValues[0] = value;
				m_privateObject.Invoke("set_aspnet_Application", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Same as aspnet_Application above, for the related aspnet_User object.
        /// </summary>
        [ShadowingAttribute("aspnet_User")]
        public global::Dormerix.Core.Repository.aspnet_User aspnet_User {
            [ShadowingAttribute("get_aspnet_User@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::Dormerix.Core.Repository.aspnet_User)(m_privateObject.Invoke("get_aspnet_User", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_aspnet_User@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::Dormerix.Core.Repository.aspnet_User);
                paramValues[0] = value;
				m_privateObject.Invoke("set_aspnet_User", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// SpecialNameAttribute marks this as an event accessor method. The handler is registered
        /// on the wrapped target's event, not on this accessor, so it runs whenever the target
        /// raises PropertyChanging.
        /// </summary>
        [ShadowingAttribute("add_PropertyChanging@1")]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void add_PropertyChanging(global::System.ComponentModel.PropertyChangingEventHandler value) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.ComponentModel.PropertyChangingEventHandler);
            paramValues[0] = value;
			m_privateObject.Invoke("add_PropertyChanging", paramTypes, paramValues);
        }
        
        /// <summary>
        /// Removal goes through the target's remove accessor. It only detaches a handler if the
        /// delegate equals the one added earlier, meaning the same target object and method.
        /// </summary>
        [ShadowingAttribute("remove_PropertyChanging@1")]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void remove_PropertyChanging(global::System.ComponentModel.PropertyChangingEventHandler value) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.ComponentModel.PropertyChangingEventHandler);
            paramValues[0] = value;
			m_privateObject.Invoke("remove_PropertyChanging", paramTypes, paramValues);
        }
        
        /// <summary>
        /// Registers the handler on the target's PropertyChanged event, the same way as
        /// add_PropertyChanging.
        /// </summary>
        [ShadowingAttribute("add_PropertyChanged@1")]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void add_PropertyChanged(global::System.ComponentModel.PropertyChangedEventHandler value) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.ComponentModel.PropertyChangedEventHandler);
            paramValues[0] = value;
			m_privateObject.Invoke("add_PropertyChanged", paramTypes, paramValues);
        }
        
        /// <summary>
        /// The counterpart to add_PropertyChanged; the delegate passed here must equal the one that
        /// was added.
        /// </summary>
        [ShadowingAttribute("remove_PropertyChanged@1")]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void remove_PropertyChanged(global::System.ComponentModel.PropertyChangedEventHandler value) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.ComponentModel.PropertyChangedEventHandler);
            paramValues[0] = value;
			m_privateObject.Invoke("remove_PropertyChanged", paramTypes, paramValues);
        }
        
        /// <summary>
        /// An explicit interface implementation, so it is reachable only through an
        /// INotifyPropertyChanging reference. The += and -= operators on such a reference route to
        /// the add_ and remove_ methods above and, through them, to the target.
        /// </summary>
        event global::System.ComponentModel.PropertyChangingEventHandler INotifyPropertyChanging.PropertyChanging {
            add {
                add_PropertyChanging(value);
            }
            remove {
                remove_PropertyChanging(value);
            }
        }
        
        /// <summary>
        /// Routes INotifyPropertyChanged subscriptions to the target in the same way, through
        /// add_PropertyChanged and remove_PropertyChanged.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                add_PropertyChanged(value);
            }
            remove {
                remove_PropertyChanged(value);
            }
        }
        
        /// <summary>
        /// Calls the target's parameterless SendPropertyChanging by name. The method is virtual,
        /// but nothing in this class calls it; the event accessors above use only the add_ and
        /// remove_ methods.
        /// </summary>
        [ShadowingAttribute("SendPropertyChanging@0")]
        public virtual void SendPropertyChanging() {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
			m_privateObject.Invoke("SendPropertyChanging", paramTypes, paramValues);
        }
        
        /// <summary>
        /// The property name is passed through unchecked, so null or a name the target lacks
        /// reaches the target's method exactly as given.
        /// </summary>
        [ShadowingAttribute("SendPropertyChanged@1")]
        public virtual void SendPropertyChanged(global::System.String propertyName) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.String);
            paramValues[0] = propertyName;
			m_privateObject.Invoke("SendPropertyChanged", paramTypes, paramValues);
        }
		
		/// <summary>
		/// Reads and writes the backing field directly, skipping the target's property accessors.
		/// Tests can set state this way without running the logic in set_ApplicationId.
		/// </summary>
		[ShadowingAttribute("_ApplicationId")]
		public global::System.Guid _ApplicationId {
			get {
				// GetField returns object; unboxing to Guid requires the field to hold a Guid.
				return ((global::System.Guid)(m_privateObject.GetField("_ApplicationId")));
			}
			set {
				// The field is looked up by name at run time, so a renamed field in the target
				// only fails when this line runs.
				m_privateObject.SetField("_ApplicationId", value);
			}
		}
		
		[ShadowingAttribute("_UserId")]
		public global::System.Guid _UserId {
			get {
				return ((global::System.Guid)(m_privateObject.GetField("_UserId")));
			}
			set {
				m_privateObject.SetField("_UserId", value);
			}
		}
		
		/// <summary>
		/// Direct field access: unlike the Password property, this skips the target's get_Password
		/// and set_Password entirely.
		/// </summary>
		[ShadowingAttribute("_Password")]
		public global::System.String _Password {
			get {
				return ((global::System.String)(m_privateObject.GetField("_Password")));
			}
			set {
				m_privateObject.SetField("_Password", value);
			}
		}
		
		/// <summary>
		/// Writes the int straight into the field, so any checks in set_PasswordFormat do not
		/// apply.
		/// </summary>
		[ShadowingAttribute("_PasswordFormat")]
		public global::System.Int32 _PasswordFormat {
			get {
				return ((global::System.Int32)(m_privateObject.GetField("_PasswordFormat")));
			}
			set {
				m_privateObject.SetField("_PasswordFormat", value);
			}
		}
		
		[ShadowingAttribute("_PasswordSalt")]
		public global::System.String _PasswordSalt {
			get {
				return ((global::System.String)(m_privateObject.GetField("_PasswordSalt")));
			}
			set {
				m_privateObject.SetField("_PasswordSalt", value);
			}
		}
		
		[ShadowingAttribute("_MobilePIN")]
		public global::System.String _MobilePIN {
			get {
				return ((global::System.String)(m_privateObject.GetField("_MobilePIN")));
			}
			set {
				m_privateObject.SetField("_MobilePIN", value);
			}
		}
		
		[ShadowingAttribute("_Email")]
		public global::System.String _Email {
			get {
				return ((global::System.String)(m_privateObject.GetField("_Email")));
			}
			set {
				m_privateObject.SetField("_Email", value);
			}
		}
		
		/// <summary>
		/// Writing this field leaves _Email untouched, and writing _Email leaves this one
		/// untouched. Tests can set the two to values that disagree.
		/// </summary>
		[ShadowingAttribute("_LoweredEmail")]
		public global::System.String _LoweredEmail {
			get {
				return ((global::System.String)(m_privateObject.GetField("_LoweredEmail")));
			}
			set {
				m_privateObject.SetField("_LoweredEmail", value);
			}
		}
		
		[ShadowingAttribute("_PasswordQuestion")]
		public global::System.String _PasswordQuestion {
			get {
				return ((global::System.String)(m_privateObject.GetField("_PasswordQuestion")));
			}
			set {
				m_privateObject.SetField("_PasswordQuestion", value);
			}
		}
		
		[ShadowingAttribute("_PasswordAnswer")]
		public global::System.String _PasswordAnswer {
			get {
				return ((global::System.String)(m_privateObject.GetField("_PasswordAnswer")));
			}
			set {
				m_privateObject.SetField("_PasswordAnswer", value);
			}
		}
		
		[ShadowingAttribute("_IsApproved")]
		public global::System.Boolean _IsApproved {
			get {
				return ((global::System.Boolean)(m_privateObject.GetField("_IsApproved")));
			}
			set {
				m_privateObject.SetField("_IsApproved", value);
			}
		}
		
		/// <summary>
		/// Sets the lock flag directly. The other lockout fields keep their values unless they are
		/// set as well.
		/// </summary>
		[ShadowingAttribute("_IsLockedOut")]
		public global::System.Boolean _IsLockedOut {
			get {
				return ((global::System.Boolean)(m_privateObject.GetField("_IsLockedOut")));
			}
			set {
				m_privateObject.SetField("_IsLockedOut", value);
			}
		}
		
		[ShadowingAttribute("_CreateDate")]
		public global::System.DateTime _CreateDate {
			get {
				return ((global::System.DateTime)(m_privateObject.GetField("_CreateDate")));
			}
			set {
				m_privateObject.SetField("_CreateDate", value);
			}
		}
		
		[ShadowingAttribute("_LastLoginDate")]
		public global::System.DateTime _LastLoginDate {
			get {
				return ((global::System.DateTime)(m_privateObject.GetField("_LastLoginDate")));
			}
			set {
				m_privateObject.SetField("_LastLoginDate", value);
			}
		}
		
		[ShadowingAttribute("_LastPasswordChangedDate")]
		public global::System.DateTime _LastPasswordChangedDate {
			get {
				return ((global::System.DateTime)(m_privateObject.GetField("_LastPasswordChangedDate")));
			}
			set {
				m_privateObject.SetField("_LastPasswordChangedDate", value);
			}
		}
		
		[ShadowingAttribute("_LastLockoutDate")]
		public global::System.DateTime _LastLockoutDate {
			get {
				return ((global::System.DateTime)(m_privateObject.GetField("_LastLockoutDate")));
			}
			set {
				m_privateObject.SetField("_LastLockoutDate", value);
			}
		}
		
		/// <summary>
		/// Lets a test put the counter at any int, for example 5, in one SetField call instead of
		/// repeated property writes.
		/// </summary>
		[ShadowingAttribute("_FailedPasswordAttemptCount")]
		public global::System.Int32 _FailedPasswordAttemptCount {
			get {
				return ((global::System.Int32)(m_privateObject.GetField("_FailedPasswordAttemptCount")));
			}
			set {
				m_privateObject.SetField("_FailedPasswordAttemptCount", value);
			}
		}
		
		[ShadowingAttribute("_FailedPasswordAttemptWindowStart")]
		public global::System.DateTime _FailedPasswordAttemptWindowStart {
			get {
				return ((global::System.DateTime)(m_privateObject.GetField("_FailedPasswordAttemptWindowStart")));
			}
			set {
				m_privateObject.SetField("_FailedPasswordAttemptWindowStart", value);
			}
		}
		
		[ShadowingAttribute("_FailedPasswordAnswerAttemptCount")]
		public global::System.Int32 _FailedPasswordAnswerAttemptCount {
			get {
				return ((global::System.Int32)(m_privateObject.GetField("_FailedPasswordAnswerAttemptCount")));
			}
			set {
				m_privateObject.SetField("_FailedPasswordAnswerAttemptCount", value);
			}
		}
		
		[ShadowingAttribute("_FailedPasswordAnswerAttemptWindowStart")]
		public global::System.DateTime _FailedPasswordAnswerAttemptWindowStart {
			get {
				return ((global::System.DateTime)(m_privateObject.GetField("_FailedPasswordAnswerAttemptWindowStart")));
			}
			set {
				m_privateObject.SetField("_FailedPasswordAnswerAttemptWindowStart", value);
			}
		}
		
		[ShadowingAttribute("_Comment")]
		public global::System.String _Comment {
			get {
				return ((global::System.String)(m_privateObject.GetField("_Comment")));
			}
			set {
				m_privateObject.SetField("_Comment", value);
			}
		}
		
		/// <summary>
		/// The field holds a System.Data.Linq EntityRef, a struct, so each assignment replaces the
		/// whole stored reference in the target. The property is write-only; reads go through the
		/// aspnet_Application property.
		/// </summary>
		[ShadowingAttribute("_aspnet_Application")]
		public global::System.Data.Linq.EntityRef<global::Dormerix.Core.Repository.aspnet_Application> _aspnet_Application {
			set {
				// The EntityRef is boxed for SetField and then copied into the target's field.
				m_privateObject.SetField("_aspnet_Application", value);
			}
		}
		
		/// <summary>
		/// Same write-only EntityRef replacement as _aspnet_Application, for the aspnet_User
		/// reference.
		/// </summary>
		[ShadowingAttribute("_aspnet_User")]
		public global::System.Data.Linq.EntityRef<global::Dormerix.Core.Repository.aspnet_User> _aspnet_User {
			set {
				m_privateObject.SetField("_aspnet_User", value);
			}
		}
		
		/// <summary>
		/// A static field, so it is reached through m_privateType and needs no target instance.
		/// Assigning it changes the value seen by every aspnet_Membership in the AppDomain, and
		/// that change carries into later tests unless the old value is put back.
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

#pragma warning restore 1591
