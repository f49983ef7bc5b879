/*
 * Forwards GetCurrentUser to a wrapped ISecurityContext implementation by reflection, so tests can
 * call it through ISecurityContext_Accessor. AttachShadow pairs a raw target object with the
 * shared PrivateType for the interface.
 */
namespace Dormerix.Core.Services
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Dormerix.Core.Domain.Model;

    public class ISecurityContext_Impl : BaseShadow, ISecurityContext_Accessor
    {
        protected static PrivateType m_privateType;

        static ISecurityContext_Impl()
        {
            m_privateType = new PrivateType( "Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null",
                                             "Dormerix.Core.Services.ISecurityContext" );
        }

        public ISecurityContext_Impl( PrivateObject target )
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

        public static ISecurityContext_Impl AttachShadow( object target )
        {
            return new ISecurityContext_Impl( new PrivateObject( target , m_privateType ) );
        }

        [ShadowingAttribute("GetCurrentUser@0")]
        public virtual User GetCurrentUser()
        {
            Type[] types1 = new Type[ 0 ];
            object[] values1 = new object[ 0 ];
            // The empty arrays select the parameterless GetCurrentUser on the target.
            return (User)m_privateObject.Invoke( "GetCurrentUser" , types1 , values1 );
        }
    }
}
