using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace Sandbox.Models
{
    [CompilerGenerated]
    [GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowerGeneratorBase", "10.0.0.0")]
    [Shadowing("Sandbox.Models.FormsAuthenticationService")]
    public class FormsAuthenticationService_Accessor : BaseShadow, IFormsAuthenticationService_Accessor
    {
        protected static PrivateType m_privateType;
        [DebuggerHidden]
        static FormsAuthenticationService_Accessor()
        {
            m_privateType = new PrivateType("Sandbox, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Sandbox.Models.FormsAuthenticationService");
        }

        [DebuggerHidden]
        public FormsAuthenticationService_Accessor(PrivateObject a) : base(a)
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
        public static FormsAuthenticationService_Accessor AttachShadow(object a)
        {
            return new FormsAuthenticationService_Accessor(new PrivateObject(a, m_privateType));
        }

        [Shadowing("SignIn@2")]
        [DebuggerHidden]
        public void SignIn(string userName, bool createPersistentCookie)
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
        public void SignOut()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            m_privateObject.Invoke("SignOut", argumentTypes, arguments);
        }
    }
}
