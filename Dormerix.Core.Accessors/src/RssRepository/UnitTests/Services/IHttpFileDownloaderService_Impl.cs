/*
 * Wraps an object implementing IHttpFileDownloaderService so that tests can call its
 * GetStringFromUrl by reflection through the IHttpFileDownloaderService_Accessor interface. The
 * static PrivateType names the interface, and AttachShadow pairs a raw target with it.
 */
namespace RssRepository.UnitTests.Services
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    public class IHttpFileDownloaderService_Impl : BaseShadow, IHttpFileDownloaderService_Accessor
    {
        protected static PrivateType m_privateType;

        static IHttpFileDownloaderService_Impl()
        {
            // Looks the interface up in Dormerix.Core under the RssRepository namespace, so the
            // type must exist there by that full name.
            m_privateType = new PrivateType( "Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null",
                                             "RssRepository.UnitTests.Services.IHttpFileDownloaderService" );
        }

        public IHttpFileDownloaderService_Impl( PrivateObject target )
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

        public static IHttpFileDownloaderService_Impl AttachShadow( object target )
        {
            return new IHttpFileDownloaderService_Impl( new PrivateObject( target , m_privateType ) );
        }

        [ShadowingAttribute("GetStringFromUrl@1")]
        public virtual string GetStringFromUrl( string url )
        {
            Type[] types1 = new Type[ 1 ];
            object[] values1 = new object[ 1 ];
            types1[ 0 ] = typeof(string);
            values1[ 0 ] = url;
            // The single string type entry selects the one-argument method; the URL passes through
            // unchanged, and the target's string result is returned as is.
            return (string)m_privateObject.Invoke( "GetStringFromUrl" , types1 , values1 );
        }
    }
}
