/*
 * Gives test code reach into non-public members of two repository entity types,
 * aspnet_PersonalizationPerUser and aspnet_Profile, through MSTest's PrivateType and PrivateObject
 * reflection helpers. Each accessor class loads its target type once in a static constructor and
 * keeps it in m_privateType. AttachShadow, or the constructor, wraps a live entity in a
 * PrivateObject, which BaseShadow holds as m_privateObject. Every member then forwards by name.
 * Plain properties and methods call the entity's own get_, set_, add_, remove_ and Send methods
 * through Invoke with an explicit parameter-type array. Underscore-prefixed members read or write
 * fields directly with GetField and SetField, and emptyChangingEventArgs goes through the static
 * field on the type.
 */
namespace Dormerix.Core.Repository
{
    using System.ComponentModel;
    using System.Data.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using PrivateType = Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType;
    /// <summary>
    /// Ties this accessor to the entity type by its full name. Each member's ShadowingAttribute
    /// does the same for one member, and the @ suffix equals the length of the types array that
    /// member passes to Invoke, for example get_Id@0 with zero types and set_Id@1 with one.
    /// </summary>
    [ShadowingAttribute("Dormerix.Core.Repository.aspnet_PersonalizationPerUser")]
    public class aspnet_PersonalizationPerUser_Accessor : BaseShadow, INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by every instance of this accessor and assigned once by the static constructor.
        /// AttachShadow and emptyChangingEventArgs both read it, so neither works if that type
        /// lookup failed.
        /// </summary>
        protected static PrivateType m_privateType;
        static aspnet_PersonalizationPerUser_Accessor() {
            // The type is found by assembly display name and full type name; if the assembly
            // version or namespace of Dormerix.Core changes, the static constructor throws and
            // every use of this accessor fails with a type initialization error.
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Repository.aspnet_PersonalizationPerUser");
        }
        /// <summary>
        /// Takes a PrivateObject that the caller has already built around an entity. BaseShadow
        /// keeps it as m_privateObject, and every instance member below calls through it.
        /// </summary>
        public aspnet_PersonalizationPerUser_Accessor(PrivateObject target) : 
                base(target) {
        }
        /// <summary>
        /// Hands out the loaded type so tests can reach static members of the entity without having
        /// an instance.
        /// </summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        /// <summary>
        /// Passes m_privateType to the PrivateObject so member lookups use the type loaded in the
        /// static constructor. For example, AttachShadow(entity).Id then reads Id through the
        /// entity's own getter.
        /// </summary>
        public static aspnet_PersonalizationPerUser_Accessor AttachShadow(object target) {
            return new aspnet_PersonalizationPerUser_Accessor(new PrivateObject(target, m_privateType));
        }
        [ShadowingAttribute("Id")]
        public System.Guid Id {
            [ShadowingAttribute("get_Id@0")]
            get {
                // An empty types array selects the parameterless getter. The result is unboxed
                // straight to Guid, so a null return would throw at this cast rather than yield
                // Guid.Empty.
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                 return (System.Guid)this.m_privateObject.Invoke("get_Id", types, args);
            }
            [ShadowingAttribute("set_Id@1")]
            set {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                // Naming Guid in the types array lets Invoke match set_Id by signature, since args
                // only holds a boxed value.
                types[0] = typeof(System.Guid);
                args[0] = ((object)(value));
                this.m_privateObject.Invoke("set_Id", types, args);
            }
        }
        
