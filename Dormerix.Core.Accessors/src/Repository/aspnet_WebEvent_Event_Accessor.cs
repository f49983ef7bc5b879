/*
 * Gives test code reflective read and write access to the aspnet_WebEvent_Event entity: its
 * properties, its underscore-prefixed backing fields, its change-notification members and one
 * static field. A static constructor resolves the entity type once into m_privateType, which every
 * instance of this class shares. AttachShadow pairs that type with a live entity in a
 * PrivateObject kept by BaseShadow. Each property then takes one of two routes. It either forwards
 * to the entity's get_ or set_ accessor through Invoke, which runs the entity's code, or goes to
 * the matching underscore field through GetField or SetField, which skips that code. Names are
 * matched as strings, so a renamed entity member fails only when the call runs.
 */
namespace Dormerix.Core.Repository
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///Accessor for aspnet_WebEvent_Event.
    ///</summary>
    [ShadowingAttribute("Dormerix.Core.Repository.aspnet_WebEvent_Event")]
    public class aspnet_WebEvent_Event_Accessor : BaseShadow, INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        ///The private type instance.
        ///</summary>
        protected static PrivateType m_privateType;

        /// <summary>
        ///Initializes static members of the Accessor class.
        ///</summary>
        static aspnet_WebEvent_Event_Accessor()
        {
            // If the assembly or the type inside it can't be resolved, the exception escapes this
            // static constructor. From then on, every use of the class throws
            // TypeInitializationException rather than failing at the member that was actually
            // touched.
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Repository.aspnet_WebEvent_Event");
        }

        /// <summary>
        ///Initializes a new instance of the aspnet_WebEvent_Event_Accessor class.
        ///</summary>
        public aspnet_WebEvent_Event_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }

        /// <summary>
        /// Returns the shared PrivateType. emptyChangingEventArgs below reaches the entity's static
        /// field through this same object, with no instance required.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        ///Attach to an instance of Dormerix.Core.Repository.aspnet_WebEvent_Event.
        ///</summary>
        public static aspnet_WebEvent_Event_Accessor AttachShadow(object target)
        {
            // Each call builds a fresh accessor and PrivateObject around target. Several accessors
            // attached to one entity all act on that one object, so a value set through one is
            // what the others read.
            return new aspnet_WebEvent_Event_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        ///Gets or sets the EventId property.
        ///</summary>
        [ShadowingAttribute("EventId")]
        public string EventId
        {
            [ShadowingAttribute("get_EventId@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // A reference cast: a null EventId from the entity's getter comes back as null
                // rather than throwing.
                return (string)m_privateObject.Invoke("get_EventId", types, args);
            }

            [ShadowingAttribute("set_EventId@1")]
            set
            {
                // Setting EventId to null still binds, because types[0] names string where the
                // null argument carries no type of its own. Invoke then runs set_EventId(string)
                // with a null argument. Invoke's return value, null for a void setter, is dropped.
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = (object)value;
                m_privateObject.Invoke("set_EventId", types, args);
            }
        }

        /// <summary>
        ///Gets or sets the EventTimeUtc property.
        ///</summary>
        [ShadowingAttribute("EventTimeUtc")]
        public System.DateTime EventTimeUtc
        {
            [ShadowingAttribute("get_EventTimeUtc@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // Unboxes the returned DateTime, so the test gets its own copy. Changing that copy
                // leaves the entity untouched until it is assigned back through the setter.
                return (System.DateTime)m_privateObject.Invoke("get_EventTimeUtc", types, args);
            }

            [ShadowingAttribute("set_EventTimeUtc@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(System.DateTime);
                // The DateTime is boxed with its Kind as supplied. This accessor does no time-zone
                // conversion, so the test's value reaches set_EventTimeUtc exactly as given.
                args[0] = (object)value;
                m_privateObject.Invoke("set_EventTimeUtc", types, args);
            }
        }

        /// <summary>
        ///Gets or sets the EventTime property.
        ///</summary>
        [ShadowingAttribute("EventTime")]
        public System.DateTime EventTime
        {
            [ShadowingAttribute("get_EventTime@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // Read on its own through get_EventTime. This accessor keeps no link between
                // EventTime and EventTimeUtc, so setting one here does nothing to the other unless
                // the entity's own code does.
                return (System.DateTime)m_privateObject.Invoke("get_EventTime", types, args);
            }

            [ShadowingAttribute("set_EventTime@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(System.DateTime);
                args[0] = (object)value;
                m_privateObject.Invoke("set_EventTime", types, args);
            }
        }

        /// <summary>
        ///Gets or sets the EventType property.
        ///</summary>
        [ShadowingAttribute("EventType")]
        public string EventType
        {
            [ShadowingAttribute("get_EventType@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // Same string route as EventId: no conversion, and null passes through both ways.
                return (string)m_privateObject.Invoke("get_EventType", types, args);
            }

            [ShadowingAttribute("set_EventType@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = (object)value;
                m_privateObject.Invoke("set_EventType", types, args);
            }
        }

        /// <summary>
        ///Gets or sets the EventSequence property.
        ///</summary>
        [ShadowingAttribute("EventSequence")]
        public decimal EventSequence
        {
            [ShadowingAttribute("get_EventSequence@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // Unboxing to decimal only accepts a boxed decimal. If the entity's getter ever
                // returned a boxed int or double, this cast would throw InvalidCastException
                // rather than convert.
                return (decimal)m_privateObject.Invoke("get_EventSequence", types, args);
            }

            [ShadowingAttribute("set_EventSequence@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(decimal);
                // The property type already forces value to decimal. Assigning an int such as 3 is
                // converted by C# to 3m before boxing, so the argument always matches the decimal
                // parameter named in types[0].
                args[0] = (object)value;
                m_privateObject.Invoke("set_EventSequence", types, args);
            }
        }

        /// <summary>
        ///Gets or sets the EventOccurrence property.
        ///</summary>
        [ShadowingAttribute("EventOccurrence")]
        public decimal EventOccurrence
        {
            [ShadowingAttribute("get_EventOccurrence@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // Same decimal unboxing rule as EventSequence: the getter's result must be a boxed
                // decimal for this cast to succeed.
                return (decimal)m_privateObject.Invoke("get_EventOccurrence", types, args);
            }

            [ShadowingAttribute("set_EventOccurrence@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(decimal);
                args[0] = (object)value;
                m_privateObject.Invoke("set_EventOccurrence", types, args);
            }
        }

        /// <summary>
        ///Gets or sets the EventCode property.
        ///</summary>
        [ShadowingAttribute("EventCode")]
        public int EventCode
        {
            [ShadowingAttribute("get_EventCode@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return (int)m_privateObject.Invoke("get_EventCode", types, args);
            }

            [ShadowingAttribute("set_EventCode@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(int);
                // Setting EventCode = 5 builds types {typeof(int)} and args {boxed 5}, so Invoke
                // binds set_EventCode(int) and passes 5.
                args[0] = (object)value;
                m_privateObject.Invoke("set_EventCode", types, args);
            }
        }

        /// <summary>
        ///Gets or sets the EventDetailCode property.
        ///</summary>
        [ShadowingAttribute("EventDetailCode")]
        public int EventDetailCode
        {
            [ShadowingAttribute("get_EventDetailCode@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // Unboxes to int; a boxed value of any other numeric type from the getter would
                // throw InvalidCastException here.
                return (int)m_privateObject.Invoke("get_EventDetailCode", types, args);
            }

            [ShadowingAttribute("set_EventDetailCode@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(int);
                args[0] = (object)value;
                m_privateObject.Invoke("set_EventDetailCode", types, args);
            }
        }

        /// <summary>
        ///Gets or sets the Message property.
        ///</summary>
        [ShadowingAttribute("Message")]
        public string Message
        {
            [ShadowingAttribute("get_Message@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // The entity's get_Message runs, so whatever that getter does before returning the
                // field is reflected in the result.
                return (string)m_privateObject.Invoke("get_Message", types, args);
            }

            [ShadowingAttribute("set_Message@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = (object)value;
                // The setter route runs set_Message's code. To place a value in the field without
                // that code, use _Message below.
                m_privateObject.Invoke("set_Message", types, args);
            }
        }

        /// <summary>
        ///Gets or sets the ApplicationPath property.
        ///</summary>
        [ShadowingAttribute("ApplicationPath")]
        public string ApplicationPath
        {
            [ShadowingAttribute("get_ApplicationPath@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return (string)m_privateObject.Invoke("get_ApplicationPath", types, args);
            }

            [ShadowingAttribute("set_ApplicationPath@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = (object)value;
                m_privateObject.Invoke("set_ApplicationPath", types, args);
            }
        }

        /// <summary>
        ///Gets or sets the ApplicationVirtualPath property.
        ///</summary>
        [ShadowingAttribute("ApplicationVirtualPath")]
        public string ApplicationVirtualPath
        {
            [ShadowingAttribute("get_ApplicationVirtualPath@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // Another string getter on the same Invoke route; a null result is returned as
                // null.
                return (string)m_privateObject.Invoke("get_ApplicationVirtualPath", types, args);
            }

            [ShadowingAttribute("set_ApplicationVirtualPath@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = (object)value;
                m_privateObject.Invoke("set_ApplicationVirtualPath", types, args);
            }
        }

        /// <summary>
        ///Gets or sets the MachineName property.
        ///</summary>
        [ShadowingAttribute("MachineName")]
        public string MachineName
        {
            [ShadowingAttribute("get_MachineName@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return (string)m_privateObject.Invoke("get_MachineName", types, args);
            }

            [ShadowingAttribute("set_MachineName@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = (object)value;
                // types[0] is needed here as it is for the other string setters: with a null
                // MachineName the argument array alone could not identify the overload.
                m_privateObject.Invoke("set_MachineName", types, args);
            }
        }

        /// <summary>
        ///Gets or sets the RequestUrl property.
        ///</summary>
        [ShadowingAttribute("RequestUrl")]
        public string RequestUrl
        {
            [ShadowingAttribute("get_RequestUrl@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return (string)m_privateObject.Invoke("get_RequestUrl", types, args);
            }

            [ShadowingAttribute("set_RequestUrl@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = (object)value;
                m_privateObject.Invoke("set_RequestUrl", types, args);
            }
        }

        /// <summary>
        ///Gets or sets the ExceptionType property.
        ///</summary>
        [ShadowingAttribute("ExceptionType")]
        public string ExceptionType
        {
            [ShadowingAttribute("get_ExceptionType@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // Returns the ExceptionType string exactly as the entity's getter produces it; no
                // parsing or type lookup happens in this accessor.
                return (string)m_privateObject.Invoke("get_ExceptionType", types, args);
            }

            [ShadowingAttribute("set_ExceptionType@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = (object)value;
                m_privateObject.Invoke("set_ExceptionType", types, args);
            }
        }

        /// <summary>
        ///Gets or sets the Details property.
        ///</summary>
        [ShadowingAttribute("Details")]
        public string Details
        {
            [ShadowingAttribute("get_Details@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return (string)m_privateObject.Invoke("get_Details", types, args);
            }

            [ShadowingAttribute("set_Details@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = (object)value;
                // Last of the property setters. Every one of them follows the same shape of one
                // declared type and one argument, so binding depends only on the name string and
                // that type matching the entity.
                m_privateObject.Invoke("set_Details", types, args);
            }
        }

        /// <summary>
        ///Invokes add_PropertyChanging on the shadowed instance.
        ///</summary>
        [SpecialName]
        [ShadowingAttribute("add_PropertyChanging@1")]
        public void add_PropertyChanging(System.ComponentModel.PropertyChangingEventHandler value)
        {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(System.ComponentModel.PropertyChangingEventHandler);
            args[0] = value;
            // Registers the handler through the entity's add accessor, so it sits on the entity's
            // event rather than on this accessor. The entity calls it directly when raising
            // PropertyChanging.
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
            // Hands the delegate to the entity's remove accessor; what counts as a match is
            // decided there, not here.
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
            // Same forwarding as add_PropertyChanging, for the PropertyChanged event and its
            // handler type.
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
                // The explicit interface event lets code that holds this accessor as
                // INotifyPropertyChanging subscribe through to the entity. The add and remove
                // bodies just delegate to the reflective methods above.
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
                // Same explicit forwarding for INotifyPropertyChanged, so both interfaces reach
                // the wrapped entity rather than any state on this accessor.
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
            // Runs the entity's zero-argument SendPropertyChanging directly, without changing any
            // property first.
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
            // The name is passed through unvalidated, null or empty included. The string entry in
            // types keeps the one-parameter overload bindable even for null.
            args[0] = (object)propertyName;
            m_privateObject.Invoke("SendPropertyChanged", types, args);
        }

        /// <summary>
        ///Gets or sets the _EventId field.
        ///</summary>
        [ShadowingAttribute("_EventId")]
        public string _EventId
        {
            get
            {
                // Reads _EventId straight from the field, so get_EventId's code does not run.
                // Comparing this with EventId shows what, if anything, the getter adds.
                return (string)m_privateObject.GetField("_EventId");
            }

            set
            {
                // Writes only the field; set_EventId and anything it does are skipped. After this,
                // the EventId property reads whatever the entity's getter derives from the new
                // field value.
                m_privateObject.SetField("_EventId", (object)value);
            }
        }

        /// <summary>
        ///Gets or sets the _EventTimeUtc field.
        ///</summary>
        [ShadowingAttribute("_EventTimeUtc")]
        public System.DateTime _EventTimeUtc
        {
            get
            {
                // Unboxes the field's DateTime into a local copy, with no accessor code run.
                return (System.DateTime)m_privateObject.GetField("_EventTimeUtc");
            }

            set
            {
                // Stores the DateTime as given, Kind included, directly in the field. No setter
                // code runs to convert or check it.
                m_privateObject.SetField("_EventTimeUtc", (object)value);
            }
        }

        /// <summary>
        ///Gets or sets the _EventTime field.
        ///</summary>
        [ShadowingAttribute("_EventTime")]
        public System.DateTime _EventTime
        {
            get
            {
                return (System.DateTime)m_privateObject.GetField("_EventTime");
            }

            set
            {
                m_privateObject.SetField("_EventTime", (object)value);
            }
        }

        /// <summary>
        ///Gets or sets the _EventType field.
        ///</summary>
        [ShadowingAttribute("_EventType")]
        public string _EventType
        {
            get
            {
                return (string)m_privateObject.GetField("_EventType");
            }

            set
            {
                m_privateObject.SetField("_EventType", (object)value);
            }
        }

        /// <summary>
        ///Gets or sets the _EventSequence field.
        ///</summary>
        [ShadowingAttribute("_EventSequence")]
        public decimal _EventSequence
        {
            get
            {
                // The field's boxed value must be a decimal for this unboxing to succeed; reading
                // never converts between numeric types.
                return (decimal)m_privateObject.GetField("_EventSequence");
            }

            set
            {
                m_privateObject.SetField("_EventSequence", (object)value);
            }
        }

        /// <summary>
        ///Gets or sets the _EventOccurrence field.
        ///</summary>
        [ShadowingAttribute("_EventOccurrence")]
        public decimal _EventOccurrence
        {
            get
            {
                return (decimal)m_privateObject.GetField("_EventOccurrence");
            }

            set
            {
                m_privateObject.SetField("_EventOccurrence", (object)value);
            }
        }

        /// <summary>
        ///Gets or sets the _EventCode field.
        ///</summary>
        [ShadowingAttribute("_EventCode")]
        public int _EventCode
        {
            get
            {
                // A field read needs no argument arrays: GetField takes only the name and returns
                // the boxed int, which this cast unboxes.
                return (int)m_privateObject.GetField("_EventCode");
            }

            set
            {
                // Writing the field directly skips set_EventCode, so the entity can be given a
                // code value without that setter's code running.
                m_privateObject.SetField("_EventCode", (object)value);
            }
        }

        /// <summary>
        ///Gets or sets the _EventDetailCode field.
        ///</summary>
        [ShadowingAttribute("_EventDetailCode")]
        public int _EventDetailCode
        {
            get
            {
                return (int)m_privateObject.GetField("_EventDetailCode");
            }

            set
            {
                m_privateObject.SetField("_EventDetailCode", (object)value);
            }
        }

        /// <summary>
        ///Gets or sets the _Message field.
        ///</summary>
        [ShadowingAttribute("_Message")]
        public string _Message
        {
            get
            {
                return (string)m_privateObject.GetField("_Message");
            }

            set
            {
                // The string goes into _Message unchanged, null included, with no property code
                // involved.
                m_privateObject.SetField("_Message", (object)value);
            }
        }

        /// <summary>
        ///Gets or sets the _ApplicationPath field.
        ///</summary>
        [ShadowingAttribute("_ApplicationPath")]
        public string _ApplicationPath
        {
            get
            {
                return (string)m_privateObject.GetField("_ApplicationPath");
            }

            set
            {
                m_privateObject.SetField("_ApplicationPath", (object)value);
            }
        }

        /// <summary>
        ///Gets or sets the _ApplicationVirtualPath field.
        ///</summary>
        [ShadowingAttribute("_ApplicationVirtualPath")]
        public string _ApplicationVirtualPath
        {
            get
            {
                return (string)m_privateObject.GetField("_ApplicationVirtualPath");
            }

            set
            {
                m_privateObject.SetField("_ApplicationVirtualPath", (object)value);
            }
        }

        /// <summary>
        ///Gets or sets the _MachineName field.
        ///</summary>
        [ShadowingAttribute("_MachineName")]
        public string _MachineName
        {
            get
            {
                return (string)m_privateObject.GetField("_MachineName");
            }

            set
            {
                m_privateObject.SetField("_MachineName", (object)value);
            }
        }

        /// <summary>
        ///Gets or sets the _RequestUrl field.
        ///</summary>
        [ShadowingAttribute("_RequestUrl")]
        public string _RequestUrl
        {
            get
            {
                return (string)m_privateObject.GetField("_RequestUrl");
            }

            set
            {
                m_privateObject.SetField("_RequestUrl", (object)value);
            }
        }

        /// <summary>
        ///Gets or sets the _ExceptionType field.
        ///</summary>
        [ShadowingAttribute("_ExceptionType")]
        public string _ExceptionType
        {
            get
            {
                return (string)m_privateObject.GetField("_ExceptionType");
            }

            set
            {
                m_privateObject.SetField("_ExceptionType", (object)value);
            }
        }

        /// <summary>
        ///Gets or sets the _Details field.
        ///</summary>
        [ShadowingAttribute("_Details")]
        public string _Details
        {
            get
            {
                return (string)m_privateObject.GetField("_Details");
            }

            set
            {
                // Last field writer; like the others it touches only the named field and leaves
                // the rest of the entity as it was.
                m_privateObject.SetField("_Details", (object)value);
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
                // A static field is read through m_privateType with no entity instance.
                return (System.ComponentModel.PropertyChangingEventArgs)m_privateType.GetStaticField("emptyChangingEventArgs");
            }
            set
            {
                // Replacing this static value changes what every aspnet_WebEvent_Event in the
                // application domain sees, so one test's change stays in place for later tests
                // unless restored.
                m_privateType.SetStaticField("emptyChangingEventArgs", (object)value);
            }
        }
    }
}
