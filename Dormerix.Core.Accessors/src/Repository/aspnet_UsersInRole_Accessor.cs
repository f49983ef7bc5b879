/*
 * Lets test code reach the non-public members of the Dormerix.Core.Repository.aspnet_UsersInRole
 * entity through reflection. The static constructor resolves that type once into m_privateType.
 * AttachShadow or the constructor then pairs the type with a live entity in a PrivateObject, which
 * the BaseShadow base holds as m_privateObject. Each property or method here passes a member name,
 * a parameter-type array and an argument array to m_privateObject. That either runs the entity's
 * own accessor or reads or writes its field directly. Member names are plain strings, so a
 * mismatch with the entity shows up only when the call runs, not when this compiles.
 */
namespace Dormerix.Core.Repository
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///Accessor for aspnet_UsersInRole.
    ///</summary>
    [ShadowingAttribute("Dormerix.Core.Repository.aspnet_UsersInRole")]
    public class aspnet_UsersInRole_Accessor : BaseShadow, INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        ///The private type instance.
        ///</summary>
        protected static PrivateType m_privateType;

        /// <summary>
        ///Initializes static members of the Accessor class.
        ///</summary>
        static aspnet_UsersInRole_Accessor()
        {
            // The type is looked up by assembly display name and full type name. Any exception
            // from that lookup escapes the static constructor, so the runtime rethrows it as a
            // TypeInitializationException on the first use of this class, and again on every later
            // use.
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Repository.aspnet_UsersInRole");
        }

        /// <summary>
        ///Initializes a new instance of the aspnet_UsersInRole_Accessor class.
        ///</summary>
        public aspnet_UsersInRole_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }

        /// <summary>
        /// Hands out the same PrivateType that every accessor instance shares, so a test can build
        /// its own PrivateObject or reach static members without an entity instance.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        ///Attach to an instance of Dormerix.Core.Repository.aspnet_UsersInRole.
        ///</summary>
        public static aspnet_UsersInRole_Accessor AttachShadow(object target)
        {
            // Each call makes a new accessor around target, paired with the cached type. Two
            // accessors attached to one entity therefore read and write the same object.
            return new aspnet_UsersInRole_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        ///Gets or sets the UserId property.
        ///</summary>
        [ShadowingAttribute("UserId")]
        public System.Guid UserId
        {
            [ShadowingAttribute("get_UserId@0")]
            get
            {
                // An empty type array makes Invoke match the overload with no parameters, which is
                // the getter. Invoke returns object, and the cast unboxes it, so anything but a
                // boxed Guid throws InvalidCastException.
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return (System.Guid)m_privateObject.Invoke("get_UserId", types, args);
            }

            [ShadowingAttribute("set_UserId@1")]
            set
            {
                // The one-element type array names Guid so Invoke binds set_UserId(Guid). Going
                // through the setter runs whatever code the entity's property holds, unlike the
                // _UserId field accessor further down.
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(System.Guid);
                args[0] = (object)value;
                m_privateObject.Invoke("set_UserId", types, args);
            }
        }

        /// <summary>
        ///Gets or sets the RoleId property.
        ///</summary>
        [ShadowingAttribute("RoleId")]
        public System.Guid RoleId
        {
            [ShadowingAttribute("get_RoleId@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return (System.Guid)m_privateObject.Invoke("get_RoleId", types, args);
            }

            [ShadowingAttribute("set_RoleId@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(System.Guid);
                args[0] = (object)value;
                m_privateObject.Invoke("set_RoleId", types, args);
            }
        }

        /// <summary>
        ///Gets or sets the aspnet_Role property.
        ///</summary>
        [ShadowingAttribute("aspnet_Role")]
        public aspnet_Role aspnet_Role
        {
            [ShadowingAttribute("get_aspnet_Role@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // A reference cast rather than an unboxing, so a null returned by the entity's
                // getter comes through as null instead of throwing.
                return (aspnet_Role)m_privateObject.Invoke("get_aspnet_Role", types, args);
            }

            [ShadowingAttribute("set_aspnet_Role@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                // The declared type matters most for reference arguments. When value is null, the
                // argument array alone carries no type, and types[0] is what still lets Invoke
                // find set_aspnet_Role(aspnet_Role).
                types[0] = typeof(aspnet_Role);
                args[0] = value;
                m_privateObject.Invoke("set_aspnet_Role", types, args);
            }
        }

        /// <summary>
        ///Gets or sets the aspnet_User property.
        ///</summary>
        [ShadowingAttribute("aspnet_User")]
        public aspnet_User aspnet_User
        {
            [ShadowingAttribute("get_aspnet_User@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return (aspnet_User)m_privateObject.Invoke("get_aspnet_User", types, args);
            }

            [ShadowingAttribute("set_aspnet_User@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(aspnet_User);
                args[0] = value;
                m_privateObject.Invoke("set_aspnet_User", types, args);
            }
        }

        /// <summary>
        ///Invokes add_PropertyChanging on the shadowed instance.
        ///</summary>
        [SpecialName]
        [ShadowingAttribute("add_PropertyChanging@1")]
        public void add_PropertyChanging(System.ComponentModel.PropertyChangingEventHandler value)
        {
            // The handler is registered through the entity's own add accessor, not on this
            // accessor. When the entity raises PropertyChanging, the delegate is called directly
            // without passing back through here.
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(System.ComponentModel.PropertyChangingEventHandler);
            args[0] = value;
            m_privateObject.Invoke("add_PropertyChanging", types, args);
        }

        /// <summary>
        ///Invokes remove_PropertyChanging on the shadowed instance.
        ///</summary>
        [SpecialName]
        [ShadowingAttribute("remove_PropertyChanging@1")]
        public void remove_PropertyChanging(System.ComponentModel.PropertyChangingEventHandler value)
        {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(System.ComponentModel.PropertyChangingEventHandler);
            args[0] = value;
            m_privateObject.Invoke("remove_PropertyChanging", types, args);
        }

        /// <summary>
        ///Invokes add_PropertyChanged on the shadowed instance.
        ///</summary>
        [SpecialName]
        [ShadowingAttribute("add_PropertyChanged@1")]
        public void add_PropertyChanged(System.ComponentModel.PropertyChangedEventHandler value)
        {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(System.ComponentModel.PropertyChangedEventHandler);
            args[0] = value;
            m_privateObject.Invoke("add_PropertyChanged", types, args);
        }

        /// <summary>
        ///Invokes remove_PropertyChanged on the shadowed instance.
        ///</summary>
        [SpecialName]
        [ShadowingAttribute("remove_PropertyChanged@1")]
        public void remove_PropertyChanged(System.ComponentModel.PropertyChangedEventHandler value)
        {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(System.ComponentModel.PropertyChangedEventHandler);
            args[0] = value;
            m_privateObject.Invoke("remove_PropertyChanged", types, args);
        }

        /// <summary>
        ///Forwards PropertyChanging subscriptions to the shadowed instance.
        ///</summary>
        event PropertyChangingEventHandler INotifyPropertyChanging.PropertyChanging
        {
            add
            {
                // The explicit interface implementation lets code that sees this accessor only as
                // INotifyPropertyChanging subscribe straight through to the entity. The reflection
                // work stays in add_PropertyChanging and remove_PropertyChanging.
                add_PropertyChanging(value);
            }

            remove
            {
                remove_PropertyChanging(value);
            }
        }

        /// <summary>
        ///Forwards PropertyChanged subscriptions to the shadowed instance.
        ///</summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                add_PropertyChanged(value);
            }

            remove
            {
                remove_PropertyChanged(value);
            }
        }

        /// <summary>
        ///Invokes SendPropertyChanging on the shadowed instance.
        ///</summary>
        [ShadowingAttribute("SendPropertyChanging@0")]
        public virtual void SendPropertyChanging()
        {
            System.Type[] types = new System.Type[0];
            object[] args = new object[0];
            // Runs the entity's zero-argument SendPropertyChanging directly, without going through
            // any property setter.
            m_privateObject.Invoke("SendPropertyChanging", types, args);
        }

        /// <summary>
        ///Invokes SendPropertyChanged on the shadowed instance.
        ///</summary>
        [ShadowingAttribute("SendPropertyChanged@1")]
        public virtual void SendPropertyChanged(string propertyName)
        {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(string);
            // propertyName is passed on as given, null included. The declared string type keeps
            // the one-parameter overload selectable either way.
            args[0] = (object)propertyName;
            m_privateObject.Invoke("SendPropertyChanged", types, args);
        }

        /// <summary>
        ///Gets or sets the _UserId field.
        ///</summary>
        [ShadowingAttribute("_UserId")]
        public System.Guid _UserId
        {
            get
            {
                // Reads the backing field with no getter code running. The setter below likewise
                // writes the field without running set_UserId.
                return (System.Guid)m_privateObject.GetField("_UserId");
            }

            set
            {
                m_privateObject.SetField("_UserId", (object)value);
            }
        }

        /// <summary>
        ///Gets or sets the _RoleId field.
        ///</summary>
        [ShadowingAttribute("_RoleId")]
        public System.Guid _RoleId
        {
            get
            {
                return (System.Guid)m_privateObject.GetField("_RoleId");
            }

            set
            {
                m_privateObject.SetField("_RoleId", (object)value);
            }
        }

        /// <summary>
        ///Sets the _aspnet_Role field.
        ///</summary>
        [ShadowingAttribute("_aspnet_Role")]
        public EntityRef<aspnet_Role> _aspnet_Role
        {
            set
            {
                // EntityRef<aspnet_Role> is a struct, so the cast boxes a copy and the entity's
                // field receives that copy. Only a setter is offered here, so a test can replace
                // the field through this accessor but not read it back.
                m_privateObject.SetField("_aspnet_Role", (object)value);
            }
        }

        /// <summary>
        ///Sets the _aspnet_User field.
        ///</summary>
        [ShadowingAttribute("_aspnet_User")]
        public EntityRef<aspnet_User> _aspnet_User
        {
            set
            {
                m_privateObject.SetField("_aspnet_User", (object)value);
            }
        }

        /// <summary>
        ///Gets or sets the emptyChangingEventArgs field.
        ///</summary>
        [ShadowingAttribute("emptyChangingEventArgs")]
        public static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs
        {
            get
            {
                // The field is static, so it is reached through m_privateType with no entity
                // instance. Replacing it changes what every aspnet_UsersInRole in the application
                // domain sees, including during tests that run afterwards.
                return (System.ComponentModel.PropertyChangingEventArgs)m_privateType.GetStaticField("emptyChangingEventArgs");
            }
            set
            {
                m_privateType.SetStaticField("emptyChangingEventArgs", (object)value);
            }
        }
    }
}