        [ShadowingAttribute("PathId")]
        public System.Nullable<System.Guid> PathId {
            [ShadowingAttribute("get_PathId@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                 // Casting to Guid? accepts null from the getter, so PathId comes back null
                 // instead of throwing.
                 return (System.Nullable<System.Guid>)this.m_privateObject.Invoke("get_PathId", types, args);
            }
            [ShadowingAttribute("set_PathId@1")]
            set {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                // When value holds no Guid, boxing puts null in args[0]. The Nullable<Guid> entry
                // in types is then the only thing that lets Invoke match set_PathId.
                types[0] = typeof(System.Nullable<System.Guid>);
                args[0] = ((object)(value));
                this.m_privateObject.Invoke("set_PathId", types, args);
            }
        }
        
        [ShadowingAttribute("UserId")]
        public System.Nullable<System.Guid> UserId {
            [ShadowingAttribute("get_UserId@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                 // Same nullable handling as PathId: a null from get_UserId becomes a Guid? with
                 // no value.
                 return (System.Nullable<System.Guid>)this.m_privateObject.Invoke("get_UserId", types, args);
            }
            [ShadowingAttribute("set_UserId@1")]
            set {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                // A Guid? with no value reaches the entity as null, with the setter still resolved
                // through types[0].
                types[0] = typeof(System.Nullable<System.Guid>);
                args[0] = ((object)(value));
                this.m_privateObject.Invoke("set_UserId", types, args);
            }
        }
        
        [ShadowingAttribute("PageSettings")]
        public System.Data.Linq.Binary PageSettings {
            [ShadowingAttribute("get_PageSettings@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                 // Binary is a reference type, so a null PageSettings passes through this cast
                 // unchanged.
                 return (System.Data.Linq.Binary)this.m_privateObject.Invoke("get_PageSettings", types, args);
            }
            [ShadowingAttribute("set_PageSettings@1")]
            set {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(System.Data.Linq.Binary);
                // Binary needs no explicit object cast. A null value still resolves
                // set_PageSettings because types[0] names the type.
                args[0] = value;
                this.m_privateObject.Invoke("set_PageSettings", types, args);
            }
        }
        
        [ShadowingAttribute("LastUpdatedDate")]
        public System.DateTime LastUpdatedDate {
            [ShadowingAttribute("get_LastUpdatedDate@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                 // DateTime is a value type, so, as with Id, a null return from the getter would
                 // fail at this unboxing cast.
                 return (System.DateTime)this.m_privateObject.Invoke("get_LastUpdatedDate", types, args);
            }
            [ShadowingAttribute("set_LastUpdatedDate@1")]
            set {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(System.DateTime);
                args[0] = ((object)(value));
                this.m_privateObject.Invoke("set_LastUpdatedDate", types, args);
            }
        }
        
        [ShadowingAttribute("aspnet_Path")]
        public aspnet_Path aspnet_Path {
            [ShadowingAttribute("get_aspnet_Path@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                 // Goes through the entity's get_aspnet_Path, so whatever that getter does with
                 // its backing field runs here too. _aspnet_Path below only writes the field.
                 return (aspnet_Path)this.m_privateObject.Invoke("get_aspnet_Path", types, args);
            }
            [ShadowingAttribute("set_aspnet_Path@1")]
            set {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(aspnet_Path);
                args[0] = value;
                // Hands the related object to the entity's own setter, so any logic in
                // set_aspnet_Path runs, unlike a direct write through _aspnet_Path.
                this.m_privateObject.Invoke("set_aspnet_Path", types, args);
            }
        }
        
        [ShadowingAttribute("aspnet_User")]
        public aspnet_User aspnet_User {
            [ShadowingAttribute("get_aspnet_User@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                 // Like aspnet_Path, this runs the entity's getter rather than reading the
                 // _aspnet_User field.
                 return (aspnet_User)this.m_privateObject.Invoke("get_aspnet_User", types, args);
            }
            [ShadowingAttribute("set_aspnet_User@1")]
            set {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(aspnet_User);
                args[0] = value;
                // Runs set_aspnet_User on the entity. To replace the field without that setter,
                // use _aspnet_User instead.
                this.m_privateObject.Invoke("set_aspnet_User", types, args);
            }
        }
        
        /// <summary>
        /// SpecialName gives this method the accessor-method flag. The handler is passed to the
        /// wrapped entity's add_PropertyChanging, so it is attached to the entity, not to this
        /// accessor.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        [ShadowingAttribute("add_PropertyChanging@1")]
        public void add_PropertyChanging(System.ComponentModel.PropertyChangingEventHandler value) {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(System.ComponentModel.PropertyChangingEventHandler);
            args[0] = ((object)(value));
            this.m_privateObject.Invoke("add_PropertyChanging", types, args);
        }
        
        /// <summary>
        /// Forwards to the entity's remove_PropertyChanging. Standard delegate removal only
        /// detaches a handler equal to one added earlier, so pass the same delegate given to
        /// add_PropertyChanging.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        [ShadowingAttribute("remove_PropertyChanging@1")]
        public void remove_PropertyChanging(System.ComponentModel.PropertyChangingEventHandler value) {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(System.ComponentModel.PropertyChangingEventHandler);
            args[0] = ((object)(value));
            this.m_privateObject.Invoke("remove_PropertyChanging", types, args);
        }
        
        /// <summary>
        /// Attaches the handler to the entity's PropertyChanged through its add_PropertyChanged
        /// method, the same way as add_PropertyChanging.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        [ShadowingAttribute("add_PropertyChanged@1")]
        public void add_PropertyChanged(System.ComponentModel.PropertyChangedEventHandler value) {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(System.ComponentModel.PropertyChangedEventHandler);
            args[0] = ((object)(value));
            this.m_privateObject.Invoke("add_PropertyChanged", types, args);
        }
        
        /// <summary>
        /// Detaches through the entity's remove_PropertyChanged. The delegate must equal the one
        /// passed to add_PropertyChanged.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        [ShadowingAttribute("remove_PropertyChanged@1")]
        public void remove_PropertyChanged(System.ComponentModel.PropertyChangedEventHandler value) {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(System.ComponentModel.PropertyChangedEventHandler);
            args[0] = ((object)(value));
            this.m_privateObject.Invoke("remove_PropertyChanged", types, args);
        }
        
        /// <summary>
        /// Runs the entity's own SendPropertyChanging with no arguments, without going through any
        /// property setter. Marking it virtual here only lets subclasses of this accessor override
        /// it, not the entity.
        /// </summary>
        [ShadowingAttribute("SendPropertyChanging@0")]
        public virtual void SendPropertyChanging() {
            System.Type[] types = new System.Type[0];
            object[] args = new object[0];
            this.m_privateObject.Invoke("SendPropertyChanging", types, args);
        }
        
        /// <summary>
        /// propertyName is passed as given, null included, with types[0] fixing the string
        /// signature for the lookup.
        /// </summary>
        [ShadowingAttribute("SendPropertyChanged@1")]
        public virtual void SendPropertyChanged(string propertyName) {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(string);
            args[0] = propertyName;
            this.m_privateObject.Invoke("SendPropertyChanged", types, args);
        }
        
        /// <summary>
        /// Reads and writes the backing field by name, bypassing get_Id and set_Id, so whatever
        /// set_Id does beyond storing the value is skipped.
        /// </summary>
        [ShadowingAttribute("_Id")]
        public System.Guid _Id {
            get {
                return ((System.Guid)(this.m_privateObject.GetField("_Id")));
            }
            set {
                this.m_privateObject.SetField("_Id", ((object)(value)));
            }
        }
        
        /// <summary>
        /// Only a setter is offered. It writes _PathId directly, null included. To read the value,
        /// this accessor offers PathId, which calls the entity's getter instead.
        /// </summary>
        [ShadowingAttribute("_PathId")]
        public System.Nullable<System.Guid> _PathId {
            set {
                this.m_privateObject.SetField("_PathId", ((object)(value)));
            }
        }
        
        /// <summary>
        /// Direct write to the field with only a setter, as for _PathId. Reads go through UserId
        /// and its getter.
        /// </summary>
        [ShadowingAttribute("_UserId")]
        public System.Nullable<System.Guid> _UserId {
            set {
                this.m_privateObject.SetField("_UserId", ((object)(value)));
            }
        }
        
        /// <summary>
        /// Direct field access for the stored Binary reference. Both get and set skip
        /// get_PageSettings and set_PageSettings.
        /// </summary>
        [ShadowingAttribute("_PageSettings")]
        public System.Data.Linq.Binary _PageSettings {
            get {
                return ((System.Data.Linq.Binary)(this.m_privateObject.GetField("_PageSettings")));
            }
            set {
                this.m_privateObject.SetField("_PageSettings", ((object)(value)));
            }
        }
        
        /// <summary>
        /// Direct field access for the stored DateTime. The getter unboxes the field value, so it
        /// relies on the field holding a DateTime.
        /// </summary>
        [ShadowingAttribute("_LastUpdatedDate")]
        public System.DateTime _LastUpdatedDate {
            get {
                return ((System.DateTime)(this.m_privateObject.GetField("_LastUpdatedDate")));
            }
            set {
                this.m_privateObject.SetField("_LastUpdatedDate", ((object)(value)));
            }
        }
        
        /// <summary>
        /// Replaces the whole EntityRef&lt;aspnet_Path&gt; in the entity, the holder rather than
        /// the object it points to. EntityRef is a struct, so the value is boxed on its way into
        /// SetField.
        /// </summary>
        [ShadowingAttribute("_aspnet_Path")]
        public System.Data.Linq.EntityRef<aspnet_Path> _aspnet_Path {
            set {
                this.m_privateObject.SetField("_aspnet_Path", ((object)(value)));
            }
        }
        
        /// <summary>
        /// Swaps the entity's EntityRef&lt;aspnet_User&gt; holder directly, the same way as
        /// _aspnet_Path, without running set_aspnet_User.
        /// </summary>
        [ShadowingAttribute("_aspnet_User")]
        public System.Data.Linq.EntityRef<aspnet_User> _aspnet_User {
            set {
                this.m_privateObject.SetField("_aspnet_User", ((object)(value)));
            }
        }
        
        /// <summary>
        /// Static, so it works through m_privateType and reaches the single field shared by every
        /// aspnet_PersonalizationPerUser in the application domain. A value set in one test stays
        /// for later tests until set again.
        /// </summary>
        [ShadowingAttribute("emptyChangingEventArgs")]
        public static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs {
            get {
                return ((System.ComponentModel.PropertyChangingEventArgs)(m_privateType.GetStaticField("emptyChangingEventArgs")));
            }
            set {
                m_privateType.SetStaticField("emptyChangingEventArgs", ((object)(value)));
            }
        }
    }
}


namespace Dormerix.Core.Repository
{
    using System.ComponentModel;
    using System.Data.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using PrivateType = Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType;
    /// <summary>
    /// Same forwarding pattern as the accessor above, aimed at aspnet_Profile. Its UserId is a
    /// non-nullable Guid rather than the Guid? used by the personalization accessor.
    /// </summary>
    [ShadowingAttribute("Dormerix.Core.Repository.aspnet_Profile")]
    public class aspnet_Profile_Accessor : BaseShadow, INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// This class's own static field, separate from the one in
        /// aspnet_PersonalizationPerUser_Accessor, so each accessor resolves members against its
        /// own entity type.
        /// </summary>
        protected static PrivateType m_privateType;
        static aspnet_Profile_Accessor() {
            // Same assembly-name lookup as above; a change to the Dormerix.Core assembly identity
            // stops this type from initializing.
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Repository.aspnet_Profile");
        }
        /// <summary>
        /// Expects a PrivateObject already wrapping a profile entity. BaseShadow stores it as
        /// m_privateObject for the members below.
        /// </summary>
        public aspnet_Profile_Accessor(PrivateObject target) : 
                base(target) {
        }
        /// <summary>
        /// Exposes the loaded aspnet_Profile type for static access from tests.
        /// </summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        /// <summary>
        /// Wraps the target using this class's m_privateType, so lookups run against
        /// aspnet_Profile.
        /// </summary>
        public static aspnet_Profile_Accessor AttachShadow(object target) {
            return new aspnet_Profile_Accessor(new PrivateObject(target, m_privateType));
        }
        [ShadowingAttribute("UserId")]
        public System.Guid UserId {
            [ShadowingAttribute("get_UserId@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                 // Unboxed to Guid, so a null from get_UserId would throw here, unlike the Guid?
                 // UserId of the personalization accessor.
                 return (System.Guid)this.m_privateObject.Invoke("get_UserId", types, args);
            }
            [ShadowingAttribute("set_UserId@1")]
            set {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                // types[0] is plain Guid here, so this lookup matches a setter taking Guid, not
                // Nullable<Guid>.
                types[0] = typeof(System.Guid);
                args[0] = ((object)(value));
                this.m_privateObject.Invoke("set_UserId", types, args);
            }
        }
        
        [ShadowingAttribute("PropertyNames")]
        public string PropertyNames {
            [ShadowingAttribute("get_PropertyNames@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                 // String is a reference type, so null and empty values both pass through the cast
                 // unchanged.
                 return (string)this.m_privateObject.Invoke("get_PropertyNames", types, args);
            }
            [ShadowingAttribute("set_PropertyNames@1")]
            set {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                // A null value still resolves set_PropertyNames because types[0] names string.
                args[0] = value;
                this.m_privateObject.Invoke("set_PropertyNames", types, args);
            }
        }
        
        [ShadowingAttribute("PropertyValuesString")]
        public string PropertyValuesString {
            [ShadowingAttribute("get_PropertyValuesString@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                 // Returns whatever get_PropertyValuesString yields, null included, without any
                 // conversion here.
                 return (string)this.m_privateObject.Invoke("get_PropertyValuesString", types, args);
            }
            [ShadowingAttribute("set_PropertyValuesString@1")]
            set {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                // As with PropertyNames, a null value relies on types[0] to find the setter.
                args[0] = value;
                this.m_privateObject.Invoke("set_PropertyValuesString", types, args);
            }
        }
        
        [ShadowingAttribute("PropertyValuesBinary")]
        public System.Data.Linq.Binary PropertyValuesBinary {
            [ShadowingAttribute("get_PropertyValuesBinary@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                 // Binary passes through the cast as a reference, so a null from the getter stays
                 // null.
                 return (System.Data.Linq.Binary)this.m_privateObject.Invoke("get_PropertyValuesBinary", types, args);
            }
            [ShadowingAttribute("set_PropertyValuesBinary@1")]
            set {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(System.Data.Linq.Binary);
                // The setter is chosen by the Binary entry in types, which also covers a null
                // value.
                args[0] = value;
                this.m_privateObject.Invoke("set_PropertyValuesBinary", types, args);
            }
        }
        
        [ShadowingAttribute("LastUpdatedDate")]
        public System.DateTime LastUpdatedDate {
            [ShadowingAttribute("get_LastUpdatedDate@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                 // Unboxed to DateTime, so the getter must return a DateTime. A null return would
                 // throw at this cast.
                 return (System.DateTime)this.m_privateObject.Invoke("get_LastUpdatedDate", types, args);
            }
            [ShadowingAttribute("set_LastUpdatedDate@1")]
            set {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(System.DateTime);
                args[0] = ((object)(value));
                this.m_privateObject.Invoke("set_LastUpdatedDate", types, args);
            }
        }
        
        [ShadowingAttribute("aspnet_User")]
        public aspnet_User aspnet_User {
            [ShadowingAttribute("get_aspnet_User@0")]
            get {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                 // Runs the entity's get_aspnet_User rather than reading the EntityRef field,
                 // which only _aspnet_User can write directly.
                 return (aspnet_User)this.m_privateObject.Invoke("get_aspnet_User", types, args);
            }
            [ShadowingAttribute("set_aspnet_User@1")]
            set {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(aspnet_User);
                args[0] = value;
                // Goes through set_aspnet_User on the profile, so that setter's logic runs, unlike
                // a write through _aspnet_User.
                this.m_privateObject.Invoke("set_aspnet_User", types, args);
            }
        }
        
        /// <summary>
        /// Passes the handler to the profile's add_PropertyChanging, attaching it to the entity
        /// itself.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        [ShadowingAttribute("add_PropertyChanging@1")]
        public void add_PropertyChanging(System.ComponentModel.PropertyChangingEventHandler value) {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(System.ComponentModel.PropertyChangingEventHandler);
            args[0] = ((object)(value));
            this.m_privateObject.Invoke("add_PropertyChanging", types, args);
        }
        
        /// <summary>
        /// Removal only detaches a delegate equal to one passed to add_PropertyChanging.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        [ShadowingAttribute("remove_PropertyChanging@1")]
        public void remove_PropertyChanging(System.ComponentModel.PropertyChangingEventHandler value) {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(System.ComponentModel.PropertyChangingEventHandler);
            args[0] = ((object)(value));
            this.m_privateObject.Invoke("remove_PropertyChanging", types, args);
        }
        
        /// <summary>
        /// Attaches the handler through the profile's add_PropertyChanged.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        [ShadowingAttribute("add_PropertyChanged@1")]
        public void add_PropertyChanged(System.ComponentModel.PropertyChangedEventHandler value) {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(System.ComponentModel.PropertyChangedEventHandler);
            args[0] = ((object)(value));
            this.m_privateObject.Invoke("add_PropertyChanged", types, args);
        }
        
        /// <summary>
        /// Detaches a handler equal to one previously given to add_PropertyChanged.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        [ShadowingAttribute("remove_PropertyChanged@1")]
        public void remove_PropertyChanged(System.ComponentModel.PropertyChangedEventHandler value) {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(System.ComponentModel.PropertyChangedEventHandler);
            args[0] = ((object)(value));
            this.m_privateObject.Invoke("remove_PropertyChanged", types, args);
        }
        
        /// <summary>
        /// Runs the profile's SendPropertyChanging directly, with no property setter involved.
        /// </summary>
        [ShadowingAttribute("SendPropertyChanging@0")]
        public virtual void SendPropertyChanging() {
            System.Type[] types = new System.Type[0];
            object[] args = new object[0];
            this.m_privateObject.Invoke("SendPropertyChanging", types, args);
        }
        
        /// <summary>
        /// Forwards propertyName as given, with types[0] selecting the overload that takes a
        /// string.
        /// </summary>
        [ShadowingAttribute("SendPropertyChanged@1")]
        public virtual void SendPropertyChanged(string propertyName) {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(string);
            args[0] = propertyName;
            this.m_privateObject.Invoke("SendPropertyChanged", types, args);
        }
        
        /// <summary>
        /// Direct access to the backing field, skipping get_UserId and set_UserId. The getter
        /// unboxes, so it relies on the field holding a Guid.
        /// </summary>
        [ShadowingAttribute("_UserId")]
        public System.Guid _UserId {
            get {
                return ((System.Guid)(this.m_privateObject.GetField("_UserId")));
            }
            set {
                this.m_privateObject.SetField("_UserId", ((object)(value)));
            }
        }
        
        /// <summary>
        /// Reads and writes the stored string by name, bypassing the PropertyNames getter and
        /// setter.
        /// </summary>
        [ShadowingAttribute("_PropertyNames")]
        public string _PropertyNames {
            get {
                return ((string)(this.m_privateObject.GetField("_PropertyNames")));
            }
            set {
                this.m_privateObject.SetField("_PropertyNames", ((object)(value)));
            }
        }
        
        /// <summary>
        /// Field-level access to the stored string, so any logic in the PropertyValuesString
        /// accessors is not run.
        /// </summary>
        [ShadowingAttribute("_PropertyValuesString")]
        public string _PropertyValuesString {
            get {
                return ((string)(this.m_privateObject.GetField("_PropertyValuesString")));
            }
            set {
                this.m_privateObject.SetField("_PropertyValuesString", ((object)(value)));
            }
        }
        
        /// <summary>
        /// Gets or replaces the stored Binary reference directly, without set_PropertyValuesBinary.
        /// </summary>
        [ShadowingAttribute("_PropertyValuesBinary")]
        public System.Data.Linq.Binary _PropertyValuesBinary {
            get {
                return ((System.Data.Linq.Binary)(this.m_privateObject.GetField("_PropertyValuesBinary")));
            }
            set {
                this.m_privateObject.SetField("_PropertyValuesBinary", ((object)(value)));
            }
        }
        
        /// <summary>
        /// Direct access to the stored DateTime, without the LastUpdatedDate getter or setter.
        /// </summary>
        [ShadowingAttribute("_LastUpdatedDate")]
        public System.DateTime _LastUpdatedDate {
            get {
                return ((System.DateTime)(this.m_privateObject.GetField("_LastUpdatedDate")));
            }
            set {
                this.m_privateObject.SetField("_LastUpdatedDate", ((object)(value)));
            }
        }
        
        /// <summary>
        /// Only a setter is offered. It replaces the boxed EntityRef&lt;aspnet_User&gt; struct in
        /// the profile, not the user it refers to.
        /// </summary>
        [ShadowingAttribute("_aspnet_User")]
        public System.Data.Linq.EntityRef<aspnet_User> _aspnet_User {
            set {
                this.m_privateObject.SetField("_aspnet_User", ((object)(value)));
            }
        }
        
        /// <summary>
        /// Static, reached through this class's m_privateType, so it reads and writes the single
        /// field shared by every aspnet_Profile in the application domain. Changes carry over
        /// between tests.
        /// </summary>
        [ShadowingAttribute("emptyChangingEventArgs")]
        public static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs {
            get {
                return ((System.ComponentModel.PropertyChangingEventArgs)(m_privateType.GetStaticField("emptyChangingEventArgs")));
            }
            set {
                m_privateType.SetStaticField("emptyChangingEventArgs", ((object)(value)));
            }
        }
    }
}
