using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace Sandbox.Models
{
    [CompilerGenerated]
    [GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowerGeneratorBase", "10.0.0.0")]
    public class IFormsAuthenticationService_Impl : BaseShadow, IFormsAuthenticationService_Accessor
    {
        protected static PrivateType m_privateType;
        [DebuggerHidden]
        static IFormsAuthenticationService_Impl()
        {
            m_privateType = new PrivateType("Sandbox, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Sandbox.Models.IFormsAuthenticationService");
        }

        [DebuggerHidden]
        public IFormsAuthenticationService_Impl(PrivateObject a) : base(a)
        { }


        public static PrivateType ShadowedType
        {
            [DebuggerHidden]
            get
            {
                return m_privateType;
            }
        }

        [DebuggerHidden]
        public static IFormsAuthenticationService_Impl AttachShadow(object a)
        {
            return new IFormsAuthenticationService_Impl(new PrivateObject(a, m_privateType));
        }

        [Shadowing("SignIn@2")]
        [DebuggerHidden]
        public virtual void SignIn(string userName, bool createPersistentCookie)
        {
            Type[] argumentTypes = new Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            argumentTypes[1] = typeof(bool);
            arguments[0] = userName;
            arguments[1] = createPersistentCookie;
            m_privateObject.Invoke("SignIn", argumentTypes, arguments);
        }

        [Shadowing("SignOut@0")]
        [DebuggerHidden]
        public virtual void SignOut()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            m_privateObject.Invoke("SignOut", argumentTypes, arguments);
        }
    }
}
