/*
 * Lets test code reach the public and private members of
 * Dormerix.Core.Repository.aspnet_SchemaVersion by reflection, using MSTest's PrivateType and
 * PrivateObject. The static constructor resolves the target type into m_privateType. AttachShadow
 * or the constructor wraps one instance. Every instance property, event and method then forwards
 * by name to that instance through m_privateObject's Invoke, GetField or SetField. The static
 * field emptyChangingEventArgs goes through m_privateType instead, so it is shared by every
 * instance of the entity.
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


    [ShadowingAttribute("Dormerix.Core.Repository.aspnet_SchemaVersion")]
    public class aspnet_SchemaVersion_Accessor : BaseShadow, INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Shared by every accessor instance; it supplies the type for each PrivateObject built in
        /// AttachShadow and the handle for static field access.
        /// </summary>
        protected static PrivateType m_privateType;

        static aspnet_SchemaVersion_Accessor() {
            // The lookup names a fixed assembly version, so it stops resolving if Dormerix.Core's
            // version changes.
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Repository.aspnet_SchemaVersion");
        }

        /// <summary>
        /// Passes the wrapped instance to BaseShadow; the members below use it only through the
        /// inherited m_privateObject.
        /// </summary>
        public aspnet_SchemaVersion_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }

        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static aspnet_SchemaVersion_Accessor AttachShadow(object target) {
            // Pairs an existing aspnet_SchemaVersion instance with m_privateType and wraps it; all
            // later calls on the returned accessor act on that same instance.
            return new aspnet_SchemaVersion_Accessor(new PrivateObject(target, m_privateType));
        }


        /// <summary>
        /// Each accessor calls the entity's get_ or set_ method by name, and the @ suffix on the
        /// attribute gives its parameter count.
        /// </summary>
        [ShadowingAttribute("Feature")]
        public string Feature {
            [ShadowingAttribute("get_Feature@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_Feature", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Feature@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                // typeof(string) identifies set_Feature even when value is null, since no type can
                // be taken from a null argument.
                paramValues[0] = value;
                m_privateObject.Invoke("set_Feature", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("CompatibleSchemaVersion")]
        public string CompatibleSchemaVersion {
            [ShadowingAttribute("get_CompatibleSchemaVersion@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_CompatibleSchemaVersion", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_CompatibleSchemaVersion@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_CompatibleSchemaVersion", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("IsCurrentVersion")]
        public bool IsCurrentVersion {
            [ShadowingAttribute("get_IsCurrentVersion@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // The result comes back boxed and is unboxed here.
                return ((bool)(m_privateObject.Invoke("get_IsCurrentVersion", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_IsCurrentVersion@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_IsCurrentVersion", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Handlers go onto the wrapped entity's own event, not onto the accessor. They remain
        /// subscribed after the accessor goes out of scope and must be removed with the same
        /// delegate.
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
        
        /// <summary>
        /// Direct field access skips the Feature property's setter and anything it does, so a test
        /// can set the stored value without going through it.
        /// </summary>
        [ShadowingAttribute("_Feature")]
        public string _Feature {
            get {
                return ((string)(m_privateObject.GetField("_Feature")));
            }
            set {
                m_privateObject.SetField("_Feature", value);
            }
        }
        
        [ShadowingAttribute("_CompatibleSchemaVersion")]
        public string _CompatibleSchemaVersion {
            get {
                return ((string)(m_privateObject.GetField("_CompatibleSchemaVersion")));
            }
            set {
                m_privateObject.SetField("_CompatibleSchemaVersion", value);
            }
        }
        
        [ShadowingAttribute("_IsCurrentVersion")]
        public bool _IsCurrentVersion {
            get {
                // An unset bool field reads as false; the cast unboxes the value returned by
                // GetField.
                return ((bool)(m_privateObject.GetField("_IsCurrentVersion")));
            }
            set {
                m_privateObject.SetField("_IsCurrentVersion", value);
            }
        }
        
        [ShadowingAttribute("emptyChangingEventArgs")]
        public static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs {
            get {
                // This static field is reached through m_privateType, so a value written here is
                // visible to every aspnet_SchemaVersion in the AppDomain. A test that changes it
                // should set it back.
                return ((System.ComponentModel.PropertyChangingEventArgs)(m_privateType.GetStaticField("emptyChangingEventArgs")));
            }
            set {
                m_privateType.SetStaticField("emptyChangingEventArgs", value);
            }
        }
    }
}
