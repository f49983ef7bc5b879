/*
 * Lets test code reach the members of Dormerix.Core.Repository.aspnet_Application, including
 * non-public ones, by wrapping an instance of it and forwarding each call through reflection. One
 * PrivateType is built in the static constructor from an assembly-qualified name and describes the
 * target type. AttachShadow pairs that type with a live object, and every instance member below
 * then works through the inherited m_privateObject. Properties, event accessors and methods are
 * forwarded with Invoke by member name plus an explicit parameter-type array. Backing fields are
 * read and written with GetField and SetField, and the one static field goes through the
 * PrivateType itself.
 */
namespace Dormerix.Core.Repository {
    using System.Data.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [ShadowingAttribute("Dormerix.Core.Repository.aspnet_Application")]
    public class aspnet_Application_Accessor : BaseShadow, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Shared by all accessor instances and read by the static emptyChangingEventArgs member,
        /// so it has to be set before any of them is used.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// The static constructor runs once, before the first static member access or instance
        /// creation. Every AttachShadow call and every static field access therefore uses this
        /// single type description. The type is located by name strings, so renaming the target
        /// class or its assembly breaks this only at run time.
        /// </summary>
        static aspnet_Application_Accessor() {
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Repository.aspnet_Application");
        }
        
        /// <summary>
        /// Takes an already built PrivateObject and passes it to BaseShadow. Every member below
        /// reaches the target through m_privateObject, which is not declared in this class and so
        /// must come from that base.
        /// </summary>
        public aspnet_Application_Accessor(PrivateObject target) : 
                base(target) {
        }
        
