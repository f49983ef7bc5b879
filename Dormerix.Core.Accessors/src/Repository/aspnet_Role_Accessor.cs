/*
 * Gives test code reflection-based access to the public and private members of
 * Dormerix.Core.Repository.aspnet_Role through MSTest's PrivateType and PrivateObject helpers. The
 * static constructor resolves the target type once into m_privateType. AttachShadow or the
 * constructor then wraps one entity instance. Every instance property, event and method on the
 * accessor forwards by name to that instance through m_privateObject's Invoke, GetField or
 * SetField. The static field goes through m_privateType instead, so its state is shared by all
 * instances. Nothing is cached here: each read goes back to the wrapped object.
 */
namespace Dormerix.Core.Repository
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Data.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel;


    /// <summary>
    /// Names the same type that the static constructor resolves into m_privateType.
    /// </summary>
    [ShadowingAttribute("Dormerix.Core.Repository.aspnet_Role")]
    public class aspnet_Role_Accessor : BaseShadow, INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Set by the static constructor and shared by every accessor instance. It is the type
        /// paired with each new PrivateObject in AttachShadow and the handle used for static field
        /// access.
        /// </summary>
        protected static PrivateType m_privateType;

        static aspnet_Role_Accessor() {
            // The type is found by assembly name, version and type name. If Dormerix.Core's version or
            // the type's namespace changes, this static constructor throws and every use of the
            // accessor fails with a TypeInitializationException.
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Repository.aspnet_Role");
        }

        /// <summary>
        /// Hands the target to BaseShadow; the instance members below reach the wrapped entity only
        /// through the inherited m_privateObject.
        /// </summary>
        public aspnet_Role_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }

        /// <summary>
        /// Exposes the resolved PrivateType so callers can reach static members, or build further
        /// PrivateObject wrappers, for the same type.
        /// </summary>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Pairs the given instance with m_privateType and wraps the result. For example,
        /// AttachShadow(role).RoleName reads role.RoleName by reflection on that same object.
        /// </summary>
        public static aspnet_Role_Accessor AttachShadow(object target) {
            return new aspnet_Role_Accessor(new PrivateObject(target, m_privateType));
        }


        /// <summary>
        /// Each property accessor calls the entity's get_ or set_ method by its runtime name rather
        /// than touching the property directly. The Type array picks the overload, and an empty
        /// array means no parameters.
        /// </summary>
        [ShadowingAttribute("ApplicationId")]
        public System.Guid ApplicationId {
            // The suffix after @ is the parameter count: get_ApplicationId@0 takes none,
            // set_ApplicationId@1 takes one Guid.
            [ShadowingAttribute("get_ApplicationId@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Invoke returns object, so the Guid comes back boxed and is unboxed by this cast.
                return ((System.Guid)(m_privateObject.Invoke("get_ApplicationId", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_ApplicationId@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // Declaring the parameter type explicitly lets Invoke find set_ApplicationId from
                // the Type array rather than from the argument's runtime type.
                paramTypes[0] = typeof(System.Guid);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ApplicationId", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("RoleId")]
        public System.Guid RoleId {
            [ShadowingAttribute("get_RoleId@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((System.Guid)(m_privateObject.Invoke("get_RoleId", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_RoleId@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(System.Guid);
                paramValues[0] = value;
                m_privateObject.Invoke("set_RoleId", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("RoleName")]
        public string RoleName {
            [ShadowingAttribute("get_RoleName@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // A null RoleName passes through the string cast as null.
                return ((string)(m_privateObject.Invoke("get_RoleName", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_RoleName@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // The explicit typeof(string) matters most here: when value is null its runtime
                // type cannot be read, so the Type array alone identifies set_RoleName.
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_RoleName", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("LoweredRoleName")]
        public string LoweredRoleName {
            [ShadowingAttribute("get_LoweredRoleName@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_LoweredRoleName", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_LoweredRoleName@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_LoweredRoleName", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("Description")]
        public string Description {
            [ShadowingAttribute("get_Description@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_Description", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Description@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Description", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("aspnet_UsersInRoles")]
        public System.Data.Linq.EntitySet<aspnet_UsersInRole> aspnet_UsersInRoles {
            [ShadowingAttribute("get_aspnet_UsersInRoles@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Invoke hands back whatever reference the entity's getter returns, cast to the
                // EntitySet type.
                return ((System.Data.Linq.EntitySet<aspnet_UsersInRole>)(m_privateObject.Invoke("get_aspnet_UsersInRoles", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_aspnet_UsersInRoles@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(System.Data.Linq.EntitySet<aspnet_UsersInRole>);
                paramValues[0] = value;
                m_privateObject.Invoke("set_aspnet_UsersInRoles", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("aspnet_Application")]
        public aspnet_Application aspnet_Application {
            [ShadowingAttribute("get_aspnet_Application@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // The returned object is the related entity itself, not an accessor, so reaching
                // its private members needs a separate wrapper.
                return ((aspnet_Application)(m_privateObject.Invoke("get_aspnet_Application", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_aspnet_Application@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(aspnet_Application);
                paramValues[0] = value;
                m_privateObject.Invoke("set_aspnet_Application", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// The handler is stored on the wrapped entity's own event, through its
        /// add_PropertyChanging accessor, not on this accessor. It therefore stays subscribed after
        /// the accessor is discarded.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging {
            [ShadowingAttribute("add_PropertyChanging@1")]
            add {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(PropertyChangingEventHandler);
                paramValues[0] = value;
                m_privateObject.Invoke("add_PropertyChanging", paramTypes, paramValues);
            }
            [ShadowingAttribute("remove_PropertyChanging@1")]
            remove {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(PropertyChangingEventHandler);
                paramValues[0] = value;
                m_privateObject.Invoke("remove_PropertyChanging", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Same forwarding as PropertyChanging, against the entity's PropertyChanged add and remove
        /// accessors.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            [ShadowingAttribute("add_PropertyChanged@1")]
            add {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(PropertyChangedEventHandler);
                paramValues[0] = value;
                m_privateObject.Invoke("add_PropertyChanged", paramTypes, paramValues);
            }
            [ShadowingAttribute("remove_PropertyChanged@1")]
            remove {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(PropertyChangedEventHandler);
                paramValues[0] = value;
                m_privateObject.Invoke("remove_PropertyChanged", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("SendPropertyChanging@0")]
        public virtual void SendPropertyChanging() {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            m_privateObject.Invoke("SendPropertyChanging", paramTypes, paramValues);
        }
        
        [ShadowingAttribute("SendPropertyChanged@1")]
        public virtual void SendPropertyChanged(string propertyName) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(string);
            paramValues[0] = propertyName;
            m_privateObject.Invoke("SendPropertyChanged", paramTypes, paramValues);
        }
        
        [ShadowingAttribute("attach_aspnet_UsersInRoles@1")]
        public void attach_aspnet_UsersInRoles(aspnet_UsersInRole entity) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(aspnet_UsersInRole);
            paramValues[0] = entity;
            m_privateObject.Invoke("attach_aspnet_UsersInRoles", paramTypes, paramValues);
        }
        
        [ShadowingAttribute("detach_aspnet_UsersInRoles@1")]
        public void detach_aspnet_UsersInRoles(aspnet_UsersInRole entity) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(aspnet_UsersInRole);
            paramValues[0] = entity;
            m_privateObject.Invoke("detach_aspnet_UsersInRoles", paramTypes, paramValues);
        }
        
        /// <summary>
        /// From here on, fields are read and written directly with GetField and SetField. Setting
        /// one bypasses the matching property's accessor and any code it runs.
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
        
        [ShadowingAttribute("_RoleId")]
        public System.Guid _RoleId {
            get {
                return ((System.Guid)(m_privateObject.GetField("_RoleId")));
            }
            set {
                m_privateObject.SetField("_RoleId", value);
            }
        }
        
        [ShadowingAttribute("_RoleName")]
        public string _RoleName {
            get {
                return ((string)(m_privateObject.GetField("_RoleName")));
            }
            set {
                m_privateObject.SetField("_RoleName", value);
            }
        }
        
        /// <summary>
        /// _LoweredRoleName and _RoleName are separate fields, so writing one here leaves the other
        /// unchanged.
        /// </summary>
        [ShadowingAttribute("_LoweredRoleName")]
        public string _LoweredRoleName {
            get {
                return ((string)(m_privateObject.GetField("_LoweredRoleName")));
            }
            set {
                m_privateObject.SetField("_LoweredRoleName", value);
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
        
        [ShadowingAttribute("_aspnet_UsersInRoles")]
        public System.Data.Linq.EntitySet<aspnet_UsersInRole> _aspnet_UsersInRoles {
            get {
                // Reads the raw field, then checks whether its declared type derives from
                // BaseShadow. Only in that case is the static AttachShadow located by name and
                // called to wrap the value; otherwise the raw EntitySet is cast and returned as
                // is.
                object obj = m_privateObject.GetField("_aspnet_UsersInRoles");
                Type shadowType = typeof(System.Data.Linq.EntitySet<aspnet_UsersInRole>);
                if (shadowType.IsSubclassOf(typeof(BaseShadow))) {
                    System.Reflection.MethodInfo attachShadow = shadowType.GetMethod("AttachShadow");
                    // The null target is used because AttachShadow is static; the one-element
                    // array carries the raw field value as its only argument.
                    obj = attachShadow.Invoke(null, new object[] {
                                obj});
                }
                return ((System.Data.Linq.EntitySet<aspnet_UsersInRole>)(obj));
            }
            set {
                m_privateObject.SetField("_aspnet_UsersInRoles", value);
            }
        }
        
        /// <summary>
        /// Only a setter exists, so the EntityRef field can be replaced but not read through this
        /// accessor. EntityRef is a struct, so the value is boxed when passed to SetField.
        /// </summary>
        [ShadowingAttribute("_aspnet_Application")]
        public System.Data.Linq.EntityRef<aspnet_Application> _aspnet_Application {
            set {
                m_privateObject.SetField("_aspnet_Application", value);
            }
        }
        
        [ShadowingAttribute("emptyChangingEventArgs")]
        public static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs {
            get {
                // This is a static field reached through m_privateType, so a value set here is
                // seen by every aspnet_Role instance in the AppDomain. It persists across tests
                // until set back.
                return ((System.ComponentModel.PropertyChangingEventArgs)(m_privateType.GetStaticField("emptyChangingEventArgs")));
            }
            set {
                m_privateType.SetStaticField("emptyChangingEventArgs", value);
            }
        }
    }
}
