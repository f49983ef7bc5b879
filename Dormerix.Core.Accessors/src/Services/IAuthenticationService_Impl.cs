/*
 * Calls PasswordMatches, through MSTest's PrivateObject typed as the authentication service
 * interface, on any object that implements that interface. The wrapper must be attached to an
 * instance first, since the call is an instance Invoke by name with a User and a string password.
 */
using System;
using Dormerix.Core.Domain.Model;
using Dormerix.Core.Services;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Dormerix.Core.Services
{
    public class IAuthenticationService_Impl : BaseShadow, IAuthenticationService_Accessor
    {
        protected static PrivateType m_privateType;

        static IAuthenticationService_Impl()
        {
            // The PrivateType names the interface itself, so members are looked up on the
            // interface declaration rather than on the instance's class.
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Services.IAuthenticationService");
        }

        public IAuthenticationService_Impl(PrivateObject o)
            : base(o)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static IAuthenticationService_Impl AttachShadow(object obj)
        {
            return new IAuthenticationService_Impl(new PrivateObject(obj, m_privateType));
        }

        [Shadowing("PasswordMatches@2")]
        public virtual bool PasswordMatches(User user, string password)
        {
            System.Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(User);
            paramTypes[1] = typeof(string);
            // User and password are passed unchanged. Unlike the repository wrappers, no shadow
            // unwrapping is done, so the user argument must be the real User type.
            paramValues[0] = ((object)(user));
            paramValues[1] = ((object)(password));
            return ((bool)(m_privateObject.Invoke("PasswordMatches", paramTypes, paramValues)));
        }
    }
}