        /// <summary>
        /// Exposes the same PrivateType that AttachShadow uses, so callers can reach static members
        /// of the target without creating an instance.
        /// </summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// The usual entry point: it wraps an existing target object with the shared PrivateType,
        /// so the caller does not have to build a PrivateObject.
        /// </summary>
        public static aspnet_Application_Accessor AttachShadow(object target) {
            return new aspnet_Application_Accessor(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// Each property below forwards to the target's own get_/set_ accessor methods by name, so
        /// any logic inside the target's property runs exactly as it would when called directly.
        /// </summary>
        [ShadowingAttribute("ApplicationName")]
        public string ApplicationName {
            [ShadowingAttribute("get_ApplicationName@0")]
            get {
                System.Type[] parameterTypes0 = new System.Type[0];
                object[] parameterValues0 = new object[0];
                // An empty type array selects the parameterless overload of get_ApplicationName,
                // and the object result from Invoke is cast back to string.
                return ((string)(m_privateObject.Invoke("get_ApplicationName", parameterTypes0, parameterValues0)));
            }
            [ShadowingAttribute("set_ApplicationName@1")]
            set {
                System.Type[] parameterTypes1 = new System.Type[1];
                object[] parameterValues1 = new object[1];
                // The parameter type is stated explicitly instead of being taken from the value,
                // so the setter overload is still found when value is null.
                parameterTypes1[0] = typeof(string);
                parameterValues1[0] = value;
                m_privateObject.Invoke("set_ApplicationName", parameterTypes1, parameterValues1);
            }
        }
        
        /// <summary>
        /// Forwards in the same way as ApplicationName, but through get_LoweredApplicationName and
        /// set_LoweredApplicationName on the target.
        /// </summary>
        [ShadowingAttribute("LoweredApplicationName")]
        public string LoweredApplicationName {
            [ShadowingAttribute("get_LoweredApplicationName@0")]
            get {
                System.Type[] parameterTypes2 = new System.Type[0];
                object[] parameterValues2 = new object[0];
                return ((string)(m_privateObject.Invoke("get_LoweredApplicationName", parameterTypes2, parameterValues2)));
            }
            [ShadowingAttribute("set_LoweredApplicationName@1")]
            set {
                System.Type[] parameterTypes3 = new System.Type[1];
                object[] parameterValues3 = new object[1];
                parameterTypes3[0] = typeof(string);
                parameterValues3[0] = value;
                m_privateObject.Invoke("set_LoweredApplicationName", parameterTypes3, parameterValues3);
            }
        }
        
        /// <summary>
        /// Guid is a value type, so the value crosses Invoke boxed in an object.
        /// </summary>
        [ShadowingAttribute("ApplicationId")]
        public System.Guid ApplicationId {
            [ShadowingAttribute("get_ApplicationId@0")]
            get {
                System.Type[] parameterTypes4 = new System.Type[0];
                object[] parameterValues4 = new object[0];
                // This cast unboxes the result. By C# rules, unboxing a null result into Guid
                // throws NullReferenceException instead of yielding Guid.Empty.
                return ((System.Guid)(m_privateObject.Invoke("get_ApplicationId", parameterTypes4, parameterValues4)));
            }
            [ShadowingAttribute("set_ApplicationId@1")]
            set {
                System.Type[] parameterTypes5 = new System.Type[1];
                object[] parameterValues5 = new object[1];
                parameterTypes5[0] = typeof(System.Guid);
                // Assigning the Guid into the object array boxes it. typeof(System.Guid) on the
                // line before supplies the exact parameter type for the lookup.
                parameterValues5[0] = value;
                m_privateObject.Invoke("set_ApplicationId", parameterTypes5, parameterValues5);
            }
        }
        
        /// <summary>
        /// Forwards to the target's Description accessors through the same pattern of type array
        /// plus value array.
        /// </summary>
        [ShadowingAttribute("Description")]
        public string Description {
            [ShadowingAttribute("get_Description@0")]
            get {
                System.Type[] parameterTypes6 = new System.Type[0];
                object[] parameterValues6 = new object[0];
                return ((string)(m_privateObject.Invoke("get_Description", parameterTypes6, parameterValues6)));
            }
            [ShadowingAttribute("set_Description@1")]
            set {
                System.Type[] parameterTypes7 = new System.Type[1];
                object[] parameterValues7 = new object[1];
                parameterTypes7[0] = typeof(string);
                parameterValues7[0] = value;
                m_privateObject.Invoke("set_Description", parameterTypes7, parameterValues7);
            }
        }
        
        /// <summary>
        /// The four EntitySet properties return whatever object the target's getter returns. Each
        /// one is cast to the element type named here, so a mismatch shows up as an
        /// InvalidCastException at the point of the cast.
        /// </summary>
        [ShadowingAttribute("aspnet_Memberships")]
        public System.Data.Linq.EntitySet<aspnet_Membership> aspnet_Memberships {
            [ShadowingAttribute("get_aspnet_Memberships@0")]
            get {
                System.Type[] parameterTypes8 = new System.Type[0];
                object[] parameterValues8 = new object[0];
                return ((System.Data.Linq.EntitySet<aspnet_Membership>)(m_privateObject.Invoke("get_aspnet_Memberships", parameterTypes8, parameterValues8)));
            }
            [ShadowingAttribute("set_aspnet_Memberships@1")]
            set {
                System.Type[] parameterTypes9 = new System.Type[1];
                object[] parameterValues9 = new object[1];
                // The closed generic type must match the target setter's declared parameter type
                // exactly, or the name-and-signature lookup in Invoke will not find it.
                parameterTypes9[0] = typeof(System.Data.Linq.EntitySet<aspnet_Membership>);
                parameterValues9[0] = value;
                m_privateObject.Invoke("set_aspnet_Memberships", parameterTypes9, parameterValues9);
            }
        }
        
        /// <summary>
        /// Forwards the aspnet_Paths collection in the same way as aspnet_Memberships, with
        /// aspnet_Path as the element type.
        /// </summary>
        [ShadowingAttribute("aspnet_Paths")]
        public System.Data.Linq.EntitySet<aspnet_Path> aspnet_Paths {
            [ShadowingAttribute("get_aspnet_Paths@0")]
            get {
                System.Type[] parameterTypes10 = new System.Type[0];
                object[] parameterValues10 = new object[0];
                return ((System.Data.Linq.EntitySet<aspnet_Path>)(m_privateObject.Invoke("get_aspnet_Paths", parameterTypes10, parameterValues10)));
            }
            [ShadowingAttribute("set_aspnet_Paths@1")]
            set {
                System.Type[] parameterTypes11 = new System.Type[1];
                object[] parameterValues11 = new object[1];
                parameterTypes11[0] = typeof(System.Data.Linq.EntitySet<aspnet_Path>);
                parameterValues11[0] = value;
                m_privateObject.Invoke("set_aspnet_Paths", parameterTypes11, parameterValues11);
            }
        }
        
        /// <summary>
        /// Forwards the aspnet_Roles collection in the same way, with aspnet_Role as the element
        /// type.
        /// </summary>
        [ShadowingAttribute("aspnet_Roles")]
        public System.Data.Linq.EntitySet<aspnet_Role> aspnet_Roles {
            [ShadowingAttribute("get_aspnet_Roles@0")]
            get {
                System.Type[] parameterTypes12 = new System.Type[0];
                object[] parameterValues12 = new object[0];
                return ((System.Data.Linq.EntitySet<aspnet_Role>)(m_privateObject.Invoke("get_aspnet_Roles", parameterTypes12, parameterValues12)));
            }
            [ShadowingAttribute("set_aspnet_Roles@1")]
            set {
                System.Type[] parameterTypes13 = new System.Type[1];
                object[] parameterValues13 = new object[1];
                parameterTypes13[0] = typeof(System.Data.Linq.EntitySet<aspnet_Role>);
                parameterValues13[0] = value;
                m_privateObject.Invoke("set_aspnet_Roles", parameterTypes13, parameterValues13);
            }
        }
        
        /// <summary>
        /// Forwards the aspnet_Users collection in the same way, with aspnet_User as the element
        /// type.
        /// </summary>
        [ShadowingAttribute("aspnet_Users")]
        public System.Data.Linq.EntitySet<aspnet_User> aspnet_Users {
            [ShadowingAttribute("get_aspnet_Users@0")]
            get {
                System.Type[] parameterTypes14 = new System.Type[0];
                object[] parameterValues14 = new object[0];
                return ((System.Data.Linq.EntitySet<aspnet_User>)(m_privateObject.Invoke("get_aspnet_Users", parameterTypes14, parameterValues14)));
            }
            [ShadowingAttribute("set_aspnet_Users@1")]
            set {
                System.Type[] parameterTypes15 = new System.Type[1];
                object[] parameterValues15 = new object[1];
                parameterTypes15[0] = typeof(System.Data.Linq.EntitySet<aspnet_User>);
                parameterValues15[0] = value;
                m_privateObject.Invoke("set_aspnet_Users", parameterTypes15, parameterValues15);
            }
        }
        
        /// <summary>
        /// SpecialName marks this as an event accessor method. Invoking add_PropertyChanging by
        /// name subscribes the handler to the target's own event, not to any event on the accessor.
        /// </summary>
        [ShadowingAttribute("add_PropertyChanging@1")]
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_PropertyChanging(System.ComponentModel.PropertyChangingEventHandler value) {
            System.Type[] parameterTypes16 = new System.Type[1];
            object[] parameterValues16 = new object[1];
            parameterTypes16[0] = typeof(System.ComponentModel.PropertyChangingEventHandler);
            parameterValues16[0] = value;
            m_privateObject.Invoke("add_PropertyChanging", parameterTypes16, parameterValues16);
        }
        
        /// <summary>
        /// Unsubscribes by forwarding to the target's remove_PropertyChanging, so the handler
        /// passed here is matched against the target's own invocation list.
        /// </summary>
        [ShadowingAttribute("remove_PropertyChanging@1")]
        [System.Runtime.CompilerServices.SpecialName()]
        public void remove_PropertyChanging(System.ComponentModel.PropertyChangingEventHandler value) {
            System.Type[] parameterTypes17 = new System.Type[1];
            object[] parameterValues17 = new object[1];
            parameterTypes17[0] = typeof(System.ComponentModel.PropertyChangingEventHandler);
            parameterValues17[0] = value;
            m_privateObject.Invoke("remove_PropertyChanging", parameterTypes17, parameterValues17);
        }
        
        /// <summary>
        /// Subscribes the handler to the target's PropertyChanged event through its add_ accessor
        /// method.
        /// </summary>
        [ShadowingAttribute("add_PropertyChanged@1")]
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_PropertyChanged(System.ComponentModel.PropertyChangedEventHandler value) {
            System.Type[] parameterTypes18 = new System.Type[1];
            object[] parameterValues18 = new object[1];
            parameterTypes18[0] = typeof(System.ComponentModel.PropertyChangedEventHandler);
            parameterValues18[0] = value;
            m_privateObject.Invoke("add_PropertyChanged", parameterTypes18, parameterValues18);
        }
        
        /// <summary>
        /// Removes the handler from the target's PropertyChanged event through its remove_ accessor
        /// method.
        /// </summary>
        [ShadowingAttribute("remove_PropertyChanged@1")]
        [System.Runtime.CompilerServices.SpecialName()]
        public void remove_PropertyChanged(System.ComponentModel.PropertyChangedEventHandler value) {
            System.Type[] parameterTypes19 = new System.Type[1];
            object[] parameterValues19 = new object[1];
            parameterTypes19[0] = typeof(System.ComponentModel.PropertyChangedEventHandler);
            parameterValues19[0] = value;
            m_privateObject.Invoke("remove_PropertyChanged", parameterTypes19, parameterValues19);
        }
        
        /// <summary>
        /// This explicit interface event lets the accessor be used wherever an
        /// INotifyPropertyChanging is expected. Subscriptions made through the interface are
        /// forwarded to the target rather than stored here.
        /// </summary>
        event System.ComponentModel.PropertyChangingEventHandler System.ComponentModel.INotifyPropertyChanging.PropertyChanging {
            add {
                add_PropertyChanging(value);
            }
            remove {
                remove_PropertyChanging(value);
            }
        }
        
        /// <summary>
        /// Same routing for INotifyPropertyChanged. The interface event and the public add_/remove_
        /// methods lead to the same target call.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged {
            add {
                add_PropertyChanged(value);
            }
            remove {
                remove_PropertyChanged(value);
            }
        }
        
        /// <summary>
        /// Calls the target's parameterless SendPropertyChanging. The method is virtual here, but
        /// an override in a subclass of this accessor affects only calls made through the accessor,
        /// because the target calls its own method directly.
        /// </summary>
        [ShadowingAttribute("SendPropertyChanging@0")]
        public virtual void SendPropertyChanging() {
            System.Type[] parameterTypes20 = new System.Type[0];
            object[] parameterValues20 = new object[0];
            m_privateObject.Invoke("SendPropertyChanging", parameterTypes20, parameterValues20);
        }
        
        /// <summary>
        /// The property name is forwarded as the single string argument, and its type is fixed so
        /// that a null name still resolves to this overload.
        /// </summary>
        [ShadowingAttribute("SendPropertyChanged@1")]
        public virtual void SendPropertyChanged(string propertyName) {
            System.Type[] parameterTypes21 = new System.Type[1];
            object[] parameterValues21 = new object[1];
            parameterTypes21[0] = typeof(string);
            parameterValues21[0] = propertyName;
            m_privateObject.Invoke("SendPropertyChanged", parameterTypes21, parameterValues21);
        }
        
        /// <summary>
        /// Calls the target's attach_aspnet_Memberships with the given entity, running whatever the
        /// target does when a membership joins its collection, without adding it to the set
        /// yourself.
        /// </summary>
        [ShadowingAttribute("attach_aspnet_Memberships@1")]
        public void attach_aspnet_Memberships(aspnet_Membership entity) {
            System.Type[] parameterTypes22 = new System.Type[1];
            object[] parameterValues22 = new object[1];
            parameterTypes22[0] = typeof(aspnet_Membership);
            parameterValues22[0] = entity;
            m_privateObject.Invoke("attach_aspnet_Memberships", parameterTypes22, parameterValues22);
        }
        
        /// <summary>
        /// Calls the target's detach_aspnet_Memberships, the counterpart of the attach call above,
        /// with the same parameter-type rule.
        /// </summary>
        [ShadowingAttribute("detach_aspnet_Memberships@1")]
        public void detach_aspnet_Memberships(aspnet_Membership entity) {
            System.Type[] parameterTypes23 = new System.Type[1];
            object[] parameterValues23 = new object[1];
            parameterTypes23[0] = typeof(aspnet_Membership);
            parameterValues23[0] = entity;
            m_privateObject.Invoke("detach_aspnet_Memberships", parameterTypes23, parameterValues23);
        }
        
        /// <summary>
        /// Forwards to attach_aspnet_Paths on the target, typed as aspnet_Path.
        /// </summary>
        [ShadowingAttribute("attach_aspnet_Paths@1")]
        public void attach_aspnet_Paths(aspnet_Path entity) {
            System.Type[] parameterTypes24 = new System.Type[1];
            object[] parameterValues24 = new object[1];
            parameterTypes24[0] = typeof(aspnet_Path);
            parameterValues24[0] = entity;
            m_privateObject.Invoke("attach_aspnet_Paths", parameterTypes24, parameterValues24);
        }
        
        /// <summary>
        /// Forwards to detach_aspnet_Paths on the target, typed as aspnet_Path.
        /// </summary>
        [ShadowingAttribute("detach_aspnet_Paths@1")]
        public void detach_aspnet_Paths(aspnet_Path entity) {
            System.Type[] parameterTypes25 = new System.Type[1];
            object[] parameterValues25 = new object[1];
            parameterTypes25[0] = typeof(aspnet_Path);
            parameterValues25[0] = entity;
            m_privateObject.Invoke("detach_aspnet_Paths", parameterTypes25, parameterValues25);
        }
        
        /// <summary>
        /// Forwards to attach_aspnet_Roles on the target, typed as aspnet_Role.
        /// </summary>
        [ShadowingAttribute("attach_aspnet_Roles@1")]
        public void attach_aspnet_Roles(aspnet_Role entity) {
            System.Type[] parameterTypes26 = new System.Type[1];
            object[] parameterValues26 = new object[1];
            parameterTypes26[0] = typeof(aspnet_Role);
            parameterValues26[0] = entity;
            m_privateObject.Invoke("attach_aspnet_Roles", parameterTypes26, parameterValues26);
        }
        
        /// <summary>
        /// Forwards to detach_aspnet_Roles on the target, typed as aspnet_Role.
        /// </summary>
        [ShadowingAttribute("detach_aspnet_Roles@1")]
        public void detach_aspnet_Roles(aspnet_Role entity) {
            System.Type[] parameterTypes27 = new System.Type[1];
            object[] parameterValues27 = new object[1];
            parameterTypes27[0] = typeof(aspnet_Role);
            parameterValues27[0] = entity;
            m_privateObject.Invoke("detach_aspnet_Roles", parameterTypes27, parameterValues27);
        }
        
        /// <summary>
        /// Forwards to attach_aspnet_Users on the target, typed as aspnet_User.
        /// </summary>
        [ShadowingAttribute("attach_aspnet_Users@1")]
        public void attach_aspnet_Users(aspnet_User entity) {
            System.Type[] parameterTypes28 = new System.Type[1];
            object[] parameterValues28 = new object[1];
            parameterTypes28[0] = typeof(aspnet_User);
            parameterValues28[0] = entity;
            m_privateObject.Invoke("attach_aspnet_Users", parameterTypes28, parameterValues28);
        }
        
        /// <summary>
        /// Forwards to detach_aspnet_Users on the target, typed as aspnet_User.
        /// </summary>
        [ShadowingAttribute("detach_aspnet_Users@1")]
        public void detach_aspnet_Users(aspnet_User entity) {
            System.Type[] parameterTypes29 = new System.Type[1];
            object[] parameterValues29 = new object[1];
            parameterTypes29[0] = typeof(aspnet_User);
            parameterValues29[0] = entity;
            m_privateObject.Invoke("detach_aspnet_Users", parameterTypes29, parameterValues29);
        }
        
        /// <summary>
        /// From here on the members touch the target's fields directly with GetField and SetField.
        /// No target code runs, so any checks or change notifications its property setters perform
        /// are skipped.
        /// </summary>
        [ShadowingAttribute("_ApplicationName")]
        public string _ApplicationName {
            get {
                return ((string)(m_privateObject.GetField("_ApplicationName")));
            }
            set {
                m_privateObject.SetField("_ApplicationName", value);
            }
        }
        
        [ShadowingAttribute("_LoweredApplicationName")]
        public string _LoweredApplicationName {
            get {
                return ((string)(m_privateObject.GetField("_LoweredApplicationName")));
            }
            set {
                m_privateObject.SetField("_LoweredApplicationName", value);
            }
        }
        
        /// <summary>
        /// Reads and writes the Guid backing field directly. The getter's cast unboxes the stored
        /// value.
        /// </summary>
        [ShadowingAttribute("_ApplicationId")]
        public System.Guid _ApplicationId {
            get {
                return ((System.Guid)(m_privateObject.GetField("_ApplicationId")));
            }
            set {
                m_privateObject.SetField("_ApplicationId", value);
            }
        }
        
        [ShadowingAttribute("_Description")]
        public string _Description {
            get {
                return ((string)(m_privateObject.GetField("_Description")));
            }
            set {
                m_privateObject.SetField("_Description", value);
            }
        }
        
        /// <summary>
        /// Reads the raw backing field of the memberships collection, bypassing the target's
        /// aspnet_Memberships getter.
        /// </summary>
        [ShadowingAttribute("_aspnet_Memberships")]
        public System.Data.Linq.EntitySet<aspnet_Membership> _aspnet_Memberships {
            get {
                object val = m_privateObject.GetField("_aspnet_Memberships");
                System.Type type = typeof(System.Data.Linq.EntitySet<aspnet_Membership>);
                // If the declared type were itself a shadow class, the raw value would be wrapped
                // by invoking that class's static AttachShadow. Otherwise the raw field value is
                // cast and returned as it is.
                if (type.IsSubclassOf(typeof(BaseShadow))) {
                    System.Reflection.MethodInfo shadowMethod = type.GetMethod("AttachShadow");
                    object[] parameters = new object[1];
                    parameters[0] = val;
                    // The first argument is null because AttachShadow is static. GetMethod finds
                    // it by name alone.
                    val = shadowMethod.Invoke(null, parameters);
                }
                return ((System.Data.Linq.EntitySet<aspnet_Membership>)(val));
            }
            set {
                // Writes the field directly, replacing the collection reference without calling
                // the target's aspnet_Memberships setter.
                m_privateObject.SetField("_aspnet_Memberships", value);
            }
        }
        
        /// <summary>
        /// Direct field access for the paths collection, with the same wrap check as
        /// _aspnet_Memberships.
        /// </summary>
        [ShadowingAttribute("_aspnet_Paths")]
        public System.Data.Linq.EntitySet<aspnet_Path> _aspnet_Paths {
            get {
                object val = m_privateObject.GetField("_aspnet_Paths");
                System.Type type = typeof(System.Data.Linq.EntitySet<aspnet_Path>);
                if (type.IsSubclassOf(typeof(BaseShadow))) {
                    System.Reflection.MethodInfo shadowMethod = type.GetMethod("AttachShadow");
                    object[] parameters = new object[1];
                    parameters[0] = val;
                    val = shadowMethod.Invoke(null, parameters);
                }
                return ((System.Data.Linq.EntitySet<aspnet_Path>)(val));
            }
            set {
                m_privateObject.SetField("_aspnet_Paths", value);
            }
        }
        
        /// <summary>
        /// Direct field access for the roles collection, with the same wrap check.
        /// </summary>
        [ShadowingAttribute("_aspnet_Roles")]
        public System.Data.Linq.EntitySet<aspnet_Role> _aspnet_Roles {
            get {
                object val = m_privateObject.GetField("_aspnet_Roles");
                System.Type type = typeof(System.Data.Linq.EntitySet<aspnet_Role>);
                if (type.IsSubclassOf(typeof(BaseShadow))) {
                    System.Reflection.MethodInfo shadowMethod = type.GetMethod("AttachShadow");
                    object[] parameters = new object[1];
                    parameters[0] = val;
                    val = shadowMethod.Invoke(null, parameters);
                }
                return ((System.Data.Linq.EntitySet<aspnet_Role>)(val));
            }
            set {
                m_privateObject.SetField("_aspnet_Roles", value);
            }
        }
        
        /// <summary>
        /// Direct field access for the users collection, with the same wrap check.
        /// </summary>
        [ShadowingAttribute("_aspnet_Users")]
        public System.Data.Linq.EntitySet<aspnet_User> _aspnet_Users {
            get {
                object val = m_privateObject.GetField("_aspnet_Users");
                System.Type type = typeof(System.Data.Linq.EntitySet<aspnet_User>);
                if (type.IsSubclassOf(typeof(BaseShadow))) {
                    System.Reflection.MethodInfo shadowMethod = type.GetMethod("AttachShadow");
                    object[] parameters = new object[1];
                    parameters[0] = val;
                    val = shadowMethod.Invoke(null, parameters);
                }
                return ((System.Data.Linq.EntitySet<aspnet_User>)(val));
            }
            set {
                m_privateObject.SetField("_aspnet_Users", value);
            }
        }
        
        /// <summary>
        /// Reaches a static field of the target through the shared PrivateType, so no target
        /// instance or PrivateObject is needed.
        /// </summary>
        [ShadowingAttribute("emptyChangingEventArgs")]
        public static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs {
            get {
                return ((System.ComponentModel.PropertyChangingEventArgs)(m_privateType.GetStaticField("emptyChangingEventArgs")));
            }
            set {
                // The field is static, so a value set here is seen by every aspnet_Application
                // instance in the same process, not only by the wrapped one.
                m_privateType.SetStaticField("emptyChangingEventArgs", value);
            }
        }
    }
}
