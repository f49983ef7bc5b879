namespace Dormerix.Core.Repository
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///Accessor for aspnet_PersonalizationAllUser
    ///</summary>
    [Shadowing("Dormerix.Core.Repository.aspnet_PersonalizationAllUser")]
    public class aspnet_PersonalizationAllUser_Accessor : BaseShadow, INotifyPropertyChanging, INotifyPropertyChanged
    {
    
        protected static PrivateType m_privateType;
    
        static aspnet_PersonalizationAllUser_Accessor()
        {
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Repository.aspnet_PersonalizationAllUser");
        }
        
        /// <summary>
        ///Constructor for the shadowing 
        ///</summary>
        public aspnet_PersonalizationAllUser_Accessor(PrivateObject o) : base(o)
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
        public static aspnet_PersonalizationAllUser_Accessor AttachShadow(object o) 
        {
            return new aspnet_PersonalizationAllUser_Accessor(new PrivateObject(o, m_privateType));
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
        ///Gets or sets the PageSettings
        ///</summary>
        [Shadowing("PageSettings")]
        public Binary PageSettings
        {
            [Shadowing("get_PageSettings@0")]
            get
            {
                System.Type[] Types = new Type[0];
                object[] Values = new object[0];
                return ((Binary)(m_privateObject.Invoke("get_PageSettings", Types, Values)));
            }
            [Shadowing("set_PageSettings@1")]
            set
            {
                System.Type[] Types = new Type[1];
                object[] Values = new object[1];
                Types[0] = typeof(Binary);
                Values[0] = value;
                m_privateObject.Invoke("set_PageSettings", Types, Values);
            }
        }
        
        /// <summary>
        ///Gets or sets the LastUpdatedDate
        ///</summary>
        [Shadowing("LastUpdatedDate")]
        public System.DateTime LastUpdatedDate
        {
            [Shadowing("get_LastUpdatedDate@0")]
            get
            {
                System.Type[] Types = new Type[0];
                object[] Values = new object[0];
                return ((System.DateTime)(m_privateObject.Invoke("get_LastUpdatedDate", Types, Values)));
            }
            [Shadowing("set_LastUpdatedDate@1")]
            set
            {
                System.Type[] Types = new Type[1];
                object[] Values = new object[1];
                Types[0] = typeof(System.DateTime);
                Values[0] = value;
                m_privateObject.Invoke("set_LastUpdatedDate", Types, Values);
            }
        }
        
        /// <summary>
        ///Gets or sets the aspnet_Path
        ///</summary>
        [Shadowing("aspnet_Path")]
        public aspnet_Path aspnet_Path
        {
            [Shadowing("get_aspnet_Path@0")]
            get
            {
                System.Type[] Types = new Type[0];
                object[] Values = new object[0];
                return ((aspnet_Path)(m_privateObject.Invoke("get_aspnet_Path", Types, Values)));
            }
            [Shadowing("set_aspnet_Path@1")]
            set
            {
                System.Type[] Types = new Type[1];
                object[] Values = new object[1];
                Types[0] = typeof(aspnet_Path);
                Values[0] = value;
                m_privateObject.Invoke("set_aspnet_Path", Types, Values);
            }
        }
        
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
            m_privateObject.Invoke("SendPropertyChanging", Types, Values);
        }
        
        [Shadowing("SendPropertyChanged@1")]
        public virtual void SendPropertyChanged(String propertyName)
        {
            System.Type[] Types = new Type[1];
            object[] Values = new object[1];
            Types[0] = typeof(String);
            Values[0] = propertyName;
            m_privateObject.Invoke("SendPropertyChanged", Types, Values);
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
        ///Gets or sets the _PageSettings
        ///</summary>
        [Shadowing("_PageSettings")]
        public Binary _PageSettings
        {
            get
            {
                return ((Binary)(m_privateObject.GetField("_PageSettings")));
            }
            set
            {
                m_privateObject.SetField("_PageSettings", value);
            }
        }
        
        /// <summary>
        ///Gets or sets the _LastUpdatedDate
        ///</summary>
        [Shadowing("_LastUpdatedDate")]
        public System.DateTime _LastUpdatedDate
        {
            get
            {
                return ((System.DateTime)(m_privateObject.GetField("_LastUpdatedDate")));
            }
            set
            {
                m_privateObject.SetField("_LastUpdatedDate", value);
            }
        }

        
        /// <summary>
        ///Sets the _aspnet_Path
        ///</summary>
        [Shadowing("_aspnet_Path")]
        public EntityRef<aspnet_Path> _aspnet_Path
        {
            set
            {
                m_privateObject.SetField("_aspnet_Path", value);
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
                return ((PropertyChangingEventArgs)(m_privateType.GetStaticField("emptyChangingEventArgs")));
            }
            set
            {
                m_privateType.SetStaticField("emptyChangingEventArgs", value);
            }
        }
    }
}
