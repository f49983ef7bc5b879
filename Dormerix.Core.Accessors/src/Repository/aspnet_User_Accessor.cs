/*
 * Wraps an instance of the aspnet_User type from the Dormerix.Core assembly so MSTest tests can
 * read and write its members, including private backing fields, through ordinary typed C# members.
 * Each member turns its call into a by-name reflection request. Property accessors, event add and
 * remove, and methods go through the inherited m_privateObject's Invoke. The underscore-prefixed
 * members reach instance fields directly with GetField and SetField, and the one static field goes
 * through the shared m_privateType. The static constructor resolves the target type first;
 * AttachShadow or the constructor then binds a live instance, after which members may be used in
 * any order.
 */
namespace Dormerix.Core.Repository
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Dormerix.Core.Repository;
    
    
    /// <summary>
    ///This type is used to test the private members of the "Dormerix.Core.Repository.aspnet_User"
    ///type from the original assembly
    ///</summary>
    [ShadowingAttribute("Dormerix.Core.Repository.aspnet_User")]
    public class aspnet_User_Accessor : BaseShadow, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        ///m_privateType is used to store the type object of the Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null assembly.
        ///</summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Runs once, before the first use of any static or instance member, so m_privateType is
        /// set by the time AttachShadow, ShadowedType or emptyChangingEventArgs reads it. If the
        /// lookup below throws, the failure surfaces as a TypeInitializationException, and every
        /// later use of this class fails the same way.
        /// </summary>
        static aspnet_User_Accessor()
        {
            // The target is named only by an assembly display name and a type name, both strings,
            // so the test project needs no compile-time access to the type's private parts. A
            // rename of the assembly, namespace or class therefore breaks only at run time, here.
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Repository.aspnet_User");
        }
        
        /// <summary>
        ///BasePrivateConstructor Constructor
        ///</summary>
        public aspnet_User_Accessor(PrivateObject o) : 
                base(o)
        {
        }
        
        /// <summary>
        ///This type is used to test the private members of the "Dormerix.Core.Repository.aspnet_User"
        ///type from the original assembly
        ///</summary>
        public static PrivateType ShadowedType
        {
            // Returns the same PrivateType that the static constructor filled, so tests can reach
            // static members of aspnet_User beyond the one shadowed at the end of this class.
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        ///AttachShadow is used to create an instance of the 
        /// type ShadowableNamespace.aspnet_User
        /// from an exisiting object
        ///</summary>
        public static aspnet_User_Accessor AttachShadow(object o)
        {
            // Pairing the caller's object with m_privateType makes every member lookup resolve
            // against aspnet_User. The wrapper holds no values of its own, so two accessors
            // attached to the same object see and change the same state.
            return new aspnet_User_Accessor(new PrivateObject(o, m_privateType));
        }
        
        /// <summary>
        /// Each shadowed property forwards to the get_ and set_ accessor methods of the wrapped
        /// object rather than to its field. Any logic in the real accessor therefore runs as it
        /// would in normal use. The number after the @ in each attribute equals the accessor's
        /// parameter count: 0 for getters, 1 for setters.
        /// </summary>
        [ShadowingAttribute("ApplicationId")]
        public System.Guid ApplicationId
        {
            [ShadowingAttribute("get_ApplicationId@0")]
            get
            {
                // Empty arrays select the parameterless get_ApplicationId. The Type array, not the
                // argument values, is what picks the method by signature.
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Invoke returns object, and this cast unboxes it to a Guid. If the call ever
                // returned null, the cast would throw NullReferenceException, because a value type
                // cannot hold null.
                return (System.Guid)(m_privateObject.Invoke("get_ApplicationId", paramTypes, paramValues));
            }
            // Setters build one-element arrays in lockstep: slot 0 of paramTypes names the
            // parameter type and slot 0 of paramValues carries the boxed argument.
            [ShadowingAttribute("set_ApplicationId@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(System.Guid);
                // For example, assigning a new Guid to ApplicationId sends {typeof(Guid)} and
                // {that Guid} to set_ApplicationId on the wrapped object.
                paramValues[0] = value;
                m_privateObject.Invoke("set_ApplicationId", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// UserId follows the same Guid pattern as ApplicationId: a parameterless getter call with
        /// an unboxing cast, and a one-argument setter call.
        /// </summary>
        [ShadowingAttribute("UserId")]
        public System.Guid UserId
        {
            [ShadowingAttribute("get_UserId@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return (System.Guid)(m_privateObject.Invoke("get_UserId", paramTypes, paramValues));
            }
            [ShadowingAttribute("set_UserId@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(System.Guid);
                paramValues[0] = value;
                m_privateObject.Invoke("set_UserId", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("UserName")]
        public string UserName
        {
            [ShadowingAttribute("get_UserName@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // For reference types the cast passes null through unchanged, so a null from the
                // wrapped getter comes back as null rather than as an exception.
                return (string)(m_privateObject.Invoke("get_UserName", paramTypes, paramValues));
            }
            [ShadowingAttribute("set_UserName@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // Naming typeof(string) explicitly matters when value is null. A null argument
                // carries no runtime type, and without this entry the setter could not be matched
                // by its signature.
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_UserName", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// The accessor forwards LoweredUserName on its own, separately from UserName. Setting one
        /// here does not touch the other unless the wrapped setter itself does so.
        /// </summary>
        [ShadowingAttribute("LoweredUserName")]
        public string LoweredUserName
        {
            [ShadowingAttribute("get_LoweredUserName@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return (string)(m_privateObject.Invoke("get_LoweredUserName", paramTypes, paramValues));
            }
            [ShadowingAttribute("set_LoweredUserName@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_LoweredUserName", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// MobileAlias uses the same string get and set forwarding as UserName, including passing
        /// null through.
        /// </summary>
        [ShadowingAttribute("MobileAlias")]
        public string MobileAlias
        {
            [ShadowingAttribute("get_MobileAlias@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return (string)(m_privateObject.Invoke("get_MobileAlias", paramTypes, paramValues));
            }
            [ShadowingAttribute("set_MobileAlias@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_MobileAlias", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("IsAnonymous")]
        public bool IsAnonymous
        {
            [ShadowingAttribute("get_IsAnonymous@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // The bool result is unboxed like the Guid results above, so a null return would
                // throw rather than read as false.
                return (bool)(m_privateObject.Invoke("get_IsAnonymous", paramTypes, paramValues));
            }
            [ShadowingAttribute("set_IsAnonymous@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_IsAnonymous", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// LastActivityDate goes through get_ and set_ like the other value-typed properties. The
        /// DateTime is boxed and unboxed as a whole, so its Kind travels with it.
        /// </summary>
        [ShadowingAttribute("LastActivityDate")]
        public System.DateTime LastActivityDate
        {
            [ShadowingAttribute("get_LastActivityDate@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return (System.DateTime)(m_privateObject.Invoke("get_LastActivityDate", paramTypes, paramValues));
            }
            [ShadowingAttribute("set_LastActivityDate@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(System.DateTime);
                paramValues[0] = value;
                m_privateObject.Invoke("set_LastActivityDate", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// FirstName, MiddleName and LastName each repeat the UserName pattern. Setting all three
        /// from a test makes three separate setter calls on the wrapped object.
        /// </summary>
        [ShadowingAttribute("FirstName")]
        public string FirstName
        {
            [ShadowingAttribute("get_FirstName@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return (string)(m_privateObject.Invoke("get_FirstName", paramTypes, paramValues));
            }
            [ShadowingAttribute("set_FirstName@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_FirstName", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("MiddleName")]
        public string MiddleName
        {
            [ShadowingAttribute("get_MiddleName@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return (string)(m_privateObject.Invoke("get_MiddleName", paramTypes, paramValues));
            }
            [ShadowingAttribute("set_MiddleName@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_MiddleName", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Getting LastName returns whatever get_LastName yields, cast to string. Setting it always
        /// names typeof(string) so that a null name still resolves.
        /// </summary>
        [ShadowingAttribute("LastName")]
        public string LastName
        {
            [ShadowingAttribute("get_LastName@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return (string)(m_privateObject.Invoke("get_LastName", paramTypes, paramValues));
            }
            [ShadowingAttribute("set_LastName@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_LastName", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// The getter hands back whatever EntitySet object the wrapped getter returns.
        /// EntitySet&lt;T&gt; is a class, so adding to or removing from the returned set acts on
        /// that same object, not on a copy.
        /// </summary>
        [ShadowingAttribute("aspnet_Memberships")]
        public System.Data.Linq.EntitySet<aspnet_Membership> aspnet_Memberships
        {
            [ShadowingAttribute("get_aspnet_Memberships@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return (System.Data.Linq.EntitySet<aspnet_Membership>)(m_privateObject.Invoke("get_aspnet_Memberships", paramTypes, paramValues));
            }
            [ShadowingAttribute("set_aspnet_Memberships@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // The setter is matched by the closed generic type EntitySet<aspnet_Membership>,
                // so only that exact parameter signature is looked up.
                paramTypes[0] = typeof(System.Data.Linq.EntitySet<aspnet_Membership>);
                paramValues[0] = value;
                m_privateObject.Invoke("set_aspnet_Memberships", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Same collection pattern as aspnet_Memberships, typed to aspnet_PersonalizationPerUser.
        /// </summary>
        [ShadowingAttribute("aspnet_PersonalizationPerUsers")]
        public System.Data.Linq.EntitySet<aspnet_PersonalizationPerUser> aspnet_PersonalizationPerUsers
        {
            [ShadowingAttribute("get_aspnet_PersonalizationPerUsers@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return (System.Data.Linq.EntitySet<aspnet_PersonalizationPerUser>)(m_privateObject.Invoke("get_aspnet_PersonalizationPerUsers", paramTypes, paramValues));
            }
            [ShadowingAttribute("set_aspnet_PersonalizationPerUsers@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(System.Data.Linq.EntitySet<aspnet_PersonalizationPerUser>);
                paramValues[0] = value;
                m_privateObject.Invoke("set_aspnet_PersonalizationPerUsers", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// aspnet_Profile is a single related entity rather than a set. This property exposes the
        /// entity itself, while _aspnet_Profile further down writes the EntityRef field that holds
        /// it.
        /// </summary>
        [ShadowingAttribute("aspnet_Profile")]
        public aspnet_Profile aspnet_Profile
        {
            [ShadowingAttribute("get_aspnet_Profile@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return (aspnet_Profile)(m_privateObject.Invoke("get_aspnet_Profile", paramTypes, paramValues));
            }
            [ShadowingAttribute("set_aspnet_Profile@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(aspnet_Profile);
                paramValues[0] = value;
                m_privateObject.Invoke("set_aspnet_Profile", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Same collection pattern as aspnet_Memberships, typed to aspnet_UsersInRole.
        /// </summary>
        [ShadowingAttribute("aspnet_UsersInRoles")]
        public System.Data.Linq.EntitySet<aspnet_UsersInRole> aspnet_UsersInRoles
        {
            [ShadowingAttribute("get_aspnet_UsersInRoles@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return (System.Data.Linq.EntitySet<aspnet_UsersInRole>)(m_privateObject.Invoke("get_aspnet_UsersInRoles", paramTypes, paramValues));
            }
            [ShadowingAttribute("set_aspnet_UsersInRoles@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(System.Data.Linq.EntitySet<aspnet_UsersInRole>);
                paramValues[0] = value;
                m_privateObject.Invoke("set_aspnet_UsersInRoles", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Same single-entity pattern as aspnet_Profile, typed to aspnet_Application.
        /// </summary>
        [ShadowingAttribute("aspnet_Application")]
        public aspnet_Application aspnet_Application
        {
            [ShadowingAttribute("get_aspnet_Application@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return (aspnet_Application)(m_privateObject.Invoke("get_aspnet_Application", paramTypes, paramValues));
            }
            [ShadowingAttribute("set_aspnet_Application@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(aspnet_Application);
                paramValues[0] = value;
                m_privateObject.Invoke("set_aspnet_Application", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Subscribing through the accessor calls the wrapped object's own add_PropertyChanging.
        /// The handler is therefore stored in that object's event and runs whenever that object
        /// raises it; the accessor itself never raises the event.
        /// </summary>
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging
        {
            [ShadowingAttribute("add_PropertyChanging@1")]
            add
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(System.ComponentModel.PropertyChangingEventHandler);
                paramValues[0] = value;
                m_privateObject.Invoke("add_PropertyChanging", paramTypes, paramValues);
            }
            // Removal forwards the delegate to remove_PropertyChanging, so the handler to remove
            // must equal one added earlier to the same wrapped object.
            [ShadowingAttribute("remove_PropertyChanging@1")]
            remove
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(System.ComponentModel.PropertyChangingEventHandler);
                paramValues[0] = value;
                m_privateObject.Invoke("remove_PropertyChanging", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// These forwarded events, together with PropertyChanging, satisfy the
        /// INotifyPropertyChanging and INotifyPropertyChanged interfaces declared on this class.
        /// All handler storage stays in the wrapped object.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            [ShadowingAttribute("add_PropertyChanged@1")]
            add
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(System.ComponentModel.PropertyChangedEventHandler);
                paramValues[0] = value;
                m_privateObject.Invoke("add_PropertyChanged", paramTypes, paramValues);
            }
            // Forwards to remove_PropertyChanged with the handler typed as
            // PropertyChangedEventHandler, mirroring the add accessor above.
            [ShadowingAttribute("remove_PropertyChanged@1")]
            remove
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(System.ComponentModel.PropertyChangedEventHandler);
                paramValues[0] = value;
                m_privateObject.Invoke("remove_PropertyChanged", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Calls the wrapped object's parameterless SendPropertyChanging, so a test can trigger the
        /// changing notification directly, without going through any property setter.
        /// </summary>
        [ShadowingAttribute("SendPropertyChanging@0")]
        public virtual void SendPropertyChanging()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            m_privateObject.Invoke("SendPropertyChanging", paramTypes, paramValues);
        }
        
        /// <summary>
        /// Virtual like SendPropertyChanging, so a test subclass can override it. This base version
        /// forwards propertyName unchanged, and typeof(string) keeps the lookup working when the
        /// name is null.
        /// </summary>
        [ShadowingAttribute("SendPropertyChanged@1")]
        public virtual void SendPropertyChanged(string propertyName)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(string);
            paramValues[0] = propertyName;
            m_privateObject.Invoke("SendPropertyChanged", paramTypes, paramValues);
        }
        
        /// <summary>
        /// Each attach_ and detach_ method forwards one related entity to the same-named method of
        /// the wrapped user. The parameter type fixes which collection a pair belongs to, and the
        /// entity is passed as is.
        /// </summary>
        [ShadowingAttribute("attach_aspnet_Memberships@1")]
        public void attach_aspnet_Memberships(aspnet_Membership entity)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(aspnet_Membership);
            paramValues[0] = entity;
            m_privateObject.Invoke("attach_aspnet_Memberships", paramTypes, paramValues);
        }
        
        /// <summary>
        /// Same signature as attach_aspnet_Memberships; only the invoked method name differs.
        /// </summary>
        [ShadowingAttribute("detach_aspnet_Memberships@1")]
        public void detach_aspnet_Memberships(aspnet_Membership entity)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(aspnet_Membership);
            paramValues[0] = entity;
            m_privateObject.Invoke("detach_aspnet_Memberships", paramTypes, paramValues);
        }
        
        /// <summary>
        /// Pairs with detach_aspnet_PersonalizationPerUsers below; both take the entity type as
        /// their single parameter type.
        /// </summary>
        [ShadowingAttribute("attach_aspnet_PersonalizationPerUsers@1")]
        public void attach_aspnet_PersonalizationPerUsers(aspnet_PersonalizationPerUser entity)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(aspnet_PersonalizationPerUser);
            paramValues[0] = entity;
            m_privateObject.Invoke("attach_aspnet_PersonalizationPerUsers", paramTypes, paramValues);
        }
        
        [ShadowingAttribute("detach_aspnet_PersonalizationPerUsers@1")]
        public void detach_aspnet_PersonalizationPerUsers(aspnet_PersonalizationPerUser entity)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(aspnet_PersonalizationPerUser);
            paramValues[0] = entity;
            m_privateObject.Invoke("detach_aspnet_PersonalizationPerUsers", paramTypes, paramValues);
        }
        
        /// <summary>
        /// Pairs with detach_aspnet_UsersInRoles below, forwarding an aspnet_UsersInRole entity.
        /// </summary>
        [ShadowingAttribute("attach_aspnet_UsersInRoles@1")]
        public void attach_aspnet_UsersInRoles(aspnet_UsersInRole entity)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(aspnet_UsersInRole);
            paramValues[0] = entity;
            m_privateObject.Invoke("attach_aspnet_UsersInRoles", paramTypes, paramValues);
        }
        
        [ShadowingAttribute("detach_aspnet_UsersInRoles@1")]
        public void detach_aspnet_UsersInRoles(aspnet_UsersInRole entity)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(aspnet_UsersInRole);
            paramValues[0] = entity;
            m_privateObject.Invoke("detach_aspnet_UsersInRoles", paramTypes, paramValues);
        }
        
        /// <summary>
        ///_ApplicationId is a sdhadowed field.
        ///</summary>
        /// <remarks>
        /// Shadows definiton:
        /// private System.Guid _ApplicationId;
        ///</remarks>
        [ShadowingAttribute("_ApplicationId")]
        public System.Guid _ApplicationId
        {
            get
            {
                // GetField reads the private backing field directly and bypasses the property
                // getter. Compare ApplicationId above, which runs get_ApplicationId instead.
                return (System.Guid)(m_privateObject.GetField("_ApplicationId"));
            }
            set
            {
                // SetField writes the field directly, so whatever the real setter does is skipped,
                // including any change notification. This lets a test put the object into a state
                // the public setter would not produce by itself.
                m_privateObject.SetField("_ApplicationId", value);
            }
        }
        
        /// <summary>
        ///_UserId is a sdhadowed field.
        ///</summary>
        /// <remarks>
        /// Shadows definiton:
        /// private System.Guid _UserId;
        ///</remarks>
        [ShadowingAttribute("_UserId")]
        public System.Guid _UserId
        {
            get
            {
                // Unboxes the stored Guid; a field never assigned reads as Guid.Empty, the default
                // for that struct.
                return (System.Guid)(m_privateObject.GetField("_UserId"));
            }
            set
            {
                m_privateObject.SetField("_UserId", value);
            }
        }
        
        /// <summary>
        ///_UserName is a sdhadowed field.
        ///</summary>
        /// <remarks>
        /// Shadows definiton:
        /// private string _UserName;
        ///</remarks>
        [ShadowingAttribute("_UserName")]
        public string _UserName
        {
            get
            {
                // A string field that was never assigned reads back as null.
                return (string)(m_privateObject.GetField("_UserName"));
            }
            set
            {
                m_privateObject.SetField("_UserName", value);
            }
        }
        
        /// <summary>
        ///_LoweredUserName is a sdhadowed field.
        ///</summary>
        /// <remarks>
        /// Shadows definiton:
        /// private string _LoweredUserName;
        ///</remarks>
        [ShadowingAttribute("_LoweredUserName")]
        public string _LoweredUserName
        {
            get
            {
                return (string)(m_privateObject.GetField("_LoweredUserName"));
            }
            set
            {
                // Writes _LoweredUserName alone; _UserName is left as it was, because no setter
                // logic runs on this path.
                m_privateObject.SetField("_LoweredUserName", value);
            }
        }
        
        /// <summary>
        ///_MobileAlias is a sdhadowed field.
        ///</summary>
        /// <remarks>
        /// Shadows definiton:
        /// private string _MobileAlias;
        ///</remarks>
        [ShadowingAttribute("_MobileAlias")]
        public string _MobileAlias
        {
            get
            {
                return (string)(m_privateObject.GetField("_MobileAlias"));
            }
            set
            {
                m_privateObject.SetField("_MobileAlias", value);
            }
        }
        
        /// <summary>
        ///_IsAnonymous is a sdhadowed field.
        ///</summary>
        /// <remarks>
        /// Shadows definiton:
        /// private bool _IsAnonymous;
        ///</remarks>
        [ShadowingAttribute("_IsAnonymous")]
        public bool _IsAnonymous
        {
            get
            {
                // A bool field that was never assigned reads as false, its default.
                return (bool)(m_privateObject.GetField("_IsAnonymous"));
            }
            set
            {
                m_privateObject.SetField("_IsAnonymous", value);
            }
        }
        
        /// <summary>
        ///_LastActivityDate is a sdhadowed field.
        ///</summary>
        /// <remarks>
        /// Shadows definiton:
        /// private System.DateTime _LastActivityDate;
        ///</remarks>
        [ShadowingAttribute("_LastActivityDate")]
        public System.DateTime _LastActivityDate
        {
            get
            {
                // A DateTime field that was never assigned reads as DateTime.MinValue, its
                // default.
                return (System.DateTime)(m_privateObject.GetField("_LastActivityDate"));
            }
            set
            {
                m_privateObject.SetField("_LastActivityDate", value);
            }
        }
        
        /// <summary>
        ///_FirstName is a sdhadowed field.
        ///</summary>
        /// <remarks>
        /// Shadows definiton:
        /// private string _FirstName;
        ///</remarks>
        [ShadowingAttribute("_FirstName")]
        public string _FirstName
        {
            get
            {
                return (string)(m_privateObject.GetField("_FirstName"));
            }
            set
            {
                // Writes _FirstName directly, so no change notification fires, unlike setting the
                // FirstName property.
                m_privateObject.SetField("_FirstName", value);
            }
        }
        
        /// <summary>
        ///_MiddleName is a sdhadowed field.
        ///</summary>
        /// <remarks>
        /// Shadows definiton:
        /// private string _MiddleName;
        ///</remarks>
        [ShadowingAttribute("_MiddleName")]
        public string _MiddleName
        {
            get
            {
                return (string)(m_privateObject.GetField("_MiddleName"));
            }
            set
            {
                m_privateObject.SetField("_MiddleName", value);
            }
        }
        
        /// <summary>
        ///_LastName is a sdhadowed field.
        ///</summary>
        /// <remarks>
        /// Shadows definiton:
        /// private string _LastName;
        ///</remarks>
        [ShadowingAttribute("_LastName")]
        public string _LastName
        {
            get
            {
                return (string)(m_privateObject.GetField("_LastName"));
            }
            set
            {
                // Same direct field write as the other name fields; a null value is stored as
                // null.
                m_privateObject.SetField("_LastName", value);
            }
        }
        
        /// <summary>
        ///_aspnet_Memberships is a sdhadowed field.
        ///</summary>
        /// <remarks>
        /// Shadows definiton:
        /// private System.Data.Linq.EntitySet<aspnet_Membership> _aspnet_Memberships;
        ///</remarks>
        [ShadowingAttribute("_aspnet_Memberships")]
        public System.Data.Linq.EntitySet<aspnet_Membership> _aspnet_Memberships
        {
            get
            {
                // Reads the raw field value as object first, so that it can be wrapped before the
                // final cast.
                object value = m_privateObject.GetField("_aspnet_Memberships");
                Type shadowedType = typeof(System.Data.Linq.EntitySet<aspnet_Membership>);
                // The value is wrapped in another accessor only when the field's declared type
                // derives from BaseShadow. In that case the type's static AttachShadow is found by
                // name and invoked with a null target; otherwise the raw object is cast and
                // returned.
                if (shadowedType.IsSubclassOf(typeof(BaseShadow)))
                    value = shadowedType.GetMethod("AttachShadow").Invoke(null, new object[] { value });
                return (System.Data.Linq.EntitySet<aspnet_Membership>)value;
            }
            set
            {
                // Replacing the set object here swaps the field's reference itself, bypassing the
                // aspnet_Memberships setter.
                m_privateObject.SetField("_aspnet_Memberships", value);
            }
        }
        
        /// <summary>
        ///_aspnet_PersonalizationPerUsers is a sdhadowed field.
        ///</summary>
        /// <remarks>
        /// Shadows definiton:
        /// private System.Data.Linq.EntitySet<aspnet_PersonalizationPerUser> _aspnet_PersonalizationPerUsers;
        ///</remarks>
        [ShadowingAttribute("_aspnet_PersonalizationPerUsers")]
        public System.Data.Linq.EntitySet<aspnet_PersonalizationPerUser> _aspnet_PersonalizationPerUsers
        {
            get
            {
                // Same read-then-optionally-wrap sequence as _aspnet_Memberships, for the
                // personalization set.
                object value = m_privateObject.GetField("_aspnet_PersonalizationPerUsers");
                Type shadowedType = typeof(System.Data.Linq.EntitySet<aspnet_PersonalizationPerUser>);
                if (shadowedType.IsSubclassOf(typeof(BaseShadow)))
                    value = shadowedType.GetMethod("AttachShadow").Invoke(null, new object[] { value });
                return (System.Data.Linq.EntitySet<aspnet_PersonalizationPerUser>)value;
            }
            set
            {
                // Writes the field reference directly; the set's previous contents are not carried
                // over.
                m_privateObject.SetField("_aspnet_PersonalizationPerUsers", value);
            }
        }
        
        /// <summary>
        ///_aspnet_Profile is a sdhadowed field.
        ///</summary>
        /// <remarks>
        /// Shadows definiton:
        /// private System.Data.Linq.EntityRef<aspnet_Profile> _aspnet_Profile;
        ///</remarks>
        [ShadowingAttribute("_aspnet_Profile")]
        public System.Data.Linq.EntityRef<aspnet_Profile> _aspnet_Profile
        {
            // Only a setter is offered for this EntityRef field. The struct value is boxed on its
            // way to SetField, and reading the related entity goes through the aspnet_Profile
            // property.
            set
            {
                m_privateObject.SetField("_aspnet_Profile", value);
            }
        }
        
        /// <summary>
        ///_aspnet_UsersInRoles is a sdhadowed field.
        ///</summary>
        /// <remarks>
        /// Shadows definiton:
        /// private System.Data.Linq.EntitySet<aspnet_UsersInRole> _aspnet_UsersInRoles;
        ///</remarks>
        [ShadowingAttribute("_aspnet_UsersInRoles")]
        public System.Data.Linq.EntitySet<aspnet_UsersInRole> _aspnet_UsersInRoles
        {
            get
            {
                // Same read-then-optionally-wrap sequence as _aspnet_Memberships, for the role
                // membership set.
                object value = m_privateObject.GetField("_aspnet_UsersInRoles");
                Type shadowedType = typeof(System.Data.Linq.EntitySet<aspnet_UsersInRole>);
                if (shadowedType.IsSubclassOf(typeof(BaseShadow)))
                    value = shadowedType.GetMethod("AttachShadow").Invoke(null, new object[] { value });
                return (System.Data.Linq.EntitySet<aspnet_UsersInRole>)value;
            }
            set
            {
                // Direct field write, bypassing set_aspnet_UsersInRoles and any logic it contains.
                m_privateObject.SetField("_aspnet_UsersInRoles", value);
            }
        }
        
        /// <summary>
        ///_aspnet_Application is a sdhadowed field.
        ///</summary>
        /// <remarks>
        /// Shadows definiton:
        /// private System.Data.Linq.EntityRef<aspnet_Application> _aspnet_Application;
        ///</remarks>
        [ShadowingAttribute("_aspnet_Application")]
        public System.Data.Linq.EntityRef<aspnet_Application> _aspnet_Application
        {
            // Write-only like _aspnet_Profile: the EntityRef is boxed into SetField, and the
            // related entity is read through the aspnet_Application property.
            set
            {
                m_privateObject.SetField("_aspnet_Application", value);
            }
        }
        
        /// <summary>
        ///emptyChangingEventArgs is a sdhadowed field.
        ///</summary>
        /// <remarks>
        /// Shadows definiton:
        /// private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs;
        ///</remarks>
        [ShadowingAttribute("emptyChangingEventArgs")]
        public static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs
        {
            get
            {
                // The static field is reached through m_privateType rather than through an
                // instance, so it works even before any object has been attached.
                return (System.ComponentModel.PropertyChangingEventArgs)(m_privateType.GetStaticField("emptyChangingEventArgs"));
            }
            set
            {
                // Because the field is static, a value set here is seen by every aspnet_User
                // instance in the app domain until it is set again.
                m_privateType.SetStaticField("emptyChangingEventArgs", value);
            }
        }
    }
}
