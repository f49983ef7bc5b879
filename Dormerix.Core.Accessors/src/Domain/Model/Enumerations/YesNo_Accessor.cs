/*
 * Gives tests access to the members of the YesNo enumeration type in Dormerix.Core through
 * reflection instead of direct binding. A static PrivateType, built once when the class is first
 * touched, serves the static method calls and the static field reads. Each instance wraps one
 * target object in a PrivateObject and forwards instance property calls to it by member name.
 * AttachShadow is the usual entry point: it pairs any target object with the shared PrivateType
 * and returns a wrapper.
 */
namespace Dormerix.Core.Domain.Model.Enumerations
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Dormerix.Core.Domain.Model.Enumerations;

    [ShadowingAttribute("Dormerix.Core.Domain.Model.Enumerations.YesNo")]
    public class YesNo_Accessor : OrderedEnumeration_Accessor
    {
        /// <summary>
        /// Resolved once and shared by every instance and static member; it names the real type for
        /// every reflective call below.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        /// If the named assembly or type cannot be loaded, the exception escapes this static
        /// constructor, and every later use of the class fails with TypeInitializationException.
        /// </summary>
        static YesNo_Accessor()
        {
            m_privateType = new PrivateType( "Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null",
                                             "Dormerix.Core.Domain.Model.Enumerations.YesNo" );
        }

        public YesNo_Accessor( PrivateObject target )
            : base( target )
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static YesNo_Accessor AttachShadow( object target )
        {
            return new YesNo_Accessor( new PrivateObject( target , m_privateType ) );
        }

        [ShadowingAttribute("IsTrue")]
        public bool IsTrue
        {
            [ShadowingAttribute("get_IsTrue@0")]
            get
            {
                // The empty type array selects the parameterless getter on the target; a null
                // result would throw when unboxed to bool.
                Type[] types1 = new Type[ 0 ];
                object[] values1 = new object[ 0 ];
                return (bool)m_privateObject.Invoke( "get_IsTrue" , types1 , values1 );
            }
        }

        [ShadowingAttribute("FromValue@1")]
        public static YesNo FromValue( Nullable<bool> value )
        {
            Type[] types1 = new Type[ 1 ];
            object[] values1 = new object[ 1 ];
            // Declaring Nullable<bool> here selects this overload on the real type even when value
            // is null, because a null nullable boxes to plain null and has no runtime type that
            // could be matched.
            types1[ 0 ] = typeof(Nullable<bool>);
            values1[ 0 ] = value;
            return (YesNo)m_privateType.InvokeStatic( "FromValue" , types1 , values1 );
        }

        [ShadowingAttribute("FromValue@1")]
        public static YesNo FromValue( bool value )
        {
            Type[] types1 = new Type[ 1 ];
            object[] values1 = new object[ 1 ];
            // Both overloads carry the same shadowing tag, so only this bool entry in the types
            // array sends the call to the non-nullable overload.
            types1[ 0 ] = typeof(bool);
            values1[ 0 ] = value;
            return (YesNo)m_privateType.InvokeStatic( "FromValue" , types1 , values1 );
        }

        [ShadowingAttribute("BooleanValue")]
        public Nullable<bool> BooleanValue
        {
            [ShadowingAttribute("get_BooleanValue@0")]
            get
            {
                Type[] types1 = new Type[ 0 ];
                object[] values1 = new object[ 0 ];
                // The cast yields null when the target returns null and the stored bool otherwise.
                return (Nullable<bool>)m_privateObject.Invoke( "get_BooleanValue" , types1 , values1 );
            }
            [ShadowingAttribute("set_BooleanValue@1")]
            set
            {
                Type[] types1 = new Type[ 1 ];
                object[] values1 = new object[ 1 ];
                types1[ 0 ] = typeof(Nullable<bool>);
                values1[ 0 ] = value;
                m_privateObject.Invoke( "set_BooleanValue" , types1 , values1 );
            }
        }

        [ShadowingAttribute("Unknown")]
        public static YesNo Unknown
        {
            get
            {
                // Each read fetches the field again rather than caching it, so a test sees
                // whatever the real type holds at that moment.
                return (YesNo)m_privateType.GetStaticField( "Unknown" );
            }
        }

        [ShadowingAttribute("Yes")]
        public static YesNo Yes
        {
            get
            {
                return (YesNo)m_privateType.GetStaticField( "Yes" );
            }
        }

        [ShadowingAttribute("No")]
        public static YesNo No
        {
            get
            {
                return (YesNo)m_privateType.GetStaticField( "No" );
            }
        }
    }
}
