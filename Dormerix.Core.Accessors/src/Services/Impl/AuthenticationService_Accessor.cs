/*
 * Gives tests access to the concrete AuthenticationService: PasswordMatches is forwarded by name
 * to an attached instance, and the private _cryptographer field is read directly. Both go through
 * the PrivateObject the base class keeps, so a wrapped instance is needed before either member is
 * used.
 */
using System;
using Dormerix.Core.Domain.Model;
using Dormerix.Core.Services;
using Dormerix.Core.Services.Impl;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Dormerix.Core.Services.Impl
{
    [Shadowing("Dormerix.Core.Services.Impl.AuthenticationService")]
    public class AuthenticationService_Accessor : BaseShadow, IAuthenticationService_Accessor
    {
        protected static PrivateType m_privateType;

        static AuthenticationService_Accessor()
        {
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Services.Impl.AuthenticationService");
        }

        public AuthenticationService_Accessor(PrivateObject o)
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

        public static AuthenticationService_Accessor AttachShadow(object obj)
        {
            return new AuthenticationService_Accessor(new PrivateObject(obj, m_privateType));
        }

        [Shadowing("PasswordMatches@2")]
        public bool PasswordMatches(User user, string password)
        {
            System.Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            // The lookup matches only a PasswordMatches that takes a User and then a string, in
            // that order; the @2 in the Shadowing name matches this count.
            paramTypes[0] = typeof(User);
            paramTypes[1] = typeof(string);
            paramValues[0] = ((object)(user));
            paramValues[1] = ((object)(password));
            return ((bool)(m_privateObject.Invoke("PasswordMatches", paramTypes, paramValues)));
        }

        [Shadowing("_cryptographer")]
        public ICryptographer _cryptographer
        {
            get
            {
                // GetField reads the private field by name without invoking any property. The
                // value is cast to ICryptographer with no shadow wrapping, and an unset field
                // comes back as null.
                return ((ICryptographer)(m_privateObject.GetField("_cryptographer")));
            }
        }
    }
}
