namespace Dormerix.Core.Repository
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Reflection;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///Accessor for aspnet_Path
    ///</summary>
    [Shadowing("Dormerix.Core.Repository.aspnet_Path")]
    public class aspnet_Path_Accessor : BaseShadow, INotifyPropertyChanging, INotifyPropertyChanged
    {
    
        /// <summary>
        /// One PrivateType shared by all accessors of this class; the static member below goes
        /// through it, so it acts on the type, not on one instance.
        /// </summary>
        protected static PrivateType m_privateType;
    
        static aspnet_Path_Accessor()
        {
            // Must name the assembly and type exactly as built; a rename or version change makes
            // every member here fail at run time, not at compile time.
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Repository.aspnet_Path");
        }
        
        /// <summary>
        ///Constructor for the shadowing 
        ///</summary>
        public aspnet_Path_Accessor(PrivateObject o) : base(o)
        {
            
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        ///Creates an accessor for an existing object
        ///</summary>
        public static aspnet_Path_Accessor AttachShadow(object o) 
        {
            // Wraps an existing aspnet_Path; changes made through the accessor land on that
            // object.
            return new aspnet_Path_Accessor(new PrivateObject(o, m_privateType));
        }
        
        /// <summary>
        ///Gets or sets the ApplicationId
        ///</summary>
        [Shadowing("ApplicationId")]
        public System.Guid ApplicationId
        {
            [Shadowing("get_ApplicationId@0")]
            get
            {
                // The empty type list picks the parameterless getter by name.
                System.Type[] Types = new Type[0];
                object[] Values = new object[0];
                // The result comes back boxed and is unboxed to Guid here; a getter returning
                // another type would throw InvalidCastException.
                return ((System.Guid)(m_privateObject.Invoke("get_ApplicationId", Types, Values)));
            }
            [Shadowing("set_ApplicationId@1")]
            set
            {
                // The declared parameter type, not the runtime value, selects the setter, so
                // Types[0] must match the property type.
                System.Type[] Types = new Type[1];
                object[] Values = new object[1];
                Types[0] = typeof(System.Guid);
                Values[0] = value;
                // Runs the real setter, so whatever that setter does on change also runs, unlike
                // writing _ApplicationId directly.
                m_privateObject.Invoke("set_ApplicationId", Types, Values);
            }
        }
        
        /// <summary>
        ///Gets or sets the PathId
        ///</summary>
        [Shadowing("PathId")]
        public System.Guid PathId
        {
            [Shadowing("get_PathId@0")]
            get
            {
                System.Type[] Types = new Type[0];
                object[] Values = new object[0];
                return ((System.Guid)(m_privateObject.Invoke("get_PathId", Types, Values)));
            }
            [Shadowing("set_PathId@1")]
            set
            {
                System.Type[] Types = new Type[1];
                object[] Values = new object[1];
                Types[0] = typeof(System.Guid);
                Values[0] = value;
                m_privateObject.Invoke("set_PathId", Types, Values);
            }
        }
        
        /// <summary>
        ///Gets or sets the Path
        ///</summary>
        [Shadowing("Path")]
        public string Path
        {
            [Shadowing("get_Path@0")]
            get
            {
                System.Type[] Types = new Type[0];
                object[] Values = new object[0];
                // A null Path comes back as null; the cast does not throw for a reference type.
                return ((string)(m_privateObject.Invoke("get_Path", Types, Values)));
            }
            [Shadowing("set_Path@1")]
            set
            {
                System.Type[] Types = new Type[1];
                object[] Values = new object[1];
                Types[0] = typeof(string);
                // Null is allowed here; Types[0] still names string, so the lookup does not depend
                // on the value.
                Values[0] = value;
                m_privateObject.Invoke("set_Path", Types, Values);
            }
        }
        
        /// <summary>
        ///Gets or sets the LoweredPath
        ///</summary>
        [Shadowing("LoweredPath")]
        public string LoweredPath
        {
            [Shadowing("get_LoweredPath@0")]
            get
            {
                System.Type[] Types = new Type[0];
                object[] Values = new object[0];
                return ((string)(m_privateObject.Invoke("get_LoweredPath", Types, Values)));
            }
            [Shadowing("set_LoweredPath@1")]
            set
            {
                System.Type[] Types = new Type[1];
                object[] Values = new object[1];
                Types[0] = typeof(string);
                Values[0] = value;
                m_privateObject.Invoke("set_LoweredPath", Types, Values);
            }
        }
        
        /// <summary>
        ///Gets or sets the aspnet_PersonalizationAllUser
        ///</summary>
        [Shadowing("aspnet_PersonalizationAllUser")]
        public aspnet_PersonalizationAllUser aspnet_PersonalizationAllUser
        {
            [Shadowing("get_aspnet_PersonalizationAllUser@0")]
            get
            {
                System.Type[] Types = new Type[0];
                object[] Values = new object[0];
                return ((aspnet_PersonalizationAllUser)(m_privateObject.Invoke("get_aspnet_PersonalizationAllUser", Types, Values)));
            }
            [Shadowing("set_aspnet_PersonalizationAllUser@1")]
            set
            {
                System.Type[] Types = new Type[1];
                object[] Values = new object[1];
                Types[0] = typeof(aspnet_PersonalizationAllUser);
                Values[0] = value;
                m_privateObject.Invoke("set_aspnet_PersonalizationAllUser", Types, Values);
            }
        }
        
        /// <summary>
        ///Gets or sets the aspnet_PersonalizationPerUsers
        ///</summary>
        [Shadowing("aspnet_PersonalizationPerUsers")]
        public EntitySet<aspnet_PersonalizationPerUser> aspnet_PersonalizationPerUsers
        {
            [Shadowing("get_aspnet_PersonalizationPerUsers@0")]
            get
            {
                System.Type[] Types = new Type[0];
                object[] Values = new object[0];
                return ((EntitySet<aspnet_PersonalizationPerUser>)(m_privateObject.Invoke("get_aspnet_PersonalizationPerUsers", Types, Values)));
            }
            [Shadowing("set_aspnet_PersonalizationPerUsers@1")]
            set
            {
                System.Type[] Types = new Type[1];
                object[] Values = new object[1];
                Types[0] = typeof(EntitySet<aspnet_PersonalizationPerUser>);
                Values[0] = value;
                // Replaces the whole collection through the target's setter; the value must be an
                // EntitySet, since that is the declared parameter type.
                m_privateObject.Invoke("set_aspnet_PersonalizationPerUsers", Types, Values);
            }
        }
        
        /// <summary>
        ///Gets or sets the aspnet_Application
        ///</summary>
        [Shadowing("aspnet_Application")]
        public aspnet_Application aspnet_Application
        {
            [Shadowing("get_aspnet_Application@0")]
            get
            {
                System.Type[] Types = new Type[0];
                object[] Values = new object[0];
                return ((aspnet_Application)(m_privateObject.Invoke("get_aspnet_Application", Types, Values)));
            }
            [Shadowing("set_aspnet_Application@1")]
            set
            {
                System.Type[] Types = new Type[1];
                object[] Values = new object[1];
                Types[0] = typeof(aspnet_Application);
                Values[0] = value;
                m_privateObject.Invoke("set_aspnet_Application", Types, Values);
            }
        }
        
        /// <summary>
        /// Event accessors are reached by their compiled names add_ and remove_, because the
        /// target's events are not visible from here.
        /// </summary>
        [Shadowing("add_PropertyChanging@1")]
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_PropertyChanging(PropertyChangingEventHandler value)
        {
            System.Type[] Types = new Type[1];
            object[] Values = new object[1];
            Types[0] = typeof(PropertyChangingEventHandler);
            Values[0] = value;
            m_privateObject.Invoke("add_PropertyChanging", Types, Values);
        }
        
        [Shadowing("remove_PropertyChanging@1")]
        [System.Runtime.CompilerServices.SpecialName()]
        public void remove_PropertyChanging(PropertyChangingEventHandler value)
        {
            System.Type[] Types = new Type[1];
            object[] Values = new object[1];
            Types[0] = typeof(PropertyChangingEventHandler);
            Values[0] = value;
            m_privateObject.Invoke("remove_PropertyChanging", Types, Values);
        }
        
        [Shadowing("add_PropertyChanged@1")]
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_PropertyChanged(PropertyChangedEventHandler value)
        {
            System.Type[] Types = new Type[1];
            object[] Values = new object[1];
            Types[0] = typeof(PropertyChangedEventHandler);
            Values[0] = value;
            m_privateObject.Invoke("add_PropertyChanged", Types, Values);
        }
        
        [Shadowing("remove_PropertyChanged@1")]
        [System.Runtime.CompilerServices.SpecialName()]
        public void remove_PropertyChanged(PropertyChangedEventHandler value)
        {
            System.Type[] Types = new Type[1];
            object[] Values = new object[1];
            Types[0] = typeof(PropertyChangedEventHandler);
            Values[0] = value;
            m_privateObject.Invoke("remove_PropertyChanged", Types, Values);
        }
        
        /// <summary>
        /// These explicit interface events forward to the methods above, so subscribing through
        /// INotifyPropertyChanging reaches the wrapped object.
        /// </summary>
        event PropertyChangingEventHandler INotifyPropertyChanging.PropertyChanging
        {
            add
            {
                add_PropertyChanging(value);
            }
            remove
            {
                remove_PropertyChanging(value);
            }
        }
        
        /// <summary>
        /// Same forwarding for INotifyPropertyChanged; removing a handler needs the same delegate
        /// instance that was added.
        /// </summary>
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
        
        [Shadowing("SendPropertyChanging@0")]
        public virtual void SendPropertyChanging()
        {
            System.Type[] Types = new Type[0];
            object[] Values = new object[0];
            // Raises the target's PropertyChanging with no property name.
            m_privateObject.Invoke("SendPropertyChanging", Types, Values);
        }
        
        [Shadowing("SendPropertyChanged@1")]
        public virtual void SendPropertyChanged(String propertyName)
        {
            System.Type[] Types = new Type[1];
            object[] Values = new object[1];
            Types[0] = typeof(String);
            Values[0] = propertyName;
            // propertyName is passed through as given; null is passed on as null.
            m_privateObject.Invoke("SendPropertyChanged", Types, Values);
        }

        [Shadowing("attach_aspnet_PersonalizationPerUsers@1")]
        public void attach_aspnet_PersonalizationPerUsers(aspnet_PersonalizationPerUser entity)
        {
            System.Type[] Types = new Type[1];
            object[] Values = new object[1];
            Types[0] = typeof(aspnet_PersonalizationPerUser);
            Values[0] = entity;
            // Calls the target's attach handler directly for one entity, without going through the
            // collection.
            m_privateObject.Invoke("attach_aspnet_PersonalizationPerUsers", Types, Values);
        }
        
        [Shadowing("detach_aspnet_PersonalizationPerUsers@1")]
        public void detach_aspnet_PersonalizationPerUsers(aspnet_PersonalizationPerUser entity)
        {
            System.Type[] Types = new Type[1];
            object[] Values = new object[1];
            Types[0] = typeof(aspnet_PersonalizationPerUser);
            Values[0] = entity;
            // Calls the target's detach handler directly for one entity.
            m_privateObject.Invoke("detach_aspnet_PersonalizationPerUsers", Types, Values);
        }

        
        /// <summary>
        ///Gets or sets the _ApplicationId
        ///</summary>
        [Shadowing("_ApplicationId")]
        public System.Guid _ApplicationId
        {
            get
            {
                // Reads the backing field without running the property getter.
                return ((System.Guid)(m_privateObject.GetField("_ApplicationId")));
            }
            set
            {
                // Writes the field directly, so the property setter and any change notifications
                // it raises are skipped.
                m_privateObject.SetField("_ApplicationId", value);
            }
        }
        
        /// <summary>
        ///Gets or sets the _PathId
        ///</summary>
        [Shadowing("_PathId")]
        public System.Guid _PathId
        {
            get
            {
                return ((System.Guid)(m_privateObject.GetField("_PathId")));
            }
            set
            {
                m_privateObject.SetField("_PathId", value);
            }
        }
        
        /// <summary>
        ///Gets or sets the _Path
        ///</summary>
        [Shadowing("_Path")]
        public string _Path
        {
            get
            {
                return ((string)(m_privateObject.GetField("_Path")));
            }
            set
            {
                m_privateObject.SetField("_Path", value);
            }
        }
        
        /// <summary>
        ///Gets or sets the _LoweredPath
        ///</summary>
        [Shadowing("_LoweredPath")]
        public string _LoweredPath
        {
            get
            {
                return ((string)(m_privateObject.GetField("_LoweredPath")));
            }
            set
            {
                m_privateObject.SetField("_LoweredPath", value);
            }
        }

        
        /// <summary>
        ///Sets the _aspnet_PersonalizationAllUser
        ///</summary>
        [Shadowing("_aspnet_PersonalizationAllUser")]
        public EntityRef<aspnet_PersonalizationAllUser> _aspnet_PersonalizationAllUser
        {
            // Write-only; EntityRef is a struct, so the value is copied into the field.
            set
            {
                m_privateObject.SetField("_aspnet_PersonalizationAllUser", value);
            }
        }
        
        /// <summary>
        ///Gets or sets the _aspnet_PersonalizationPerUsers
        ///</summary>
        [Shadowing("_aspnet_PersonalizationPerUsers")]
        public EntitySet<aspnet_PersonalizationPerUser> _aspnet_PersonalizationPerUsers
        {
            get
            {
                object fieldValue = m_privateObject.GetField("_aspnet_PersonalizationPerUsers");
                Type targetType = typeof(EntitySet<aspnet_PersonalizationPerUser>);
                // Only accessor types have AttachShadow; any other field value is returned
                // unwrapped.
                if ((targetType.IsSubclassOf(typeof(BaseShadow)) == true))
                {
                    MethodInfo attachShadow = targetType.GetMethod("AttachShadow");
                    object[] attachArgs = new object[1];
                    attachArgs[0] = fieldValue;
                    // Static call: the first Invoke argument is null because AttachShadow needs no
                    // instance.
                    fieldValue = attachShadow.Invoke(null, attachArgs);
                }
                return ((EntitySet<aspnet_PersonalizationPerUser>)fieldValue);
            }
            set
            {
                m_privateObject.SetField("_aspnet_PersonalizationPerUsers", value);
            }
        }
        
        /// <summary>
        ///Sets the _aspnet_Application
        ///</summary>
        [Shadowing("_aspnet_Application")]
        public EntityRef<aspnet_Application> _aspnet_Application
        {
            set
            {
                m_privateObject.SetField("_aspnet_Application", value);
            }
        }
        
        /// <summary>
        ///Gets or sets the emptyChangingEventArgs
        ///</summary>
        [Shadowing("emptyChangingEventArgs")]
        public static PropertyChangingEventArgs emptyChangingEventArgs
        {
            get
            {
                // A static field, so the value is shared by every aspnet_Path in the process.
                return ((PropertyChangingEventArgs)(m_privateType.GetStaticField("emptyChangingEventArgs")));
            }
            set
            {
                // Replacing it affects all instances until it is set back; restore it after a
                // test.
                m_privateType.SetStaticField("emptyChangingEventArgs", value);
            }
        }
    }
}
