/*
 * Lets tests reach an ICryptographer implementation by reflection through the
 * ICryptographer_Accessor interface. Each wrapper holds one target in a PrivateObject and forwards
 * salt creation, hashing and password hashing to it by method name. The shared PrivateType names
 * the interface type used to resolve those members, and AttachShadow pairs a raw target with it.
 */
namespace Dormerix.Core.Services
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    public class ICryptographer_Impl : BaseShadow, ICryptographer_Accessor
    {
        protected static PrivateType m_privateType;

        static ICryptographer_Impl()
        {
            m_privateType = new PrivateType( "Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null",
                                             "Dormerix.Core.Services.ICryptographer" );
        }

        public ICryptographer_Impl( PrivateObject target )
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

        public static ICryptographer_Impl AttachShadow( object target )
        {
            return new ICryptographer_Impl( new PrivateObject( target , m_privateType ) );
        }

        [ShadowingAttribute("CreateSalt@0")]
        public virtual string CreateSalt()
        {
            // The empty arrays select the parameterless CreateSalt on the target.
            Type[] types1 = new Type[ 0 ];
            object[] values1 = new object[ 0 ];
            return (string)m_privateObject.Invoke( "CreateSalt" , types1 , values1 );
        }

        [ShadowingAttribute("ComputeHash@1")]
        public virtual string ComputeHash( string valueToHash )
        {
            Type[] types1 = new Type[ 1 ];
            object[] values1 = new object[ 1 ];
            types1[ 0 ] = typeof(string);
            values1[ 0 ] = valueToHash;
            return (string)m_privateObject.Invoke( "ComputeHash" , types1 , values1 );
        }

        [ShadowingAttribute("GetPasswordHash@2")]
        public virtual string GetPasswordHash( string password , string salt )
        {
            Type[] types1 = new Type[ 2 ];
            object[] values1 = new object[ 2 ];
            types1[ 0 ] = typeof(string);
            types1[ 1 ] = typeof(string);
            // Password goes first and salt second, matching the types array; since both are
            // strings, swapping them would still bind without error.
            values1[ 0 ] = password;
            values1[ 1 ] = salt;
            return (string)m_privateObject.Invoke( "GetPasswordHash" , types1 , values1 );
        }
    }
}
